/*
 * Validates and reads the selections on one advanced burning layout: which images are ticked,
 * whether their chosen files exist, and whether the recovery, UART and USB fields are filled in.
 * Public entry points check InvokeRequired and, when called off the UI thread, run a private
 * worker through Invoke so that controls are only touched on the thread that owns them. The Verify
 * methods report the first problem they find in a message box and return false. The Get methods
 * turn control text into a port number, a baud rate, a partition name, or lists of image paths for
 * two burning phases. The text boxes act as shared state: ResetFields writes a "Using Default
 * Image" marker or an empty string into them, and VerifyImagesMethod treats those same values as
 * "no custom file" or "file missing". VerifyBurningUsbFieldsMethod also sets the SetAndBurn flag
 * as a side effect.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using ImageBurnTool.Classes;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_BranFlakes_02 : BaseLayout
    {
        /// <summary>
        /// Puts every listed image text box back to its starting value. Images that have a built-in
        /// default get the exact marker "Using Default Image", which VerifyImagesMethod compares
        /// against to skip the file check. Images that must always be supplied by the user get an
        /// empty string, which VerifyImagesMethod reports as a required image. If the marker text
        /// is changed here, the same literal must change in VerifyImagesMethod, or a reset field
        /// will be treated as a file path and fail File.Exists.
        /// </summary>
        public override void ResetFields()
        {
            // Off the UI thread, each assignment is marshalled separately with a blocking Invoke,
            // so the boxes are updated one after another in the order listed.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate() { SrmConfiguration_TextBox.Text = "Using Default Image"; }));
                this.Invoke(new MethodInvoker(delegate() { MCU_textBox.Text = "Using Default Image";                }));
                this.Invoke(new MethodInvoker(delegate() { ApplicationFW_textbox.Text = "Using Default Image";      }));
                this.Invoke(new MethodInvoker(delegate() { SRM_textBox.Text = "Using Default Image";                 }));
                this.Invoke(new MethodInvoker(delegate() { FWOnly_textBox.Text = "Using Default Image";              }));
                this.Invoke(new MethodInvoker(delegate() { CatmPhy_textBox.Text = "Using Default Image";             }));
                this.Invoke(new MethodInvoker(delegate() { NbIotPhy_textBox.Text = "Using Default Image";            }));
                this.Invoke(new MethodInvoker(delegate() { RFManager_textBox.Text = "Using Default Image";           }));
                this.Invoke(new MethodInvoker(delegate() { GNSS_textBox.Text = "Using Default Image";                 }));
                this.Invoke(new MethodInvoker(delegate() { SfpPuk_textBox.Text = string.Empty;                       }));
                this.Invoke(new MethodInvoker(delegate() { ConfigurationFS_textBox.Text = "Using Default Image";     }));
                this.Invoke(new MethodInvoker(delegate() { FactoryFS_textBox.Text = "Using Default Image";           }));
                this.Invoke(new MethodInvoker(delegate() { PersistFS_textBox.Text = "Using Default Image";            }));
                this.Invoke(new MethodInvoker(delegate() { McuAvas_textBox.Text = "Using Default Image";             }));
                this.Invoke(new MethodInvoker(delegate() { SrdPhyAvas_textBox.Text = "Using Default Image";          }));
                this.Invoke(new MethodInvoker(delegate() { ISE2_textBox.Text = string.Empty;                         }));
                this.Invoke(new MethodInvoker(delegate() { ShubFW_textBox.Text = string.Empty;                       }));
                this.Invoke(new MethodInvoker(delegate() { PukSbl_textBox.Text = string.Empty;                       }));
                this.Invoke(new MethodInvoker(delegate() { PukSoc_textBox.Text = string.Empty;                       }));
                this.Invoke(new MethodInvoker(delegate() { PukMcu_textBox.Text = string.Empty;                       }));
            }
            else
            {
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
                ShubFW_textBox.Text = string.Empty;
                PukSbl_textBox.Text = string.Empty;
                PukSoc_textBox.Text = string.Empty;
                PukMcu_textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Tells the caller whether anything at all is ticked for burning, including the
        /// first-phase boxes. Off the UI thread, the check runs on the UI thread and the boxed
        /// result from Invoke is cast back to bool.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (InvokeRequired)
            {
                 VerifyAnySelectionDelegate verifySelectionDelegate = new VerifyAnySelectionDelegate(VerifyAnyFieldSelection);
                 if (!(bool)this.Invoke(verifySelectionDelegate))
                 {
                     return false;
                 }
                return true;
            }
            else
            {
                return VerifyAnyFieldSelection();
            }
        }

        /// <summary>
        /// Checks the three boxes that GetImagesForFirstPhaseMethod turns into image paths first,
        /// returning true on the first ticked one. Only when none of them is ticked does it fall
        /// through to the per-image boxes in VerifySelection.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            if (SystemHeader_checkBox.Checked)
            {
                return true;
            }

            if (Uboot_checkBox.Checked)
            {
                return true;
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                return true;
            }

            return VerifySelection();
        }

        /// <summary>
        /// Checks only the per-image boxes and leaves out SystemHeader and FlexiblePartitionMap.
        /// Unlike VerifyAnySelection, this method does not marshal to the UI thread, so it reads
        /// the check boxes on whatever thread calls it.
        /// </summary>
        public override bool VerifySelection()
        {
            return VerifySelectionMethod();
        }


        /// <summary>
        /// Returns true as soon as any one image check box is ticked and false only when every box
        /// in the list is clear. Because of the early returns, the order of the tests does not
        /// change the result. A new image check box has to be added here, or selecting only that
        /// image will count as "nothing selected".
        /// </summary>
        private bool VerifySelectionMethod()
        {
            if (SrmConfiguration_checkBox.Checked)
            {
                return true;
            }

            if (MCU_checkBox.Checked)
            {
                return true;
            }

            if (ApplicationFW_checkBox.Checked)
            {
                return true;
            }

            if (SRM_checkBox.Checked)
            {
                return true;
            }

            if (FWOnly_checkBox.Checked)
            {
                return true;
            }

            if (CatmPhy_checkBox.Checked)
            {
                return true;
            }

            if (NbIotPhy_checkBox.Checked)
            {
                return true;
            }

            if (RFManager_checkBox.Checked)
            {
                return true;
            }

            if (GNSS_checkBox.Checked)
            {
                return true;
            }

            if (SfpPuk_checkBox.Checked)
            {
                return true;
            }

            if (ConfigurationFS_checkBox.Checked)
            {
                return true;
            }

            if (FactoryFS_checkBox.Checked)
            {
                return true;
            }

            if (PersistFS_checkBox.Checked)
            {
                return true;
            }

            if (GenericPartition_checkBox.Checked)
            {
                return true;
            }

            if (McuAvas_checkBox.Checked)
            {
                return true;
            }

            if (SrdPhyAvas_checkBox.Checked)
            {
                return true;
            }

            if (Uboot_checkBox.Checked)
            {
                return true;
            }

            if (ISE2_checkBox.Checked)
            {
                return true;
            }

            if (ShubFW_checkBox.Checked)
            {
                return true;
            }

            if (PukSbl_checkBox.Checked)
            {
                return true;
            }

            if (PukSoc_checkBox.Checked)
            {
                return true;
            }

            if (PukMcu_checkBox.Checked)
            {
                return true;
            }

            if (PukShub_checkBox.Checked)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Off the UI thread, the file checks and their message boxes run on the UI thread through
        /// Invoke, and the boxed bool result is unboxed for the caller.
        /// </summary>
        public override bool VerifyImages()
        {
            if (InvokeRequired)
            {
                VerifyImagesDelegate verifyImages = new VerifyImagesDelegate(VerifyImagesMethod);
                return (bool)this.Invoke(verifyImages);
            }
            else
            {
                return VerifyImagesMethod();
            }
        }
        /// <summary>
        /// Walks the ticked images in a fixed order and stops at the first problem, so the user
        /// sees only one error per call and later images are not checked until it is fixed.
        /// Default-capable images are skipped when their text is exactly "Using Default Image" (a
        /// case-sensitive comparison), and they must exist on disk otherwise. Images without a
        /// default fail when their text is empty. For example, a ticked SRM box with the text
        /// "C:\img\srm.bin" passes only if that file exists, while a ticked ISE2 box with empty
        /// text fails with the "AISE" message.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            if (SrmConfiguration_checkBox.Checked && !SrmConfiguration_TextBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(SrmConfiguration_TextBox.Text))
                {
                    string message = "Could not find the following image file: \n" + SrmConfiguration_TextBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }                
            }

            // The MCU image has an extra rule: when the main form reports that a core MCU
            // cold/warm boot is needed, two loader images must also be present beside the chosen
            // MCU file.
            if (MCU_checkBox.Checked && !MCU_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(MCU_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + MCU_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The loader files are checked here unless the AVAS MCU box is ticked and the main
                // form also reports that the AVAS MCU needs a cold/warm boot. In that case this
                // block is skipped, and only the AVAS block further down checks its own loaders,
                // and only when the AVAS MCU text is not the default marker.
                if (layoutManager.mainForm.IsCoreMcuColdWarmBootNeeded())
                {
                    if ((!McuAvas_checkBox.Checked || !layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded()))
                    {
                        // The loader names are joined to the folder of the MCU image. For example,
                        // "C:\img\mcu.bin" gives "C:\img\" plus McuLoaderColdBootImageName. A bare
                        // file name with no folder gives an empty directory, so the loader name is
                        // looked up relative to the current directory.
                        string mcuColdImage = Path.Combine(Path.GetDirectoryName(MCU_textBox.Text), McuLoaderColdBootImageName);
                        string mcuWarmImage = Path.Combine(Path.GetDirectoryName(MCU_textBox.Text), McuLoaderWarmBootImageName);

                        // The check fails if either loader is absent, and the message lists both
                        // paths because it does not say which one is missing. Path.Combine with a
                        // single argument returns that path unchanged.
                        if (!File.Exists(mcuColdImage) || !File.Exists(mcuWarmImage))
                        {
                            string message = "Could not find one of the following image file: \n" + Path.Combine(mcuColdImage) + ",\n" + Path.Combine(mcuWarmImage);
                            MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }

            if (ApplicationFW_checkBox.Checked && !ApplicationFW_textbox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(ApplicationFW_textbox.Text))
                {
                    string message = "Could not find the following image file: \n" + ApplicationFW_textbox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (SRM_checkBox.Checked && !SRM_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(SRM_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + SRM_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (FWOnly_checkBox.Checked && !FWOnly_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(FWOnly_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FWOnly_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (CatmPhy_checkBox.Checked && !CatmPhy_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(CatmPhy_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + CatmPhy_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (NbIotPhy_checkBox.Checked && !NbIotPhy_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(NbIotPhy_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + NbIotPhy_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (RFManager_checkBox.Checked && !RFManager_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(RFManager_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + RFManager_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (GNSS_checkBox.Checked && !GNSS_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(GNSS_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + GNSS_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The SFP PUK image has no default, so a ticked box with empty text is an error rather
            // than a skip. A non-empty path still has to exist.
            if (SfpPuk_checkBox.Checked)
            {
                if (!SfpPuk_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(SfpPuk_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + SfpPuk_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SFP PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The generic partition image is the only optional image that uses an empty string,
            // not the default marker, to mean "nothing chosen". A ticked box with empty text
            // passes here.
            if (GenericPartition_checkBox.Checked && !GenericPartition_textBox.Text.Equals(string.Empty))
            {
                if (!File.Exists(GenericPartition_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + GenericPartition_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (ConfigurationFS_checkBox.Checked && !ConfigurationFS_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(ConfigurationFS_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + ConfigurationFS_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (FactoryFS_checkBox.Checked && !FactoryFS_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(FactoryFS_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + FactoryFS_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (PersistFS_checkBox.Checked && !PersistFS_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(PersistFS_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + PersistFS_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // The following required images (ISE2, SHUB FW, and the SBL, SOC, MCU and SHUB PUKs)
            // share one pattern: a ticked box needs non-empty text that names an existing file.
            // The error title is the same for all of them, and only the image label in the first
            // message line differs.
            if (ISE2_checkBox.Checked)
            {
                if (!ISE2_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ISE2_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + ISE2_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "An 'AISE' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (ShubFW_checkBox.Checked)
            {
                if (!ShubFW_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(ShubFW_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + ShubFW_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SHUB FW' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (PukSbl_checkBox.Checked)
            {
                if (!PukSbl_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(PukSbl_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + PukSbl_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SBL PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (PukSoc_checkBox.Checked)
            {
                if (!PukSoc_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(PukSoc_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + PukSoc_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SOC PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (PukMcu_checkBox.Checked)
            {
                if (!PukMcu_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(PukMcu_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + PukMcu_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'MCU PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            if (PukShub_checkBox.Checked)
            {
                if (!PukShub_textBox.Text.Equals(string.Empty))
                {
                    if (!File.Exists(PukShub_textBox.Text))
                    {
                        string message = "Could not find the following image file: \n" + PukShub_textBox.Text;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    string message = "A 'SHUB PUK' image is required!" + Environment.NewLine;
                    message += "Please specify one and try again." + Environment.NewLine;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            // After the AVAS MCU file itself is found, the AVAS cold and warm loader images may
            // also be required. Their names come from configured script paths instead of fixed
            // constants.
            if (McuAvas_checkBox.Checked && !McuAvas_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(McuAvas_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + McuAvas_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (layoutManager.mainForm.IsAvasMcuColdWarmBootNeeded())
                {
                    // The loader name is the file name of the configured script with its extension
                    // replaced by ".bin", placed in the folder of the AVAS MCU image. For example,
                    // a script path "scripts\coldloader.txt" and an image "D:\avas\mcu.bin" give
                    // "D:\avas\coldloader.bin". The array lookup depends on
                    // ApplicationSettings.scriptsForBranFlakes02Avas having entries at the two
                    // enum positions used.
                    string mcuColdImage = Path.Combine(Path.GetDirectoryName(McuAvas_textBox.Text), Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomColdBootLoader].scriptPath) + ".bin");
                    string mcuWarmImage = Path.Combine(Path.GetDirectoryName(McuAvas_textBox.Text), Path.GetFileNameWithoutExtension(ApplicationSettings.scriptsForBranFlakes02Avas[(int)AvasScriptsIndexes.McuRomWarmBootLoader].scriptPath) + ".bin");

                    if (!File.Exists(mcuColdImage) || !File.Exists(mcuWarmImage))
                    {
                        string message = "Could not find one of the following image file: \n" + mcuColdImage + ",\n" + mcuWarmImage;
                        MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            if (SrdPhyAvas_checkBox.Checked && !SrdPhyAvas_textBox.Text.Equals("Using Default Image"))
            {
                if (!File.Exists(SrdPhyAvas_textBox.Text))
                {
                    string message = "Could not find the following image file: \n" + SrdPhyAvas_textBox.Text;
                    MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // This point is reached only when every ticked image has passed its check, including
            // the case where nothing is ticked at all. The "nothing selected" case is answered by
            // VerifySelection, not here.
            return true;
        }

        /// <summary>
        /// Checks the port first and returns right after its warning, so a missing baud rate is
        /// reported only once a port has been chosen.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            if (!VerifyRecoveryPortField())
            {
                return false;
            }

            if (!VerifyRevoceryBaudrateField())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Off the UI thread, only the read of the combo box text is marshalled. The empty test and
        /// the warning box then run on the calling thread.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            if (InvokeRequired)
            {
                // Both branches treat only an exactly empty text as missing. Whitespace or text
                // that does not name a port passes here and is interpreted later by
                // GetRecoveryPortNumber.
                string portString = string.Empty;
                portString = string.Empty;
                this.Invoke(new MethodInvoker(delegate() { portString = Ports_comboBox.Text; }));
                if (portString == string.Empty)
                {
                    string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (Ports_comboBox.Text == string.Empty)
                {
                    string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Mirrors VerifyRecoveryPortField for the recovery baud rate combo box. It only checks
        /// that the text is non-empty and does not check that the text is a number, so
        /// GetRecoveryBaudrate can still fail on text such as "fast".
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            if (InvokeRequired)
            {
                string baudrateString = string.Empty;
                baudrateString = string.Empty;
                this.Invoke(new MethodInvoker(delegate() { baudrateString = RecoveryBaudRate_comboBox.Text; }));
                if (baudrateString == string.Empty)
                {
                    string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
            else
            {
                if (RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }
        }

        public override bool VerifyBurningUartFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUartFieldsDelegate verifyUartFields = new VerifyBurningUartFieldsDelegate(VerifyBurningUartFieldsMethod);
                return (bool)this.Invoke(verifyUartFields);
            }
            else
            {
                return VerifyBurningUartFieldsMethod();
            }
        }

        public override bool VerifyBurningUsbFields()
        {
            if (InvokeRequired)
            {
                VerifyBurningUsbFieldsDelegate verifyUsbFields = new VerifyBurningUsbFieldsDelegate(VerifyBurningUsbFieldsMethod);
                return (bool)this.Invoke(verifyUsbFields);
            }
            else
            {
                return VerifyBurningUsbFieldsMethod();
            }
        }

        /// <summary>
        /// Accepts "Default" as is, or a whole number from 0 through 256 inclusive. For example,
        /// "12" and "256" pass, while "257", "-1", "1.5" and "abc" fail with the range message.
        /// Empty text gets its own message.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string message = string.Empty;

            if (!Serial_comboBox.Text.Equals(string.Empty))
            {
                // "Default" returns before the SetAndBurn step, so choosing it never sets
                // SetAndBurn in this method.
                if (Serial_comboBox.Text.Equals("Default"))
                {
                    return true;
                }
                
                int serialNumber = 0;
                bool ret = int.TryParse(Serial_comboBox.Text, out serialNumber);

                // A valid number copies a ticked SetAndBurn box into the SetAndBurn flag. The flag
                // is only ever set to true here, never cleared, so an earlier true value stays
                // when the box is later unticked.
                if (ret && serialNumber >= 0 && serialNumber <= 256)
                {
                    if (SetAndBurn_checkBox.Checked)
                    {
                        SetAndBurn = true;
                    }
                    
                    return true;
                }

                message = "The USB serial number: \"" + Serial_comboBox.Text + "\" is not a number between 0-256\n";
                message += "Please enter a valid number or select the 'Default' option.";

                MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
             }

            message = "The USB serial number is empty.\n";
            message += "Please enter a valid number (0-255) or select the 'Default' option.";
            MessageBox.Show(message, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Passes only when all three UART combo boxes (port, baud rate and flow control) have
        /// non-empty text. Their values are not checked further.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string message = string.Empty;

            if (!UartCom_comboBox.Text.Equals(string.Empty) && !UartBaudRate_comboBox.Text.Equals(string.Empty) && !UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                return true;
            }

            message = "One or more Uart burning field is empty.\n";
            message += "Please enter a valid value for every field in the UART options.";
            MessageBox.Show(message, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>
        /// Pulls the port number from text such as "COM7" by taking everything after the first
        /// "COM" and parsing it. "COM7" gives 7, while empty text or text without "COM" gives 0.
        /// Int32.Parse needs the rest of the text to be a plain integer, so text like "Port
        /// (COM12)" leaves "12)" and throws a FormatException to the caller.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            if (InvokeRequired)
            {
                string portString = string.Empty;
                portString = string.Empty;
                // Only the text read is marshalled to the UI thread. The parsing below runs on the
                // calling thread in both branches, with the same result.
                this.Invoke(new MethodInvoker(delegate() { portString = Ports_comboBox.Text; }));

                if (!portString.Equals(string.Empty))
                {
                    int startIndex = portString.IndexOf("COM");

                    if (startIndex != -1)
                    {
                        portString = portString.Substring(startIndex + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }

                return 0;
            }
            else
            {
                string portString = Ports_comboBox.Text;

                if (!portString.Equals(string.Empty))
                {
                    int startIndex = portString.IndexOf("COM");

                    if (startIndex != -1)
                    {
                        portString = portString.Substring(startIndex + "COM".Length);
                        return Int32.Parse(portString);
                    }
                }

                return 0;
            }
        }

        /// <summary>
        /// Parses the recovery baud rate combo text as an integer. For example, "115200" gives
        /// 115200, empty text gives 0, and any non-numeric text makes Int32.Parse throw a
        /// FormatException.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            if (InvokeRequired)
            {
                string recoveryBaudrateString = string.Empty;
                recoveryBaudrateString = string.Empty;
                this.Invoke(new MethodInvoker(delegate() { recoveryBaudrateString = RecoveryBaudRate_comboBox.Text; }));

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return Int32.Parse(recoveryBaudrateString);
                }

                return 0;
            }
            else
            {
                string recoveryBaudrateString = RecoveryBaudRate_comboBox.Text;

                if (!recoveryBaudrateString.Equals(string.Empty))
                {
                    return Int32.Parse(recoveryBaudrateString);
                }

                return 0;
            }
        }

        /// <summary>
        /// Returns the name typed into the editable generic partition box when that image is
        /// ticked, and an empty string otherwise. This is the partition name, not the image path
        /// that VerifyImagesMethod checks.
        /// </summary>
        public override string GetGenericPartitionName()
        {
            if (GenericPartition_checkBox.Checked)
            {
                return GenericPartitionEditable_textBox.Text.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Off the UI thread, the list is passed through Invoke's argument array. The worker
        /// appends to that same list object, so the caller sees the added paths.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForFirstPhaseDelegate firstPhase = new GetImagesForFirstPhaseDelegate(GetImagesForFirstPhaseMethod);
                this.Invoke(firstPhase, images);
            }
            else
            {
                GetImagesForFirstPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// Appends one configured script path per ticked first-phase box, always in the order
        /// system header, U-Boot, flexible partition map, using entries 0, 1 and 2 of
        /// ApplicationSettings.scriptsForBranFlakes02. The list is not cleared, so any existing
        /// items stay in front. If no box is ticked, nothing is added.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string imagePath = string.Empty;

            if (SystemHeader_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scriptsForBranFlakes02[0].scriptPath;
                images.Add(imagePath);
            }

            if (Uboot_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scriptsForBranFlakes02[1].scriptPath;
                images.Add(imagePath);
            }

            if (FlexiblePartitionMap_checkBox.Checked)
            {
                imagePath = ApplicationSettings.scriptsForBranFlakes02[2].scriptPath;
                images.Add(imagePath);
            }
        }

        /// <summary>
        /// Same marshalling pattern as GetImagesForFirstPhase: the shared list object receives
        /// whatever the second-phase worker appends.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (InvokeRequired)
            {
                GetImagesForSecondPhaseDelegate secondPhase = new GetImagesForSecondPhaseDelegate(GetImagesForSecondPhaseMethod);
                this.Invoke(secondPhase, images);
            }
            else
            {
                GetImagesForSecondPhaseMethod(ref images);
            }
        }

        /// <summary>
        /// The second phase takes its images from the currently active bank, as recorded by
        /// ImageBurnToolController.ActiveBank. GetBankImage fills the caller's list.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
                GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }
    }
}
