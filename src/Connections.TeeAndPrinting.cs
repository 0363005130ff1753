/*
 * Event handlers for the single plate and tee inputs of the shear-connection form. Each handler
 * turns a keystroke, focus change, radio button or checkbox into a change of the shared
 * _shearConnectionsModel. It then calls Refreshing, and for most text boxes SaveUndo, so the
 * design is recomputed and an undo step is stored. Numeric boxes share one cycle: Enter snapshots
 * the text into textInControl, KeyPress filters characters and commits on the Enter key, and Leave
 * commits only after IsValidNumber passes. Strength boxes are first raised to a minimum that
 * depends on the units. Panel Paint handlers redraw the views, and two print documents step
 * through report pages using the shared page counter, which they pass by reference to the report
 * services.
 */
using CoreModel;
using Steel_db;
using System;
using System.Windows.Forms;

namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Unlike the edge and length boxes, the eccentricity box lets '-' through, so a negative
        /// value can be typed. Key code 8 is backspace, which is kept so text can be deleted.
        /// </summary>
        private void textBoxPlateEccentricity_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any key outside the allowed set is swallowed by setting Handled. Enter (13) is
                // swallowed here too, because it is neither a digit nor allowed punctuation, but
                // the handler does not stop and goes on to the commit check below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
                    e.Handled = true;
                // Only Enter commits. Every other key returns after filtering, so typing alone
                // never triggers a recalculation.
                if (e.KeyChar != 13)
                    return;
                // The snapshot is taken again at commit time, so textInControl holds the text just
                // committed rather than the text the box had on entry.
                textInControl = ActiveControl.Text;
                Refreshing(true);
                // SaveUndo runs only after Refreshing has returned. If Refreshing throws, no undo
                // step is recorded.
                SaveUndo();
            }
            catch (FormatException)
            {
                // Only a FormatException raised during the refresh is turned into this message;
                // any other exception type still propagates out of the handler.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Records the text the box held when it received focus, in the textInControl field that
        /// every numeric box on the form writes to.
        /// </summary>
        private void textBoxPlateLengthWelded_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBoxPlateLengthWelded_Leave(object sender, EventArgs e)
        {
            // An empty or non-numeric box is never recalculated. The message is shown and focus is
            // pulled back, so the user cannot leave until a number is typed.
            if (IsValidNumber(textBoxPlateLengthWelded.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateLengthWelded.Focus();
            }
        }

        /// <summary>
        /// Same commit-on-Enter cycle as the eccentricity box, but '-' is absent from the allowed
        /// keys, so a minus sign cannot be typed into the welded length.
        /// </summary>
        private void textBoxPlateLengthWelded_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Stores the horizontal edge text on focus in the shared textInControl field.
        /// </summary>
        private void textBoxPlateHorEdge_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// A valid entry is recalculated and recorded for undo. An invalid one shows the message
        /// and takes focus back to this box.
        /// </summary>
        private void textBoxPlateHorEdge_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateHorEdge.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateHorEdge.Focus();
            }
        }

        /// <summary>
        /// Digits, backspace, '.' and ',' pass; both separators are allowed because the text is
        /// parsed elsewhere.
        /// </summary>
        private void textBoxPlateHorEdge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Stores the vertical edge text on focus, overwriting whatever the previously focused box
        /// left in textInControl.
        /// </summary>
        private void textBoxPlateVerticalEdge_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Same validate-or-refocus rule as the other plate boxes.
        /// </summary>
        private void textBoxPlateVerticalEdge_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateVerticalEdge.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateVerticalEdge.Focus();
            }
        }

        /// <summary>
        /// Enter commits the vertical edge; other keys are only filtered.
        /// </summary>
        private void textBoxPlateVerticalEdge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Opens the section picker preloaded with the current tee designation. On OK it copies the
        /// picked dimensions into the model.
        /// </summary>
        private void buttonTeeAISC_Click(object sender, EventArgs e)
        {
            Form1 form1 = new Form1(_shearConnectionsModel.UnitsVariables.Units);
            form1.Origin = "Connections";
            // For any section database other than "EU", the picker's tab pages are trimmed.
            if (UserSettings.SectionDatabase != "EU")
            {
                // Tabs are removed from the highest index down, so each removal leaves the indexes
                // still to be removed unchanged. Afterwards only the page that was at index 9,
                // plus any beyond 13, remains.
                form1.tabControl.TabPages.RemoveAt(13);
                form1.tabControl.TabPages.RemoveAt(12);
                form1.tabControl.TabPages.RemoveAt(11);
                form1.tabControl.TabPages.RemoveAt(10);
                form1.tabControl.TabPages.RemoveAt(8);
                form1.tabControl.TabPages.RemoveAt(7);
                form1.tabControl.TabPages.RemoveAt(6);
                form1.tabControl.TabPages.RemoveAt(5);
                form1.tabControl.TabPages.RemoveAt(4);
                form1.tabControl.TabPages.RemoveAt(3);
                form1.tabControl.TabPages.RemoveAt(2);
                form1.tabControl.TabPages.RemoveAt(1);
                form1.tabControl.TabPages.RemoveAt(0);
            }
            // Shape and Section are set before ShowDialog, so the dialog opens on the WT list with
            // the model's current tee selected.
            form1.Shape = "WT";
            form1.Section = _shearConnectionsModel.Properties.TeeDesignation;
            // Cancelling or closing the dialog returns here and leaves the model unchanged.
            if (form1.ShowDialog() != DialogResult.OK)
                return;
            _shearConnectionsModel.Properties.TeeDesignation = form1.Section;
            _shearConnectionsModel.Properties.Depth_tee = form1.Depth;
            _shearConnectionsModel.Properties.Bf_tee = form1.Bf;
            _shearConnectionsModel.Properties.Tw_tee = form1.Tw;
            _shearConnectionsModel.Properties.Tf_tee = form1.Tf;
            _shearConnectionsModel.Properties.Kdes_tee = form1.Kdes;
            // The values copied above are in the picker's units. Conversion must come after all
            // five assignments so that every tee dimension is converted.
            ConvertIntoAlnorioUnitFromDbUnit("tee");
            // Refreshing is called with false here, and no undo step is saved for a section
            // change.
            Refreshing(false);
        }

        /// <summary>
        /// CheckedChanged fires for the button gaining the check and for the one losing it. Writing
        /// both states keeps the field right whichever event arrives, e.g. unchecking Bolted stores
        /// "Welded".
        /// </summary>
        private void radioButtonTeeSupportBolted_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTeeSupportBolted.Checked)
                _shearConnectionsModel.Geometry.TeeSupportConn = "Bolted";
            else
                _shearConnectionsModel.Geometry.TeeSupportConn = "Welded";
            Refreshing(true);
        }

        /// <summary>
        /// Same two-state mapping for the tee-to-beam connection type.
        /// </summary>
        private void radioButtonTeeBeamBolted_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonTeeBeamBolted.Checked)
                _shearConnectionsModel.Geometry.TeeBeamConn = "Bolted";
            else
                _shearConnectionsModel.Geometry.TeeBeamConn = "Welded";
            Refreshing(true);
        }
        /// <summary>
        /// Stores the tee eccentricity text on focus.
        /// </summary>
        private void textBoxTeeEccentricity_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Invalid text keeps focus in the tee eccentricity box until a number is entered.
        /// </summary>
        private void textBoxTeeEccentricity_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeEccentricity.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeEccentricity.Focus();
            }
        }

        /// <summary>
        /// As with the plate eccentricity, '-' is accepted so a negative tee eccentricity can be
        /// typed.
        /// </summary>
        private void textBoxTeeEccentricity_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Stores the tee welded length text on focus.
        /// </summary>
        private void textBoxTeeLengthWelded_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Valid text is recalculated and recorded for undo; otherwise the message is shown and
        /// focus returns.
        /// </summary>
        private void textBoxTeeLengthWelded_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeLengthWelded.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeLengthWelded.Focus();
            }
        }

        /// <summary>
        /// No minus sign is accepted for the tee welded length.
        /// </summary>
        private void textBoxTeeLengthWelded_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Stores the tee horizontal edge text on focus.
        /// </summary>
        private void textBoxTeeHorizontalEdge_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Same validate-or-refocus rule for the tee horizontal edge.
        /// </summary>
        private void textBoxTeeHorizontalEdge_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeHorizontalEdge.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeHorizontalEdge.Focus();
            }
        }

        /// <summary>
        /// Enter commits the tee horizontal edge; other keys are only filtered.
        /// </summary>
        private void textBoxTeeHorizontalEdge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Stores the tee vertical edge text on focus.
        /// </summary>
        private void textBoxTeeVerticalEdge_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Same validate-or-refocus rule for the tee vertical edge.
        /// </summary>
        private void textBoxTeeVerticalEdge_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeVerticalEdge.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeVerticalEdge.Focus();
            }
        }

        /// <summary>
        /// Enter commits the tee vertical edge; other keys are only filtered.
        /// </summary>
        private void textBoxTeeVerticalEdge_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar != 13)
                    return;
                textInControl = ActiveControl.Text;
                Refreshing(true);
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        /// <summary>
        /// Scrolling invalidates the panel so the next Paint redraws the content at its new offset.
        /// </summary>
        private void panelCondensed_Scroll(object sender, ScrollEventArgs e)
        {
            panelCondensed.Invalidate();
        }

        /// <summary>
        /// The condensed view is regenerated on every paint rather than cached.
        /// </summary>
        private void panelCondensed_Paint(object sender, PaintEventArgs e)
        {
            Condensed();
        }

        /// <summary>
        /// Taking focus on mouse entry lets the mouse wheel scroll this panel, since WinForms sends
        /// wheel messages to the focused control.
        /// </summary>
        private void panelCondensed_MouseEnter(object sender, EventArgs e)
        {
            panelCondensed.Focus();
        }

        /// <summary>
        /// Invalidation after scrolling makes the detailed view repaint at the new position.
        /// </summary>
        private void panelDetailed_Scroll(object sender, ScrollEventArgs e)
        {
            panelDetailed.Invalidate();
        }

        /// <summary>
        /// The detailed view is regenerated on every paint.
        /// </summary>
        private void panelDetailed_Paint(object sender, PaintEventArgs e)
        {
            Detailed();
        }

        /// <summary>
        /// Focus follows the mouse so wheel scrolling reaches the detailed panel.
        /// </summary>
        private void panelDetailed_MouseEnter(object sender, EventArgs e)
        {
            panelDetailed.Focus();
        }

        /// <summary>
        /// The graph panel is drawn entirely by Render on each paint.
        /// </summary>
        private void panelGraph_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }

        /// <summary>
        /// Resets the counter so each condensed print job starts at page 1. The total is fixed at
        /// 2.
        /// </summary>
        private void printDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            page = 1;
            _shearConnectionsModel.GlobalVariables.TotalPages = 2;
        }

        /// <summary>
        /// Each call prints the page the shared counter names. Page is passed by reference, so the
        /// report service can move it on between calls.
        /// </summary>
        private void OnPrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (page == 1)
            {
                _condensedReportService.Header(e, _shearConnectionsModel);
                // Page1 also fills the controlling limit state, strengths and factor fields
                // through ref, so those values are set by the time later pages run.
                _condensedReportService.Page1(e, _shearConnectionsModel, ref page, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            }
            else if (page == 2)
            {
                _condensedReportService.Header(e, _shearConnectionsModel);
                _condensedReportService.Page2(e, _shearConnectionsModel, ref page);
            }
            else
            {
                // A counter of 3 prints only the header. Any value above 3 prints nothing.
                if (page != 3)
                    return;
                _condensedReportService.Header(e, _shearConnectionsModel);
            }
        }

        /// <summary>
        /// Chooses 4 or 5 detailed pages from detailedLength minus fixed offsets that differ
        /// between pre-combined and separate loads.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            page = 1;
            if (_shearConnectionsModel.Loads.PreCombined == "y")
            {
                // With PreCombined "y", the offsets total 2390. For example, a detailedLength of
                // 2600 leaves 210, which is under 220, so 4 pages; 2700 leaves 310, so 5 pages.
                if (detailedLength - 500 - 1890 < 220)
                    _shearConnectionsModel.GlobalVariables.TotalPages = 4;
                else
                    _shearConnectionsModel.GlobalVariables.TotalPages = 5;
            }
            else
            {
                // For other loads the offsets total 2350. A detailedLength of 2500 leaves 150,
                // giving 4 pages, while 2600 leaves 250, giving 5.
                if (detailedLength - 900 - 1450 < 220)
                    _shearConnectionsModel.GlobalVariables.TotalPages = 4;
                else
                    _shearConnectionsModel.GlobalVariables.TotalPages = 5;
            }
        }

        /// <summary>
        /// Dispatches on the shared page counter. Pages 1 to 4 pass endCoord and the controlling
        /// values by reference, so each page can continue from where the previous one stopped.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            if (page == 1)
            {
                _detailedReportService.Header(e, _shearConnectionsModel);
                _detailedReportService.Page10(e, _shearConnectionsModel, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            }
            else if (page == 2)
            {
                _detailedReportService.Header(e, _shearConnectionsModel);
                _detailedReportService.Page20(e, _shearConnectionsModel, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            }
            else if (page == 3)
            {
                _detailedReportService.Header(e, _shearConnectionsModel);
                _detailedReportService.Page30(e, _shearConnectionsModel, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            }
            else if (page == 4)
            {
                _detailedReportService.Header(e, _shearConnectionsModel);
                _detailedReportService.Page40(e, _shearConnectionsModel, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            }
            else
            {
                // Only page 5 remains. Any counter above 5 prints nothing.
                if (page != 5)
                    return;
                _detailedReportService.Header(e, _shearConnectionsModel);
                // Page50 takes only the counter by reference, not the drawing position or
                // controlling values.
                _detailedReportService.Page50(e, _shearConnectionsModel, ref page);
            }
        }
        /// <summary>
        /// Any keystroke in the project box shows a notice that points the user to the project
        /// settings instead.
        /// </summary>
        private void textBoxProject_KeyPress(object sender, KeyPressEventArgs e)
        {
            MessageBox.Show("Please enter the project information in the Project Manager under Settings | Information", "Project Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        /// <summary>
        /// Hands the address to the shell, which opens it in the default browser.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.steeldesigner.example/steel/#documentation");
        }
        /// <summary>
        /// After validation, a yield strength below the unit-dependent minimum is replaced by that
        /// minimum before recalculation.
        /// </summary>
        private void textBoxSupportFy_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxSupportFy.Text))
            {
                double minimumStrength;
                // The minimum is 1.0 for "us", 7.0 for "si", and 70.0 for any other units value.
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                // Parsed with the current culture. For example, in "si" units an entry of 5 is
                // below 7, so the box is rewritten to "7" and Refreshing sees 7.
                if (Convert.ToDouble(textBoxSupportFy.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxSupportFy.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxSupportFy.Focus();
            }
        }

        /// <summary>
        /// Applies the same unit-dependent floor to the support's tensile strength.
        /// </summary>
        private void textBoxSupportFu_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxSupportFu.Text))
            {
                double minimumStrength;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                if (Convert.ToDouble(textBoxSupportFu.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxSupportFu.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxSupportFu.Focus();
            }
        }

        /// <summary>
        /// Only the checked state writes the support type. SetPreviouslySelectedDatabaseRecord and
        /// Refreshing run on both the check and uncheck events, so a switch between radio buttons
        /// triggers them twice.
        /// </summary>
        private void radioButton_HSSColumn_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HSSColumn.Checked)
                _shearConnectionsModel.Geometry.SupportType = "HSS-Column";
            // Restores the database record matching the newly chosen support type.
            SetPreviouslySelectedDatabaseRecord("Support");
            Refreshing(true);
        }

        private void radioButton_HSSBeam_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HSSBeam.Checked)
                _shearConnectionsModel.Geometry.SupportType = "HSS-Beam";
            SetPreviouslySelectedDatabaseRecord("Support");
            Refreshing(true);
        }

        /// <summary>
        /// Sets the beam type when checked, then restores the matching beam record and refreshes on
        /// both the check and the uncheck event.
        /// </summary>
        private void radioButton_W_Beam_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_W_Beam.Checked)
                _shearConnectionsModel.Geometry.BeamType = "W-Beam";
            SetPreviouslySelectedDatabaseRecord("Beam");
            Refreshing(true);
        }

        private void radioButton_HSS_Beam_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_HSS_Beam.Checked)
                _shearConnectionsModel.Geometry.BeamType = "HSS-Beam";
            SetPreviouslySelectedDatabaseRecord("Beam");
            Refreshing(true);
        }

        /// <summary>
        /// The model's through-plate flag mirrors the checkbox state directly.
        /// </summary>
        private void checkBox_ThroughPlate_CheckedChanged(object sender, EventArgs e)
        {
            _shearConnectionsModel.Geometry.ThroughPlate = checkBox_ThroughPlate.Checked;
            Refreshing(true);
        }

        /// <summary>
        /// Two-state mapping: unchecking Short Face stores "Long Face".
        /// </summary>
        private void radioButton_ShortFace_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ShortFace.Checked)
                _shearConnectionsModel.Geometry.ConnectingFace = "Short Face";
            else
                _shearConnectionsModel.Geometry.ConnectingFace = "Long Face";
            Refreshing(true);
        }

        /// <summary>
        /// The thread-exclusion flag mirrors the checkbox state directly, and the design is
        /// refreshed.
        /// </summary>
        private void checkBox_ThreadsExcluded_CheckedChanged(object sender, EventArgs e)
        {
            _shearConnectionsModel.Materials.ThreadsExcluded = checkBox_ThreadsExcluded.Checked;
            Refreshing(true);
        }
        /// <summary>
        /// Opens the linked page through the shell.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.steeldesigner.example/category/structural-steel-design/");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.steeldesigner.example/steel-5-release/");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.steeldesigner.example/how-to-design-shear-connections/");
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.steeldesigner.example/shear-connections-overview-of-the-design-process/");
        }

        /// <summary>
        /// The plate yield strength uses the same floor: 1.0, 7.0 or 70.0 by units.
        /// </summary>
        private void textBoxPlateFy_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateFy.Text))
            {
                double minimumStrength;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                if (Convert.ToDouble(textBoxPlateFy.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxPlateFy.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateFy.Focus();
            }
        }

        /// <summary>
        /// The plate tensile strength is floored the same way before refresh and undo.
        /// </summary>
        private void textBoxPlateFu_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateFu.Text))
            {
                double minimumStrength;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                if (Convert.ToDouble(textBoxPlateFu.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxPlateFu.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateFu.Focus();
            }
        }

        /// <summary>
        /// The tee yield strength is floored by units before recalculation.
        /// </summary>
        private void textBoxTeeFy_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeFy.Text))
            {
                double minimumStrength;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                if (Convert.ToDouble(textBoxTeeFy.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxTeeFy.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeFy.Focus();
            }
        }

        /// <summary>
        /// The tee tensile strength is floored by units before recalculation.
        /// </summary>
        private void textBoxTeeFu_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxTeeFu.Text))
            {
                double minimumStrength;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                    minimumStrength = 1.0;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                    minimumStrength = 7.0;
                else
                    minimumStrength = 70.0;
                if (Convert.ToDouble(textBoxTeeFu.Text, System.Globalization.CultureInfo.CurrentCulture) < minimumStrength)
                    textBoxTeeFu.Text = minimumStrength.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxTeeFu.Focus();
            }
        }
        /// <summary>
        /// Standard WinForms disposal: the designer's components container is released only when
        /// disposing managed resources and only if it exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
