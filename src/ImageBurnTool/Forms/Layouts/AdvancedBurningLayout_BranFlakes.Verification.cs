/*
 * Validates and collects the user's choices on an advanced burning form. ResetFields writes the
 * placeholder "Using Default Image" into each image path box. VerifyImagesMethod and
 * GetImagesForFirstPhaseMethod treat that exact text as "no user file", so the three must stay in
 * step. Most public overrides check InvokeRequired and, when called from another thread, run a
 * private or protected worker on the UI thread through a blocking Invoke; otherwise they call the
 * worker directly. Each check stops at the first failure, shows one MessageBox and returns false.
 * The two GetImages methods append script or image paths to a caller-supplied list, one list per
 * burn phase.
 */
using ImageBurnTool.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ImageBurnTool.Forms.Layouts
{
    public partial class AdvancedBurningLayout_BranFlakes : BaseLayout
    {
        /// <summary>
        /// Puts the placeholder text back into twenty image path boxes. GenericPartition_textBox is
        /// not one of them; VerifyImagesMethod treats an empty string as that box's "no file" value
        /// instead.
        /// </summary>
        public override void ResetFields()
        {
            // InvokeRequired is true when the caller is not on the thread that owns the control's
            // handle. Setting Text from such a thread is not allowed in Windows Forms, so each
            // assignment is routed through Invoke.
            if (this.InvokeRequired)
            {
                // Each Invoke is synchronous and makes its own round trip to the UI thread. The
                // twenty boxes are therefore updated one after another, and the method returns
                // only after the last one is set.
                this.Invoke((MethodInvoker)delegate
                {
                    // This literal must match character for character the one compared with Equals
                    // in VerifyImagesMethod and GetImagesForFirstPhaseMethod. Equals here is an
                    // ordinal, case-sensitive comparison, so a changed spelling would make those
                    // methods treat the box as a real file path.
                    this.ConfigurationRecords_TextBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.IoPar_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.MCU_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.ApplicationFW_textbox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.SRM_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.FWOnly_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.CatmPhy_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.NbIotPhy_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.RFManager_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.GNSS_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.WiFI_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.RadiosSystemHeader_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.SfpPuk_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.ShubPuk4_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.ConfigurationFS_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.FactoryFS_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.PersistFS_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.McuAvas_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.SrdPhyAvas_textBox.Text = "Using Default Image";
                });
                this.Invoke((MethodInvoker)delegate
                {
                    this.WiFiAvas_textBox.Text = "Using Default Image";
                });
            }
            else
            {
                // On the UI thread the same twenty assignments are made directly, in the same
                // order as the Invoke branch.
                this.ConfigurationRecords_TextBox.Text = "Using Default Image";
                this.IoPar_textBox.Text = "Using Default Image";
                this.MCU_textBox.Text = "Using Default Image";
                this.ApplicationFW_textbox.Text = "Using Default Image";
                this.SRM_textBox.Text = "Using Default Image";
                this.FWOnly_textBox.Text = "Using Default Image";
                this.CatmPhy_textBox.Text = "Using Default Image";
                this.NbIotPhy_textBox.Text = "Using Default Image";
                this.RFManager_textBox.Text = "Using Default Image";
                this.GNSS_textBox.Text = "Using Default Image";
                this.WiFI_textBox.Text = "Using Default Image";
                this.RadiosSystemHeader_textBox.Text = "Using Default Image";
                this.SfpPuk_textBox.Text = "Using Default Image";
                this.ShubPuk4_textBox.Text = "Using Default Image";
                this.ConfigurationFS_textBox.Text = "Using Default Image";
                this.FactoryFS_textBox.Text = "Using Default Image";
                this.PersistFS_textBox.Text = "Using Default Image";
                this.McuAvas_textBox.Text = "Using Default Image";
                this.SrdPhyAvas_textBox.Text = "Using Default Image";
                this.WiFiAvas_textBox.Text = "Using Default Image";
            }
        }
        /// <summary>
        /// Reports whether at least one image or partition checkbox is ticked. From a worker
        /// thread, the checkbox reads in VerifyAnyFieldSelection are run on the UI thread.
        /// </summary>
        public override bool VerifyAnySelection()
        {
            if (this.InvokeRequired)
            {
                // The delegate wraps VerifyAnyFieldSelection, which takes no parameters, so an
                // empty argument array is passed.
                AdvancedBurningLayout_BranFlakes.VerifyAnySelectionDelegate method = new AdvancedBurningLayout_BranFlakes.VerifyAnySelectionDelegate(this.VerifyAnyFieldSelection);
                object[] args = new object[0];
                // Invoke returns the worker's bool boxed as object. The cast unboxes it, and the
                // if/else returns that same value.
                if ((bool)this.Invoke(method, args))
                {
                    return true;
                }
                return false;
            }
            else
            {
                // Called directly when already on the UI thread; the result is the same as in the
                // marshalled branch.
                if (this.VerifyAnyFieldSelection())
                {
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Tests the four checkboxes that GetImagesForFirstPhaseMethod reads: SystemHeader, Uboot,
        /// FlexiblePartitionMap and ConfigurationRecords. If none is ticked it falls through to
        /// VerifySelection for the rest. Example: with only GNSS ticked, the four tests fail and
        /// VerifySelection returns true, so this returns true.
        /// </summary>
        protected override bool VerifyAnyFieldSelection()
        {
            bool result;
            if (this.SystemHeader_checkBox.Checked)
            {
                result = true;
            }
            else
            {
                if (this.Uboot_checkBox.Checked)
                {
                    result = true;
                }
                else
                {
                    if (this.FlexiblePartitionMap_checkBox.Checked)
                    {
                        result = true;
                    }
                    else
                    {
                        if (this.ConfigurationRecords_checkBox.Checked)
                        {
                            result = true;
                        }
                        else
                        {
                            // Uboot is tested again inside VerifySelectionMethod, but that branch
                            // is only reached here when Uboot is unticked, so the repeat does not
                            // change the result.
                            result = this.VerifySelection();
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Has no InvokeRequired check, unlike the other public checks. It reads the checkboxes on
        /// whatever thread calls it. When reached through VerifyAnyFieldSelection it already runs
        /// on the UI thread.
        /// </summary>
        public override bool VerifySelection()
        {
            return this.VerifySelectionMethod();
        }
        /// <summary>
        /// Returns true if any of 21 checkboxes is ticked and false only when all are clear. The
        /// tests are a plain OR with no side effects, so their order does not affect the result.
        /// SystemHeader, FlexiblePartitionMap and ConfigurationRecords are not among them. A caller
        /// using VerifySelection alone with only SystemHeader ticked gets false.
        /// </summary>
        private bool VerifySelectionMethod()
        {
            bool result;
            if (this.IoPar_checkBox.Checked)
            {
                result = true;
            }
            else
            {
                if (this.MCU_checkBox.Checked)
                {
                    result = true;
                }
                else
                {
                    if (this.ApplicationFW_checkBox.Checked)
                    {
                        result = true;
                    }
                    else
                    {
                        if (this.SRM_checkBox.Checked)
                        {
                            result = true;
                        }
                        else
                        {
                            if (this.FWOnly_checkBox.Checked)
                            {
                                result = true;
                            }
                            else
                            {
                                if (this.CatmPhy_checkBox.Checked)
                                {
                                    result = true;
                                }
                                else
                                {
                                    if (this.NbIotPhy_checkBox.Checked)
                                    {
                                        result = true;
                                    }
                                    else
                                    {
                                        if (this.RFManager_checkBox.Checked)
                                        {
                                            result = true;
                                        }
                                        else
                                        {
                                            if (this.GNSS_checkBox.Checked)
                                            {
                                                result = true;
                                            }
                                            else
                                            {
                                                if (this.WiFI_checkBox.Checked)
                                                {
                                                    result = true;
                                                }
                                                else
                                                {
                                                    if (this.RadiosSystemHeader_checkBox.Checked)
                                                    {
                                                        result = true;
                                                    }
                                                    else
                                                    {
                                                        if (this.ShubPuk4_checkBox.Checked)
                                                        {
                                                            result = true;
                                                        }
                                                        else
                                                        {
                                                            if (this.SfpPuk_checkBox.Checked)
                                                            {
                                                                result = true;
                                                            }
                                                            else
                                                            {
                                                                if (this.ConfigurationFS_checkBox.Checked)
                                                                {
                                                                    result = true;
                                                                }
                                                                else
                                                                {
                                                                    if (this.FactoryFS_checkBox.Checked)
                                                                    {
                                                                        result = true;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.PersistFS_checkBox.Checked)
                                                                        {
                                                                            result = true;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.GenericPartition_checkBox.Checked)
                                                                            {
                                                                                result = true;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.McuAvas_checkBox.Checked)
                                                                                {
                                                                                    result = true;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (this.SrdPhyAvas_checkBox.Checked)
                                                                                    {
                                                                                        result = true;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (this.WiFiAvas_checkBox.Checked)
                                                                                        {
                                                                                            result = true;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (this.Uboot_checkBox.Checked)
                                                                                            {
                                                                                                result = true;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Reached only when every one of the 21 checkboxes
                                                                                                // above is unticked.
                                                                                                result = false;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Runs VerifyImagesMethod on the UI thread when needed. The MessageBox inside the worker
        /// is then also shown from the UI thread.
        /// </summary>
        public override bool VerifyImages()
        {
            if (this.InvokeRequired)
            {
                AdvancedBurningLayout_BranFlakes.VerifyImagesDelegate method = new AdvancedBurningLayout_BranFlakes.VerifyImagesDelegate(this.VerifyImagesMethod);
                object[] args = new object[0];
                // Blocks until the UI thread has run the whole check, including the wait for the
                // user to close any message box, then unboxes the bool.
                return (bool)this.Invoke(method, args);
            }
            // Called directly when the caller already owns the controls.
            return this.VerifyImagesMethod();
        }
        /// <summary>
        /// For each ticked image whose box holds something other than the placeholder, the file
        /// must exist. The first failure in the fixed order below shows the path and returns false,
        /// and later rows are not examined, so each call reports at most one missing file. Example:
        /// MCU and GNSS both ticked with missing files shows only the MCU path. An unticked row is
        /// skipped whatever its box holds. The result is true when nothing fails, including when
        /// nothing is ticked. SystemHeader, Uboot and FlexiblePartitionMap have no path box here
        /// and are not checked.
        /// </summary>
        protected override bool VerifyImagesMethod()
        {
            bool result;
            // Short-circuit && means File.Exists is only called for a ticked row with a
            // non-placeholder path. File.Exists returns false rather than throwing for an empty or
            // malformed path. So a ticked row whose box was cleared to "" fails here, and the
            // message shows an empty path.
            if (this.ConfigurationRecords_checkBox.Checked && !this.ConfigurationRecords_TextBox.Text.Equals("Using Default Image") && !File.Exists(this.ConfigurationRecords_TextBox.Text))
            {
                // The newline puts the path on its own line under the fixed sentence.
                string message = "Could not find the following image file: \n" + this.ConfigurationRecords_TextBox.Text;
                // MessageBox.Show is modal, so the method does not return false until the user
                // dismisses the box.
                MessageBox.Show(message, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }
            else
            {
                if (this.IoPar_checkBox.Checked && !this.IoPar_textBox.Text.Equals("Using Default Image") && !File.Exists(this.IoPar_textBox.Text))
                {
                    string message2 = "Could not find the following image file: \n" + this.IoPar_textBox.Text;
                    MessageBox.Show(message2, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    result = false;
                }
                else
                {
                    if (this.MCU_checkBox.Checked && !this.MCU_textBox.Text.Equals("Using Default Image") && !File.Exists(this.MCU_textBox.Text))
                    {
                        string message3 = "Could not find the following image file: \n" + this.MCU_textBox.Text;
                        MessageBox.Show(message3, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        result = false;
                    }
                    else
                    {
                        if (this.ApplicationFW_checkBox.Checked && !this.ApplicationFW_textbox.Text.Equals("Using Default Image") && !File.Exists(this.ApplicationFW_textbox.Text))
                        {
                            string message4 = "Could not find the following image file: \n" + this.ApplicationFW_textbox.Text;
                            MessageBox.Show(message4, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else
                        {
                            if (this.SRM_checkBox.Checked && !this.SRM_textBox.Text.Equals("Using Default Image") && !File.Exists(this.SRM_textBox.Text))
                            {
                                string message5 = "Could not find the following image file: \n" + this.SRM_textBox.Text;
                                MessageBox.Show(message5, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                result = false;
                            }
                            else
                            {
                                if (this.FWOnly_checkBox.Checked && !this.FWOnly_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FWOnly_textBox.Text))
                                {
                                    string message6 = "Could not find the following image file: \n" + this.FWOnly_textBox.Text;
                                    MessageBox.Show(message6, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    result = false;
                                }
                                else
                                {
                                    if (this.CatmPhy_checkBox.Checked && !this.CatmPhy_textBox.Text.Equals("Using Default Image") && !File.Exists(this.CatmPhy_textBox.Text))
                                    {
                                        string message7 = "Could not find the following image file: \n" + this.CatmPhy_textBox.Text;
                                        MessageBox.Show(message7, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        result = false;
                                    }
                                    else
                                    {
                                        if (this.NbIotPhy_checkBox.Checked && !this.NbIotPhy_textBox.Text.Equals("Using Default Image") && !File.Exists(this.NbIotPhy_textBox.Text))
                                        {
                                            string message8 = "Could not find the following image file: \n" + this.NbIotPhy_textBox.Text;
                                            MessageBox.Show(message8, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            result = false;
                                        }
                                        else
                                        {
                                            if (this.RFManager_checkBox.Checked && !this.RFManager_textBox.Text.Equals("Using Default Image") && !File.Exists(this.RFManager_textBox.Text))
                                            {
                                                string message9 = "Could not find the following image file: \n" + this.RFManager_textBox.Text;
                                                MessageBox.Show(message9, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                result = false;
                                            }
                                            else
                                            {
                                                if (this.GNSS_checkBox.Checked && !this.GNSS_textBox.Text.Equals("Using Default Image") && !File.Exists(this.GNSS_textBox.Text))
                                                {
                                                    string message10 = "Could not find the following image file: \n" + this.GNSS_textBox.Text;
                                                    MessageBox.Show(message10, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                    result = false;
                                                }
                                                else
                                                {
                                                    if (this.WiFI_checkBox.Checked && !this.WiFI_textBox.Text.Equals("Using Default Image") && !File.Exists(this.WiFI_textBox.Text))
                                                    {
                                                        string message11 = "Could not find the following image file: \n" + this.WiFI_textBox.Text;
                                                        MessageBox.Show(message11, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                        result = false;
                                                    }
                                                    else
                                                    {
                                                        if (this.RadiosSystemHeader_checkBox.Checked && !this.RadiosSystemHeader_textBox.Text.Equals("Using Default Image") && !File.Exists(this.RadiosSystemHeader_textBox.Text))
                                                        {
                                                            string message12 = "Could not find the following image file: \n" + this.RadiosSystemHeader_textBox.Text;
                                                            MessageBox.Show(message12, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                            result = false;
                                                        }
                                                        else
                                                        {
                                                            // SfpPuk is checked before ShubPuk4 here, while
                                                            // VerifySelectionMethod tests them in the other
                                                            // order. Only the order of reporting differs.
                                                            if (this.SfpPuk_checkBox.Checked && !this.SfpPuk_textBox.Text.Equals("Using Default Image") && !File.Exists(this.SfpPuk_textBox.Text))
                                                            {
                                                                string message13 = "Could not find the following image file: \n" + this.SfpPuk_textBox.Text;
                                                                MessageBox.Show(message13, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                result = false;
                                                            }
                                                            else
                                                            {
                                                                if (this.ShubPuk4_checkBox.Checked && !this.ShubPuk4_textBox.Text.Equals("Using Default Image") && !File.Exists(this.ShubPuk4_textBox.Text))
                                                                {
                                                                    string message14 = "Could not find the following image file: \n" + this.ShubPuk4_textBox.Text;
                                                                    MessageBox.Show(message14, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                    result = false;
                                                                }
                                                                else
                                                                {
                                                                    // Unlike the other rows, the "no file" value here is
                                                                    // string.Empty, not the placeholder. A ticked
                                                                    // GenericPartition row with an empty box passes. A
                                                                    // box holding "Using Default Image" would be looked
                                                                    // up as a file and fail.
                                                                    if (this.GenericPartition_checkBox.Checked && !this.GenericPartition_textBox.Text.Equals(string.Empty) && !File.Exists(this.GenericPartition_textBox.Text))
                                                                    {
                                                                        string message15 = "Could not find the following image file: \n" + this.GenericPartition_textBox.Text;
                                                                        MessageBox.Show(message15, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                        result = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.ConfigurationFS_checkBox.Checked && !this.ConfigurationFS_textBox.Text.Equals("Using Default Image") && !File.Exists(this.ConfigurationFS_textBox.Text))
                                                                        {
                                                                            string message16 = "Could not find the following image file: \n" + this.ConfigurationFS_textBox.Text;
                                                                            MessageBox.Show(message16, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                            result = false;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.FactoryFS_checkBox.Checked && !this.FactoryFS_textBox.Text.Equals("Using Default Image") && !File.Exists(this.FactoryFS_textBox.Text))
                                                                            {
                                                                                string message17 = "Could not find the following image file: \n" + this.FactoryFS_textBox.Text;
                                                                                MessageBox.Show(message17, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                result = false;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.PersistFS_checkBox.Checked && !this.PersistFS_textBox.Text.Equals("Using Default Image") && !File.Exists(this.PersistFS_textBox.Text))
                                                                                {
                                                                                    string message18 = "Could not find the following image file: \n" + this.PersistFS_textBox.Text;
                                                                                    MessageBox.Show(message18, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                    result = false;
                                                                                }
                                                                                else
                                                                                {
                                                                                    // The three Avas rows run WiFi, MCU, SrdPhy here,
                                                                                    // while VerifySelectionMethod and ResetFields list
                                                                                    // them MCU, SrdPhy, WiFi. Only the order of
                                                                                    // reporting differs.
                                                                                    if (this.WiFiAvas_checkBox.Checked && !this.WiFiAvas_textBox.Text.Equals("Using Default Image") && !File.Exists(this.WiFiAvas_textBox.Text))
                                                                                    {
                                                                                        string message19 = "Could not find the following image file: \n" + this.WiFiAvas_textBox.Text;
                                                                                        MessageBox.Show(message19, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                        result = false;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (this.McuAvas_checkBox.Checked && !this.McuAvas_textBox.Text.Equals("Using Default Image") && !File.Exists(this.McuAvas_textBox.Text))
                                                                                        {
                                                                                            string message20 = "Could not find the following image file: \n" + this.McuAvas_textBox.Text;
                                                                                            MessageBox.Show(message20, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                            result = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (this.SrdPhyAvas_checkBox.Checked && !this.SrdPhyAvas_textBox.Text.Equals("Using Default Image") && !File.Exists(this.SrdPhyAvas_textBox.Text))
                                                                                            {
                                                                                                string message21 = "Could not find the following image file: \n" + this.SrdPhyAvas_textBox.Text;
                                                                                                MessageBox.Show(message21, "Missing Image File", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                                                                                result = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // Reached only when none of the 21 file checks above
                                                                                                // fired.
                                                                                                result = true;
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Both recovery settings must be present. Because &amp;&amp; short-circuits, a missing
        /// port returns false without checking the baud rate, so the user sees at most one message
        /// per call. Each helper does its own thread marshalling.
        /// </summary>
        public override bool VerifyRecoveryFields()
        {
            return this.VerifyRecoveryPortField() && this.VerifyRevoceryBaudrateField();
        }
        /// <summary>
        /// Only emptiness is tested. Any non-empty text passes, including text that
        /// GetRecoveryPortNumber later cannot turn into a number.
        /// </summary>
        private bool VerifyRecoveryPortField()
        {
            string port;
            if (this.InvokeRequired)
            {
                // The local must be assigned before the delegate is created. C# does not count an
                // assignment made inside a lambda as definite for the code after it, so without
                // this the read below would not compile.
                port = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    // Only the read of the combo box runs on the UI thread. Invoke waits for it to
                    // finish, so port holds the current text by the next line.
                    port = this.Ports_comboBox.Text;
                });
                // This comparison and the MessageBox that follows run on the calling thread, not
                // the UI thread.
                if (port == string.Empty)
                {
                    string message = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            else
            {
                // Same test as the marshalled branch, reading the control directly because the
                // caller owns it.
                if (this.Ports_comboBox.Text == string.Empty)
                {
                    string message2 = "Missing recovery port.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message2, "Missing Recovery Port", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Works like VerifyRecoveryPortField, but for the recovery baud rate combo box.
        /// Non-numeric text such as "fast" passes this check. GetRecoveryBaudrate would then throw
        /// a FormatException from int.Parse.
        /// </summary>
        private bool VerifyRevoceryBaudrateField()
        {
            string text;
            if (this.InvokeRequired)
            {
                text = string.Empty;
                // Invoke blocks until the UI thread has copied the combo box text into the
                // captured local.
                this.Invoke((MethodInvoker)delegate
                {
                    text = this.RecoveryBaudRate_comboBox.Text;
                });
                // Only an exactly empty string fails; whitespace counts as a value here.
                if (text == string.Empty)
                {
                    string message = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
            else
            {
                if (this.RecoveryBaudRate_comboBox.Text == string.Empty)
                {
                    string message2 = "Missing recovery's baudrate.\nPlease select one from the dropdown list.";
                    MessageBox.Show(message2, "Missing Recovery's Baudrate", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Runs the UART field check on the UI thread when needed and returns its bool.
        /// </summary>
        public override bool VerifyBurningUartFields()
        {
            if (this.InvokeRequired)
            {
                AdvancedBurningLayout_BranFlakes.VerifyBurningUartFieldsDelegate method = new AdvancedBurningLayout_BranFlakes.VerifyBurningUartFieldsDelegate(this.VerifyBurningUartFieldsMethod);
                object[] args = new object[0];
                return (bool)this.Invoke(method, args);
            }
            return this.VerifyBurningUartFieldsMethod();
        }
        /// <summary>
        /// Runs the USB serial check on the UI thread when needed. The worker can also set
        /// SetAndBurn, so that write happens on the UI thread as well.
        /// </summary>
        public override bool VerifyBurningUsbFields()
        {
            if (this.InvokeRequired)
            {
                AdvancedBurningLayout_BranFlakes.VerifyBurningUsbFieldsDelegate method = new AdvancedBurningLayout_BranFlakes.VerifyBurningUsbFieldsDelegate(this.VerifyBurningUsbFieldsMethod);
                object[] args = new object[0];
                return (bool)this.Invoke(method, args);
            }
            return this.VerifyBurningUsbFieldsMethod();
        }
        /// <summary>
        /// Accepts three cases. Empty text is rejected. The exact word "Default" (case-sensitive)
        /// is accepted without further checks. Any other text must parse as an int between 0 and
        /// 256 inclusive. Example: "12" returns true, while "300" and "abc" show the invalid-serial
        /// message and return false. "default" in lower case is not the keyword, so it falls
        /// through to parsing and fails.
        /// </summary>
        private bool VerifyBurningUsbFieldsMethod()
        {
            string text = string.Empty;
            bool result;
            if (!this.Serial_comboBox.Text.Equals(string.Empty))
            {
                if (this.Serial_comboBox.Text.Equals("Default"))
                {
                    result = true;
                }
                else
                {
                    int num = 0;
                    // TryParse uses default integer rules, so surrounding spaces and a leading
                    // sign are allowed: " +7 " parses to 7. On failure num is left at 0, which is
                    // why flag is tested first; otherwise bad text would pass the range test as 0.
                    bool flag = int.TryParse(this.Serial_comboBox.Text, out num);
                    if (flag && num >= 0 && num <= 256)
                    {
                        // SetAndBurn is only ever set to true in this method, never cleared. It is
                        // also left untouched on the "Default" path and on every rejection.
                        if (this.SetAndBurn_checkBox.Checked)
                        {
                            this.SetAndBurn = true;
                        }
                        result = true;
                    }
                    else
                    {
                        // The message quotes the rejected text so the user can see what was typed.
                        text = "The USB serial number: \"" + this.Serial_comboBox.Text + "\" is not a number between 0-256\n";
                        text += "Please enter a valid number or select the 'Default' option.";
                        MessageBox.Show(text, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        result = false;
                    }
                }
            }
            else
            {
                // Empty text reaches here before any parsing.
                text = "The USB serial number is empty.\n";
                text += "Please enter a valid number (0-255) or select the 'Default' option.";
                MessageBox.Show(text, "Invalid Serial Number", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }
            return result;
        }
        /// <summary>
        /// Each of the three UART combo boxes must be non-empty; their contents are not checked.
        /// The combined condition shows one message, whichever box is empty.
        /// </summary>
        private bool VerifyBurningUartFieldsMethod()
        {
            string text = string.Empty;
            bool result;
            if (this.UartCom_comboBox.Text.Equals(string.Empty) || this.UartBaudRate_comboBox.Text.Equals(string.Empty) || this.UartFlowControl_comboBox.Text.Equals(string.Empty))
            {
                text = "One or more Uart burning field is empty.\nPlease enter a valid value for every field in the UART options.";
                MessageBox.Show(text, "Invalid UART fields", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }
            else
            {
                result = true;
            }
            return result;
        }
        /// <summary>
        /// Takes everything after the first "COM" in the recovery port text and parses it as the
        /// port number. Example: "COM12" finds the index 0, takes the substring from 3, which is
        /// "12", and returns 12. Empty text, or text without "COM", returns 0. If anything other
        /// than digits follows the number, for instance "COM7)", int.Parse throws FormatException.
        /// IndexOf here is case-sensitive, so "com3" returns 0.
        /// </summary>
        public override int GetRecoveryPortNumber()
        {
            string text;
            if (this.InvokeRequired)
            {
                text = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    // Only the read runs on the UI thread; the parsing below runs on the calling
                    // thread.
                    text = this.Ports_comboBox.Text;
                });
                if (!text.Equals(string.Empty))
                {
                    // IndexOf finds the first match. Example: for "Port COM3" it returns 5, so the
                    // substring starts at 5 + 3 = 8 and yields "3".
                    int num = text.IndexOf("COM");
                    if (num != -1)
                    {
                        text = text.Substring(num + "COM".Length);
                        return int.Parse(text);
                    }
                }
                // 0 means "no port found"; callers cannot tell an empty box from text without
                // "COM".
                return 0;
            }
            // Same parsing as the marshalled branch, reading the control directly.
            text = this.Ports_comboBox.Text;
            if (!text.Equals(string.Empty))
            {
                int num = text.IndexOf("COM");
                if (num != -1)
                {
                    text = text.Substring(num + "COM".Length);
                    return int.Parse(text);
                }
            }
            return 0;
        }
        /// <summary>
        /// Parses the recovery baud rate text as an int. Example: "115200" gives 115200. Empty text
        /// gives 0. Any other non-numeric text makes int.Parse throw FormatException, because
        /// VerifyRevoceryBaudrateField only checks emptiness.
        /// </summary>
        public override int GetRecoveryBaudrate()
        {
            string text;
            if (this.InvokeRequired)
            {
                text = string.Empty;
                this.Invoke((MethodInvoker)delegate
                {
                    // Invoke waits for the UI thread to copy the text before the parse below runs.
                    text = this.RecoveryBaudRate_comboBox.Text;
                });
                if (!text.Equals(string.Empty))
                {
                    return int.Parse(text);
                }
                return 0;
            }
            else
            {
                // On the UI thread the text is read straight from the control into a separate
                // local and parsed the same way.
                string text2 = this.RecoveryBaudRate_comboBox.Text;
                if (!text2.Equals(string.Empty))
                {
                    return int.Parse(text2);
                }
                return 0;
            }
        }
        /// <summary>
        /// Returns the name typed in GenericPartitionEditable_textBox, a different control from
        /// GenericPartition_textBox, which holds the file path that VerifyImagesMethod checks. An
        /// unticked GenericPartition gives an empty string. This method has no InvokeRequired
        /// check, so it reads the controls on whatever thread calls it.
        /// </summary>
        public override string GetGenericPartitionName()
        {
            if (this.GenericPartition_checkBox.Checked)
            {
                return this.GenericPartitionEditable_textBox.Text.ToString();
            }
            return string.Empty;
        }
        /// <summary>
        /// Runs the first-phase collection on the UI thread when needed. The List reference is
        /// passed through the args array, and the worker only calls Add on that same object. The
        /// caller's list therefore holds the new entries once the blocking Invoke returns.
        /// </summary>
        public override void GetImagesForFirstPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                AdvancedBurningLayout_BranFlakes.GetImagesForFirstPhaseDelegate method = new AdvancedBurningLayout_BranFlakes.GetImagesForFirstPhaseDelegate(this.GetImagesForFirstPhaseMethod);
                object[] args = new object[]
                {
                    images
                };
                // Invoke is synchronous, so the list is fully filled before this method returns.
                this.Invoke(method, args);
                return;
            }
            this.GetImagesForFirstPhaseMethod(ref images);
        }
        /// <summary>
        /// Appends to the list without clearing it, in fixed order: SystemHeader uses script index
        /// 0, Uboot index 1, FlexiblePartitionMap index 2, then ConfigurationRecords. Example:
        /// SystemHeader ticked plus ConfigurationRecords ticked with the placeholder adds
        /// scriptsForBranFlakes[0].scriptPath and then scriptsForBranFlakes[8].scriptPath. The set
        /// of ticked boxes here matches the four that VerifyAnyFieldSelection tests first.
        /// </summary>
        private void GetImagesForFirstPhaseMethod(ref List<string> images)
        {
            string item = string.Empty;
            if (this.SystemHeader_checkBox.Checked)
            {
                // Each add reads scriptsForBranFlakes by a fixed index, so that collection must
                // hold at least three entries for these rows, and at least nine when
                // ConfigurationRecords is ticked.
                item = ApplicationSettings.scriptsForBranFlakes[0].scriptPath;
                images.Add(item);
            }
            if (this.Uboot_checkBox.Checked)
            {
                item = ApplicationSettings.scriptsForBranFlakes[1].scriptPath;
                images.Add(item);
            }
            if (this.FlexiblePartitionMap_checkBox.Checked)
            {
                item = ApplicationSettings.scriptsForBranFlakes[2].scriptPath;
                images.Add(item);
            }
            if (this.ConfigurationRecords_checkBox.Checked)
            {
                // The placeholder means the script at index 8 is added by itself, with no user
                // file.
                if (this.ConfigurationRecords_TextBox.Text.Equals("Using Default Image"))
                {
                    item = ApplicationSettings.scriptsForBranFlakes[8].scriptPath;
                    images.Add(item);
                    // This return exits after the last step anyway, so it only skips the file
                    // branch below.
                    return;
                }
                // A ticked row whose path does not exist adds nothing here and gives no message.
                // VerifyImagesMethod is the place that reports that case.
                if (File.Exists(this.ConfigurationRecords_TextBox.Text))
                {
                    // The user's path and the index-8 script path are both passed to AddUserImage,
                    // and whatever string it returns is appended.
                    item = this.AddUserImage(this.ConfigurationRecords_TextBox.Text, ApplicationSettings.scriptsForBranFlakes[8].scriptPath);
                    images.Add(item);
                }
            }
        }
        /// <summary>
        /// Runs the second-phase collection on the UI thread when needed, passing the caller's list
        /// the same way as GetImagesForFirstPhase.
        /// </summary>
        public override void GetImagesForSecondPhase(ref List<string> images)
        {
            if (this.InvokeRequired)
            {
                AdvancedBurningLayout_BranFlakes.GetImagesForSecondPhaseDelegate method = new AdvancedBurningLayout_BranFlakes.GetImagesForSecondPhaseDelegate(this.GetImagesForSecondPhaseMethod);
                object[] args = new object[]
                {
                    images
                };
                this.Invoke(method, args);
                return;
            }
            this.GetImagesForSecondPhaseMethod(ref images);
        }
        /// <summary>
        /// The second phase depends on no checkbox in this file. It hands the list to GetBankImage
        /// together with the static ImageBurnToolController.ActiveBank. That value is read at call
        /// time, so it reflects the bank selected at the moment the second phase is requested.
        /// </summary>
        private void GetImagesForSecondPhaseMethod(ref List<string> images)
        {
            this.GetBankImage(ImageBurnToolController.ActiveBank, ref images);
        }
    }
}
