/*
 * Resets, validates and reads the controls of one burning layout, and collects the image paths for
 * the two burning phases. Each public entry point checks InvokeRequired. When it is called off the
 * UI thread, it marshals the work through Control.Invoke so the control reads run on the UI
 * thread. Otherwise it calls the worker directly. The text "Using Default Image" that ResetFields
 * writes is the same marker VerifyImagesMethod treats as "no custom file", so a field left at that
 * text passes the existence check. Each validation method stops at its first problem, shows one
 * message box and returns false. The first phase lists scripts picked by three checkboxes, while
 * the second phase hands the controller's active bank to GetBankImage.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class DefaultBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Resets all of the fields in the active layout to their default values
        /// </summary>
        public override void ResetFields()
        {
            // Each field gets its own blocking Invoke call, so all twenty-one assignments finish
            // on the UI thread before the method returns. The values match the direct branch below
            // field for field, so a change to one branch must be repeated in the other.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(() => {
                    SrmConfiguration_TextBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    MCU_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    ApplicationFW_textbox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    SRM_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    FWOnly_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    CatmPhy_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    NbIotPhy_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    RFManager_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    GNSS_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    SfpPuk_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    ConfigurationFS_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    FactoryFS_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    PersistFS_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    McuAvas_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    SrdPhyAvas_textBox.Text = "Using Default Image";
                }));
                Invoke(new MethodInvoker(() => {
                    // ISE2, shubFW and the four Puk fields are cleared to empty rather than set to
                    // the marker. When their checkbox is ticked, VerifyImagesMethod treats an
                    // empty box as a missing required image.
                    ISE2_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    shubFW_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    PukSbl_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    PukSoc_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    PukMcu_textBox.Text = string.Empty;
                }));
                Invoke(new MethodInvoker(() => {
                    PukShub_textBox.Text = string.Empty;
                }));

            }
            else
            {
                // UI-thread path: the same twenty-one values as the marshalled branch, set without
                // any Invoke.
                SrmConfiguration_TextBox.Text = "Using Default Image";
                MCU_textBox.Text = "Using Default Image";
                ApplicationFW_textbox.Text = "Using Default Image";
                SRM_textBox.Text = "Using Default Image";
                FWOnly_textBox.Text = "Using Default Image";
                CatmPhy_textBox.Text = "Using Default Image";
                NbIotPhy_textBox.Text = "Using Default Image";
                RFManager_textBox.Text = "Using Default Image";
                GNSS_textBox.Text = "Using Default Image";
                SfpPuk_textBox.Text = string.Empty;
                ConfigurationFS_textBox.Text = "Using Default Image";
                FactoryFS_textBox.Text = "Using Default Image";
                PersistFS_textBox.Text = "Using Default Image";
                McuAvas_textBox.Text = "Using Default Image";
                SrdPhyAvas_textBox.Text = "Using Default Image";
                ISE2_textBox.Text = string.Empty;
                shubFW_textBox.Text = string.Empty;
                PukSbl_textBox.Text = string.Empty;
                PukSoc_textBox.Text = string.Empty;
                PukMcu_textBox.Text = string.Empty;
                PukShub_textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Verify that there is atleast one selection
        /// </summary>
        /// <returns></returns>
        public override bool VerifyAnySelection()
        {
            // Runs VerifyAnyFieldSelection on the UI thread when needed. Invoke returns the
            // delegate's result as an object, so it is cast back to bool; the if/return pair only
            // passes that bool through.
            if (InvokeRequired)
            {
                VerifyAnySelectionDelegate method = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                if ((bool)Invoke(method))
                    return true;
                return false;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }
        /// <summary>
        /// True as soon as any of the three first-phase checkboxes (system header, Uboot, flexible
        /// partition map) is ticked; otherwise it falls through to VerifySelection for the image
        /// checkboxes. These are the same three boxes GetImagesForFirstPhaseMethod reads. Example:
        /// with only PukMcu ticked, all three checks here fail, then VerifySelection returns true.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked)
                return true;

            if (Uboot_checkBox.Checked)
                return true;

            if (FlexiblePartitionMap_checkBox.Checked)
                return true;

            return VerifySelection();
        }

        /// <summary>
        /// Checks if at least one option is selected
        /// </summary>
        /// <returns>bool</returns>
        public override bool VerifySelection()
        {
            // Public entry for the image-checkbox check. It has no InvokeRequired guard, so it
            // reads the checkboxes on whichever thread calls it.
            return VerifySelectionMethod();
        }

        /// <summary>
        /// Tests the image checkboxes one after another and returns true at the first ticked one;
        /// it returns false only when none of them is ticked. The order changes how many tests run,
        /// not the result.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (SrmConfiguration_checkBox.Checked)
                return true;

            if (MCU_checkBox.Checked)
                return true;

            if (ApplicationFW_checkBox.Checked)
                return true;

            if (SRM_checkBox.Checked)
                return true;

            if (FWOnly_checkBox.Checked)
                return true;

            if (CatmPhy_checkBox.Checked)
                return true;

            if (NbIotPhy_checkBox.Checked)
                return true;

            if (RFManager_checkBox.Checked)
                return true;

            if (GNSS_checkBox.Checked)
                return true;

            if (SfpPuk_checkBox.Checked)
                return true;

            if (ConfigurationFS_checkBox.Checked)
                return true;

            if (FactoryFS_checkBox.Checked)
                return true;

            if (PersistFS_checkBox.Checked)
                return true;

            if (McuAvas_checkBox.Checked)
                return true;

            if (SrdPhyAvas_checkBox.Checked)
                return true;

            if (Uboot_checkBox.Checked)
                return true;

            if (ISE2_checkBox.Checked)
                return true;

            if (shubFW_checkBox.Checked)
                return true;

            if (PukSbl_checkBox.Checked)
                return true;

            if (PukSoc_checkBox.Checked)
                return true;

            if (PukMcu_checkBox.Checked)
                return true;

            if (PukShub_checkBox.Checked)
                return true;

            return false;
        }

        /// <summary>
        /// Verify that all of the existing images exist
        /// </summary>
        /// <returns></returns>
        public override bool VerifyImages()
        {
            // Marshals VerifyImagesMethod to the UI thread when needed, so both its control reads
            // and its message boxes run there; the boxed bool from Invoke is cast back.
            if (InvokeRequired)
            {
                VerifyImagesDelegate method = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)Invoke(method);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }
        /// <summary>
        /// Walks the ticked image fields in a fixed order and stops at the first problem with one
        /// message box and false; true means every ticked field passed. Most fields skip the file
        /// check while their text is the "Using Default Image" marker and otherwise need an
        /// existing file. An unticked field is never checked, whatever its text holds.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            // Example: ticked with a path that is not on disk, this shows the missing-file message
            // and returns false before any later field is looked at. Ticked with the marker text,
            // it goes straight on to the MCU check.
            if (SrmConfiguration_checkBox.Checked == true && SrmConfiguration_TextBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(SrmConfiguration_TextBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + SrmConfiguration_TextBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (MCU_checkBox.Checked == true && MCU_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(MCU_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + MCU_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (ApplicationFW_checkBox.Checked == true && ApplicationFW_textbox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(ApplicationFW_textbox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (SRM_checkBox.Checked == true && SRM_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(SRM_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + SRM_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (FWOnly_checkBox.Checked == true && FWOnly_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(FWOnly_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (CatmPhy_checkBox.Checked == true && CatmPhy_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(CatmPhy_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + CatmPhy_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (NbIotPhy_checkBox.Checked == true && NbIotPhy_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(NbIotPhy_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + NbIotPhy_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            // Uses != rather than Equals; since a TextBox's Text is not null, both give the same
            // comparison against the marker.
            if (RFManager_checkBox.Checked == true && RFManager_textBox.Text != "Using Default Image")
            {
                if (System.IO.File.Exists(RFManager_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + RFManager_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (GNSS_checkBox.Checked == true && GNSS_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(GNSS_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + GNSS_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            // ISE2, shubFW and the four Puk fields have no default. An empty box gets its own
            // "required" message, separate from the missing-file message for a path that is not on
            // disk.
            if (ISE2_checkBox.Checked == true)
            {
                if(!ISE2_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(ISE2_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + ISE2_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "An 'AISE' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (shubFW_checkBox.Checked == true)
            {
                if (!shubFW_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(shubFW_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + shubFW_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SHUB FW' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (PukSbl_checkBox.Checked == true)
            {
                if (!PukSbl_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(PukSbl_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + PukSbl_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SBL PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (PukSoc_checkBox.Checked == true)
            {
                if (!PukSoc_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(PukSoc_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + PukSoc_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SOC PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (PukMcu_checkBox.Checked == true)
            {
                if (!PukMcu_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(PukMcu_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + PukMcu_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'MCU PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            if (PukShub_checkBox.Checked == true)
            {
                if (!PukShub_textBox.Text.Equals(string.Empty))
                {
                    if (System.IO.File.Exists(PukShub_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + PukShub_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SHUB PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            // For SfpPuk the marker text, not empty text, counts as "no file chosen" and is
            // rejected as required; any other text goes to File.Exists.
            if (SfpPuk_checkBox.Checked == true)
            {
                if(!SfpPuk_textBox.Text.Equals("Using Default Image"))
                {
                    if (System.IO.File.Exists(SfpPuk_textBox.Text) == false)
                    {
                        string message = "Could not find the following image file: \n" + SfpPuk_textBox.Text;
                        System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SFP PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            // The remaining fields go back to the marker rule: while the box holds the default
            // text, no file check is made.
            if (ConfigurationFS_checkBox.Checked == true && ConfigurationFS_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(ConfigurationFS_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (FactoryFS_checkBox.Checked == true && FactoryFS_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(FactoryFS_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + FactoryFS_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (PersistFS_checkBox.Checked == true && PersistFS_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(PersistFS_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + PersistFS_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (McuAvas_checkBox.Checked == true && McuAvas_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(McuAvas_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + McuAvas_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            if (SrdPhyAvas_checkBox.Checked == true && SrdPhyAvas_textBox.Text.Equals("Using Default Image") == false)
            {
                if (System.IO.File.Exists(SrdPhyAvas_textBox.Text) == false)
                {
                    string message = "Could not find the following image file: \n" + SrdPhyAvas_textBox.Text;
                    System.Windows.Forms.MessageBox.Show(message, "Missing Image File", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    
                    return false;
                }
            }
            // Reached only when no ticked field failed, which includes the case where nothing is
            // ticked at all.
            return true;
        }

        /// <summary>
        /// Verifies that the port and baudrate options contain valid values
        /// </summary>
        /// <returns></returns>
        public override bool VerifyRecoveryFields()
        {
            // The port is checked before the baudrate, and a port failure returns at once, so at
            // most one of the two messages appears per call. Each helper does its own thread
            // marshalling.
            if (VerifyRecoveryPortField() == false)
                return false;

            if (VerifyRevoceryBaudrateField() == false)
                return false;

            return true;
        }
        /// <summary>
        /// Verifies that the port option contains a valid value
        /// </summary>
        /// <returns></returns>
        private bool VerifyRecoveryPortField()
        {
            // Off the UI thread only the combo box read is marshalled, and the empty check and
            // message box then run on the calling thread. The local is written inside the lambda
            // and read after Invoke returns, which works because Invoke blocks until the lambda
            // has run.
            if (InvokeRequired)
            {
                string recoveryPortString = string.Empty;
                recoveryPortString = string.Empty;
                Invoke(new MethodInvoker(() => {
                    recoveryPortString = Ports_comboBox.Text;
                }));
                    

                if (recoveryPortString == string.Empty)
                {
                    string errorText = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(errorText, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            // Any non-empty text passes; the format is not checked here, so GetRecoveryPortNumber
            // can still return 0 for text without "COM".
            if (Ports_comboBox.Text == string.Empty)
            {
                string errorText = "Missing recovery port.\nPlease select one from the dropdown list.";
                MessageBox.Show(errorText, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Verifies that the baudrate contains a valid value
        /// </summary>
        /// <returns></returns>
        private bool VerifyRevoceryBaudrateField()
        {
            // Same pattern as the port check: marshal only the read, then test for empty text on
            // the calling thread.
            if (InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;
                Invoke(new MethodInvoker(() => {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));
                    

                if (recoveryBaudrateString == string.Empty)
                {
                    string errorText = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(errorText, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            // Only emptiness is checked, so a non-numeric entry passes here and later makes
            // int.Parse in GetRecoveryBaudrate throw a FormatException.
            if (RecoveryBaudRate_comboBox.Text == string.Empty)
            {
                string errorText = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                MessageBox.Show(errorText, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Verifies that the chosen options contain valid values
        /// </summary>
        /// <returns></returns>
        public override bool VerifyBurningUartFields()
        {
            // Marshals VerifyBurningUartFieldsMethod to the UI thread when needed and unboxes its
            // bool result.
            if (InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate method = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)Invoke(method);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        /// <summary>
        /// Verifies that the chosen options contain valid values
        /// </summary>
        /// <returns></returns>
        public override bool VerifyBurningUsbFields()
        {
            // Marshals VerifyBurningUsbFieldsMethod to the UI thread when needed, so its checkbox
            // read, its SetAndBurn write and its message box all happen there.
            if (InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate method = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)Invoke(method);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts the exact text "Default" or an integer from 0 to 256 inclusive; anything else
        /// shows an error and returns false. Examples: "Default" returns true without touching
        /// SetAndBurn; "17" and "256" return true; "-1" parses but fails the range; "default" and
        /// "abc" fail the parse; empty text skips to the empty-serial message.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string message = string.Empty;
            if (Serial_comboBox.Text != string.Empty)
            {
                // Serial == Default
                if (Serial_comboBox.Text.Equals("Default"))
                    return true;

                // Serial == 0-256
                int serial;
                // TryParse rather than Parse, so bad text leads to the error message below instead
                // of an exception.
                bool parseSuccess = int.TryParse(Serial_comboBox.Text, out serial);
                if ((parseSuccess == true) && (serial >= 0 && serial <= 256))
                {
                    // Only a numeric serial can turn SetAndBurn on. This method never writes false
                    // to it, and the "Default" path skips it entirely.
                    if (SetAndBurn_checkBox.Checked)
                        SetAndBurn = true;
                    return true;
                }

                // Serial != Valid
                message = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                message += "Please enter a valid number or select the 'Default' option.";
                MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Serial == Empty
            message = "The USB serial number is empty.\n";
            // Reached only when the serial combo box text is empty.
            message += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);

            return false;
        }
        /// <summary>
        /// Checks only that the UART port, baudrate and flow control combo boxes are all non-empty;
        /// the values are not parsed, so any non-empty text passes. One combined message covers
        /// whichever fields are empty.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string errorText = string.Empty;
            if (UartCom_comboBox.Text != string.Empty && UartBaudRate_comboBox.Text != string.Empty && UartFlowControl_comboBox.Text != string.Empty)
            {
                return true;
            }
            else
            {
                errorText = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(errorText, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Get's the recovery port number from the port text box
        /// </summary>
        /// <returns>int</returns>
        public override int GetRecoveryPortNumber()
        {
            // Returns the number after the first "COM" in the port text. Example: "Port COM12"
            // gives index 5, remainder "12", result 12. Empty text or text without "COM" returns
            // 0. The remainder must be a plain integer, since int.Parse allows surrounding
            // whitespace but throws a FormatException on other trailing characters such as ")".
            if (InvokeRequired)
            {
                string portString = string.Empty;
                Invoke(new MethodInvoker(() => {
                    portString = Ports_comboBox.Text;
                }));
                    

                if (portString != string.Empty)
                {
                    // IndexOf is case-sensitive here, so lower-case "com3" is not found and the
                    // method returns 0.
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        // Skips the three letters of "COM" so only what follows them is parsed.
                        portString = portString.Substring(index + "COM".Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
            else
            {
                // Same parsing done directly on the UI thread; the two branches must stay
                // identical.
                string portString = Ports_comboBox.Text;
                if (portString != string.Empty)
                {
                    int index = portString.IndexOf("COM");
                    if (index != -1)
                    {
                        portString = portString.Substring(index + "COM".Length);
                        return int.Parse(portString);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Get the recovery baudrate from the baudrate text box
        /// </summary>
        /// <returns>int</returns>
        public override int GetRecoveryBaudrate()
        {
            // Parses the whole baudrate text as an int: "115200" gives 115200 and empty text gives
            // 0. Non-numeric text throws from int.Parse, since VerifyRevoceryBaudrateField only
            // checks for empty.
            if (InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                Invoke(new MethodInvoker(() => {
                    recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                }));
                    

                if (recoveryBaudrateString != string.Empty)
                    return int.Parse(recoveryBaudrateString);
                return 0;
            }
            else
            {
                string recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;
                if (recoveryBaudrateString != string.Empty)
                    return int.Parse(recoveryBaudrateString);
                return 0;
            }
        }

        #region Pack all of the images into a list
        /// <summary>
        /// Assignes the neccessary images for the first phase into a list of strings
        /// </summary>
        /// <param name="images">List of images</param>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            // The list is passed as the Invoke argument. The worker only adds to that list object
            // and never reassigns the ref, so items added on the UI thread land in the caller's
            // list.
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate method = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                Invoke(method, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends, without clearing the list first, the script path for each ticked first-phase
        /// box in a fixed order: system header from index 0 of scriptsForBranFlakes02, Uboot from
        /// 1, flexible partition map from 2. Example: with Uboot and the partition map ticked,
        /// entries 1 then 2 are appended. The list order follows the index order, not the order of
        /// ticking.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {

            string image = string.Empty;

            // System header image
            if (SystemHeader_checkBox.Checked)
            {
                image = Classes.ApplicationSettings.scriptsForBranFlakes02[0].scriptPath;
                images.Add(image);
            }
            if (Uboot_checkBox.Checked)
            {
                image = Classes.ApplicationSettings.scriptsForBranFlakes02[1].scriptPath;
                images.Add(image);
            }
            if (FlexiblePartitionMap_checkBox.Checked)
            {
                image = Classes.ApplicationSettings.scriptsForBranFlakes02[2].scriptPath;
                images.Add(image);
            }
        }

        /// <summary>
        /// Assignes the neccessary images for the second phase into a list of strings
        /// </summary>
        /// <param name="images">List of images</param>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            // Same marshalling as the first phase: the caller's list object receives whatever the
            // worker adds.
            if (InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate method = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                Invoke(method, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Passes the controller's ActiveBank and the caller's list, by ref, to GetBankImage, which
        /// decides which images go into the list.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            // Check active bank
            GetBankImage(Classes.ImageBurnToolController.ActiveBank, ref images);
        }
        #endregion
    }
}
