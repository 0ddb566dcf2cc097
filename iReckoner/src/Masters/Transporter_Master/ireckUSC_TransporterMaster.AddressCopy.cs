/*
 * Copies one address block on the transporter form into another when one of three CheckEdit boxes
 * is ticked, and clears it again when the box is unticked. The boxes copy current to
 * correspondence, current to permanent, or correspondence to permanent. A single handler works out
 * which box raised the event by comparing the sender's Name with each box, and both directions run
 * through it. Ticking copies ten fields and makes the target editors read-only, while unticking
 * blanks them and makes them editable again. Only one of the two sources may fill the permanent
 * address at a time. The class's Dispose releases the designer's component container.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace iReckoner.Masters.Transporter_Master
{
    public partial class ireckUSC_TransporterMaster : UserControl
    {
        /// <summary>
        /// Works out which box fired by comparing Name strings, not references, so each box needs a
        /// distinct Name. Any exception is caught and reported to the user instead of being thrown.
        /// </summary>
        public void CurrentToCorres_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Throws InvalidCastException if the sender is not a CheckEdit. The catch below
                // turns that into an error dialog.
                CheckEdit chk = (CheckEdit)sender;

                // Only a fully Checked state copies. Unchecked and Indeterminate both fall into
                // the clearing branch.
                if (chk.CheckState == CheckState.Checked)
                {
                    // The permanent address accepts one source. If correspondence-to-permanent is
                    // already ticked, this tick is reverted and nothing is copied.
                    if (chk.Name == CurrentToPerm.Name)
                    {
                        if (CorresToPerm.Checked == true)
                        {
                            // If this handler is also attached to this box, the reset runs it
                            // again as an untick. That run finds CorresToPerm checked and takes
                            // the empty branch, so the permanent fields keep their existing copy.
                            CurrentToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            // The return stops the copy below from overwriting the permanent
                            // address that the other box supplied.
                            return;
                        }
                    }
                    // Mirror of the guard above, for when current-to-permanent is already ticked.
                    if (chk.Name == CorresToPerm.Name)
                    {
                        if (CurrentToPerm.Checked == true)
                        {
                            CorresToPerm.Checked = false;
                            XtraMessageBox.Show("Only one address can be copied.", "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }

                    // At most one branch of this chain runs, chosen by the sender's Name. A sender
                    // that matches none of the three boxes changes nothing.
                    if (chk.Name == CurrentToCorres.Name)
                    {
                        CorrAdd1.Text = CurrentAdd1.Text;
                        CorrAdd2.Text = CurrentAdd2.Text;
                        // Country and state are lookup editors, so their EditValue (the selected
                        // key) is copied, not their display text.
                        CorrCountryId.EditValue = CurrentCountryId.EditValue;
                        CorrState.EditValue = CurrentState.EditValue;
                        CorrCity.Text = CurrentCity.Text;
                        CorrEmail.Text = CurrentEmail.Text;
                        CorrFax.Text = CurrentFax.Text;
                        CorrZip.Text = CurrentZip.Text;
                        CorrTelephone.Text = CurrentTelephone.Text;
                        CorrTelex.Text = CurrentTelex.Text;

                        // The copy is a one-time snapshot. Later edits to the current address are
                        // not carried over. Locking the target stops it from being edited while
                        // the box stays ticked.
                        CorrAdd1.Properties.ReadOnly = true;
                        CorrAdd2.Properties.ReadOnly = true;
                        CorrCountryId.Properties.ReadOnly = true;
                        CorrState.Properties.ReadOnly = true;
                        CorrCity.Properties.ReadOnly = true;
                        CorrEmail.Properties.ReadOnly = true;
                        CorrFax.Properties.ReadOnly = true;
                        CorrZip.Properties.ReadOnly = true;
                        CorrTelephone.Properties.ReadOnly = true;
                        CorrTelex.Properties.ReadOnly = true;
                    }
                    else if (chk.Name == CurrentToPerm.Name)
                    {
                        // Same ten-field copy and lock as above, with the permanent address as the
                        // target.
                        PerAdd1.Text = CurrentAdd1.Text;
                        PerAdd2.Text = CurrentAdd2.Text;
                        PerCountryId.EditValue = CurrentCountryId.EditValue;
                        PerState.EditValue = CurrentState.EditValue;
                        PerCity.Text = CurrentCity.Text;
                        PerEmail.Text = CurrentEmail.Text;
                        PerFax.Text = CurrentFax.Text;
                        PerZip.Text = CurrentZip.Text;
                        PerTelephone.Text = CurrentTelephone.Text;
                        PerTelex.Text = CurrentTelex.Text;

                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;
                    }
                    else if (chk.Name == CorresToPerm.Name)
                    {
                        // Copies whatever the correspondence fields hold at this moment. If
                        // current-to-correspondence is ticked, that is the current address as
                        // copied earlier.
                        PerAdd1.Text = CorrAdd1.Text;
                        PerAdd2.Text = CorrAdd2.Text;
                        PerCountryId.EditValue = CorrCountryId.EditValue;
                        PerState.EditValue = CorrState.EditValue;
                        PerCity.Text = CorrCity.Text;
                        PerEmail.Text = CorrEmail.Text;
                        PerFax.Text = CorrFax.Text;
                        PerZip.Text = CorrZip.Text;
                        PerTelephone.Text = CorrTelephone.Text;
                        PerTelex.Text = CorrTelex.Text;

                        PerAdd1.Properties.ReadOnly = true;
                        PerAdd2.Properties.ReadOnly = true;
                        PerCountryId.Properties.ReadOnly = true;
                        PerState.Properties.ReadOnly = true;
                        PerCity.Properties.ReadOnly = true;
                        PerEmail.Properties.ReadOnly = true;
                        PerFax.Properties.ReadOnly = true;
                        PerZip.Properties.ReadOnly = true;
                        PerTelephone.Properties.ReadOnly = true;
                        PerTelex.Properties.ReadOnly = true;
                    }
                }
                else
                {
                    // Unticking clears the target only when no other box still feeds it.
                    if (chk.Name == CurrentToPerm.Name || chk.Name == CorresToPerm.Name)
                    {
                        if (chk.Name == CurrentToPerm.Name)
                        {
                            // This empty branch is deliberate. When correspondence-to-permanent is
                            // still ticked, the permanent fields belong to that box and are left
                            // as they are. The conflict guard reaches this path when it reverts a
                            // tick.
                            if (CorresToPerm.Checked == true)
                            {
                            }
                            else
                            {
                                // Text editors are cleared with empty strings.
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                // The lookup editors are cleared with DBNull.Value, which removes
                                // the selection instead of setting a blank key.
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";

                                // Makes the fields editable again so the user can type an address
                                // by hand.
                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }
                        }
                        else if (chk.Name == CorresToPerm.Name)
                        {
                            // Mirror of the check above. If current-to-permanent still owns the
                            // permanent address, it stays untouched.
                            if (CurrentToPerm.Checked == true)
                            {
                            }
                            else
                            {
                                PerAdd1.Text = "";
                                PerAdd2.Text = "";
                                PerCountryId.EditValue = DBNull.Value;
                                PerState.EditValue = DBNull.Value;
                                PerCity.Text = "";
                                PerEmail.Text = "";
                                PerFax.Text = "";
                                PerZip.Text = "";
                                PerTelephone.Text = "";
                                PerTelex.Text = "";

                                PerAdd1.Properties.ReadOnly = false;
                                PerAdd2.Properties.ReadOnly = false;
                                PerCountryId.Properties.ReadOnly = false;
                                PerState.Properties.ReadOnly = false;
                                PerCity.Properties.ReadOnly = false;
                                PerEmail.Properties.ReadOnly = false;
                                PerFax.Properties.ReadOnly = false;
                                PerZip.Properties.ReadOnly = false;
                                PerTelephone.Properties.ReadOnly = false;
                                PerTelex.Properties.ReadOnly = false;
                            }

                        }
                    }
                    else if (chk.Name == CurrentToCorres.Name)
                    {
                        // Clears only the correspondence fields. A permanent address copied from
                        // them through correspondence-to-permanent keeps its values and stays
                        // read-only.
                        CorrAdd1.Text = "";
                        CorrAdd2.Text = "";
                        CorrCountryId.EditValue = DBNull.Value;
                        CorrState.EditValue = DBNull.Value;
                        CorrCity.Text = "";
                        CorrEmail.Text = "";
                        CorrFax.Text = "";
                        CorrZip.Text = "";
                        CorrTelephone.Text = "";
                        CorrTelex.Text = "";

                        CorrAdd1.Properties.ReadOnly = false;
                        CorrAdd2.Properties.ReadOnly = false;
                        CorrCountryId.Properties.ReadOnly = false;
                        CorrState.Properties.ReadOnly = false;
                        CorrCity.Properties.ReadOnly = false;
                        CorrEmail.Properties.ReadOnly = false;
                        CorrFax.Properties.ReadOnly = false;
                        CorrZip.Properties.ReadOnly = false;
                        CorrTelephone.Properties.ReadOnly = false;
                        CorrTelex.Properties.ReadOnly = false;

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the handler ends here, including a sender that is not a
                // CheckEdit. The error is shown in a dialog and the form stays open.
                MessageBox.Show(ex.Message, "iReckoner", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call. When disposing is
            // false, only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs on both paths, so UserControl always releases its own handles.
            base.Dispose(disposing);
        }
    }
}
