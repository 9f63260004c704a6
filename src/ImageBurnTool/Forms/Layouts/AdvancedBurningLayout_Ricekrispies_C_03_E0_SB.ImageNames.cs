/*
 * Holds the image file names for the partition map, firmware and modem system header, one per
 * variant, plus delegate types for methods that take an image list by reference, a colour or a
 * flag, or return a bool. The names are static and settable, so every instance shares them and a
 * change made anywhere is seen by all.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Image = System.Drawing.Image;
#pragma warning disable 1591

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_Ricekrispies_C_03_E0_SB : BaseLayout
    {

        public static string SystemHeaderRecoveryALT1250 { get; set; } = "system_header_recovery_alt1250.bin";
		/// <summary>
		/// Each default name starts equal to its plain variant, here partmap.bin, so the two differ
		/// only once one of them is reassigned.
		/// </summary>
		public static string DefaultPartitionMapImageName { get; set; } = "partmap.bin";
		public static string PartitionMapNbImageName { get; set; } = "partmap.bin";
		public static string PartitionMapNb2gImageName { get; set; } = "partmap_2g.bin";
        public static string PartitionMapNbNtnImageName { get; set; } = "partmap_ntn.bin";
        public static string PartitionMapNbNtn2gImageName { get; set; } = "partmap_2g_ntn.bin";
        public static string DefaultFWImageName { get; set; } = "ue_lte.fw";
        public static string FwNbImageName { get; set; } = "ue_lte.fw";
        public static string FwNb2gImageName { get; set; } = "ue_lte_2g.fw";
        /// <summary>
        /// Unlike the other firmware names, this one ends in .fw2.
        /// </summary>
        public static string Fw2NbNtnImageName { get; set; } = "ue_lte_ntn.fw2";
        public static string DefaultModemSystemHeader { get; set; } = "system_header_modem_alt1250.bin";
		public static string ModemSystemHeaderNb { get; set; } = "system_header_modem_alt1250.bin";
        public static string ModemSystemHeaderNb2g { get; set; } = "system_header_modem_2g_alt1250.bin";
		public static string ModemSystemHeaderNbNtn { get; set; } = "system_header_modem_ntn_alt1250.bin";
        public static string ModemSystemHeaderNbNtn2g { get; set; } = "system_header_modem_2g_ntn_alt1250.bin";

		/// <summary>
		/// This is a plain static field, not a property, so any code can reassign it.
		/// </summary>
		public static string GenericPartitionString = "Generic Partition";

        #region MethodDelegates

        /// <summary>
        /// Passing the list by ref lets the target replace the list object itself, not just add
        /// entries to it.
        /// </summary>
        private delegate void GetImagesForFirstPhaseDelegate(ref List<string> images);
        private delegate void GetImagesForSecondPhaseDelegate(ref List<string> images);
        private delegate void SetFontColorsDelegate(Color color);
        private delegate void SetNecessaryFieldsForRecoveryModeDelegate(bool RecoveryMode);
        private delegate bool VerifyAnySelectionDelegate();
        public delegate bool VerifyBurningUartFieldsDelegate();
        public delegate bool VerifyBurningUsbFieldsDelegate();
        private delegate bool VerifyImagesDelegate();
		#endregion

    }
}
