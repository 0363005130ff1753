/*
 * Handles the form's close, the precombined-load switch, and the text boxes for beam gap, copes,
 * angle sizes, eccentricity, welded length and edge distances. Every box follows one cycle. On
 * Enter its text is stored in the shared textInControl field. On KeyPress only digits, backspace,
 * '.' and ',' get through (the eccentricity box also takes '-'), and the Enter key commits. On
 * Leave the text is checked with IsValidNumber. A commit may first clamp the value against bounds
 * read from _shearConnectionsModel at that moment, then calls Refreshing(true) and SaveUndo in
 * that order.
 */
using System;

namespace Connections {
    public partial class Connections {
        /// <summary>
        /// Any close, including the window's close box, reports OK. Refreshing runs before
        /// SaveInput, so the input is saved after the final refresh.
        /// </summary>
        private void Connections_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
            DialogResult = System.Windows.Forms.DialogResult.OK;

            Refreshing(true);
            SaveInput();
        }

        /// <summary>
        /// This fires both when the radio is checked and when it is cleared because its partner was
        /// picked, so the flag ends as 'y' or 'n' either way. Connections_Load setting these radios
        /// can also raise it.
        /// </summary>
        private void radioButtonPreCombined_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonPreCombined.Checked) {
                _shearConnectionsModel.Loads.PreCombined = "y";
            }
            else {
                _shearConnectionsModel.Loads.PreCombined = "n";
            }

            //Load combinations
            _calculationsService.LoadCombinations(_shearConnectionsModel);

            // Runs after LoadCombinations, so it works on the rebuilt combinations, and before the
            // refresh.
            UpdateInput(false);

            Refreshing(true);
        }

        private void textBoxBeamGap_Enter(object sender, EventArgs e) {
            // Stores the box's text at focus time in textInControl, a field every Enter handler
            // here writes for its own box. The Enter-key commit later overwrites it with the
            // committed text.
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// The gap is capped at the connector width minus both horizontal edges. Example: width 6.0
        /// and edge 1.5 give a maximum of 3.0, formatted "3.0". The text is parsed with the current
        /// culture, so "," or "." must match it. Text that is not a number is refused with a
        /// message, as empty text is.
        /// </summary>
        private void textBoxBeamGap_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxBeamGap.Text)) {
                // The comparison is strict, so a value equal to the cap is kept as typed: with the
                // cap at 3.0, '3' stays '3' and is not rewritten as '3.0'.
                if (Convert.ToDouble(textBoxBeamGap.Text, System.Globalization.CultureInfo.CurrentCulture) >
                    _shearConnectionsModel.Calculations.ConnectorWidth -
                    _shearConnectionsModel.Calculations.ConnectorHorizontalEdge * 2) {
                    // F1 keeps one decimal place, so width 6.5 with edge 1.25 writes '4.0'.
                    textBoxBeamGap.Text = (_shearConnectionsModel.Calculations.ConnectorWidth -
                        _shearConnectionsModel.Calculations.ConnectorHorizontalEdge * 2).ToString("F1");
                }

                // Refreshing runs before SaveUndo, so the undo snapshot is taken after the
                // refresh. Every commit in this file keeps this order.
                Refreshing(true);
                SaveUndo();
            }
            else {
                // Empty or non-numeric text keeps focus in the box until a number is entered.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamGap.Focus();
            }
        }

        /// <summary>
        /// The filter and the commit share this handler. Setting Handled makes the box drop the
        /// character, and the Enter check below still runs because nothing returns early.
        /// </summary>
        private void textBoxBeamGap_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                // (char)8 is Backspace. Anything else that is not a digit, '.' or ',' is
                // discarded, including letters and '-'. Both separators pass because parsing
                // follows the current culture.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                // (char)13 is the Enter key. It commits the value without leaving the box and
                // applies the same cap as Leave.
                if (e.KeyChar == (char)13) {
                    // This reads ActiveControl rather than textBoxBeamGap, so it relies on the gap
                    // box having focus. Text that passes the filter but cannot be parsed, such as
                    // '.', '1..2' or an empty box, throws FormatException, which is caught below.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >
                        _shearConnectionsModel.Calculations.ConnectorWidth -
                        _shearConnectionsModel.Calculations.ConnectorHorizontalEdge * 2) {
                        ActiveControl.Text = (_shearConnectionsModel.Calculations.ConnectorWidth -
                            _shearConnectionsModel.Calculations.ConnectorHorizontalEdge * 2).ToString("F1");
                    }

                    // Set after clamping, so the stored text matches what the box now shows.
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                // The typed text stays in place, and no refresh or undo step is taken.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// The cope length and angle dimension boxes have no range clamp. Only empty or
        /// non-numeric text is rejected.
        /// </summary>
        private void textBoxCopeLengthTop_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Only validity is checked. Invalid text pulls focus back, so the user cannot move on
        /// until the box holds a number.
        /// </summary>
        private void textBoxCopeLengthTop_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxCopeLengthTop.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxCopeLengthTop.Focus();
            }
        }

        /// <summary>
        /// This handler parses nothing itself, so invalid text is only caught later by the Leave
        /// check.
        /// </summary>
        private void textBoxCopeLengthTop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // Enter commits without parsing. textInControl takes the current text and the
                    // form refreshes.
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxCopeLengthBottom_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Same validity-only commit as the top cope length box.
        /// </summary>
        private void textBoxCopeLengthBottom_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxCopeLengthBottom.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxCopeLengthBottom.Focus();
            }
        }

        /// <summary>
        /// Same filter and Enter commit as the top cope length box, with no parsing here.
        /// </summary>
        private void textBoxCopeLengthBottom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxCopeHeightTop_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Caps the top cope height at half of Properties.Depth.
        /// </summary>
        private void textBoxCopeHeightTop_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxCopeHeightTop.Text)) {
                // The comparison is >=, so a value equal to the cap is also rewritten. With Depth
                // 12, typing '6' or '7' both give '6.0'.
                if (Convert.ToDouble(textBoxCopeHeightTop.Text, System.Globalization.CultureInfo.CurrentCulture) >=
                    _shearConnectionsModel.Properties.Depth / 2) {
                    textBoxCopeHeightTop.Text = (_shearConnectionsModel.Properties.Depth / 2).ToString("F1");
                }

                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxCopeHeightTop.Focus();
            }
        }

        private void textBoxCopeHeightTop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // Same half-depth cap as the Leave handler, applied to the focused box on
                    // Enter.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >=
                        _shearConnectionsModel.Properties.Depth / 2) {
                        ActiveControl.Text = (_shearConnectionsModel.Properties.Depth / 2).ToString("F1");
                    }

                    // Set after the cap, so it holds the possibly rewritten text.
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxCopeHeightBottom_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Bottom cope uses the same half-depth cap as the top. The two are checked separately, so
        /// together they can reach the full depth: 6.0 + 6.0 with Depth 12.
        /// </summary>
        private void textBoxCopeHeightBottom_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxCopeHeightBottom.Text)) {
                if (Convert.ToDouble(textBoxCopeHeightBottom.Text, System.Globalization.CultureInfo.CurrentCulture) >=
                    _shearConnectionsModel.Properties.Depth / 2) {
                    textBoxCopeHeightBottom.Text = (_shearConnectionsModel.Properties.Depth / 2).ToString("F1");
                }

                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxCopeHeightBottom.Focus();
            }
        }

        private void textBoxCopeHeightBottom_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // A parse failure here skips the cap, the refresh and the undo step, and the
                    // catch below reports it.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >=
                        _shearConnectionsModel.Properties.Depth / 2) {
                        ActiveControl.Text = (_shearConnectionsModel.Properties.Depth / 2).ToString("F1");
                    }

                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleLegOnSupportDim_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        private void textBoxAngleLegOnSupportDim_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleLegOnSupportDim.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleLegOnSupportDim.Focus();
            }
        }

        /// <summary>
        /// Same character filter as the other dimension boxes, and Enter commits without a range
        /// check.
        /// </summary>
        private void textBoxAngleLegOnSupportDim_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleLegOnBeamDim_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        private void textBoxAngleLegOnBeamDim_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleLegOnBeamDim.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleLegOnBeamDim.Focus();
            }
        }

        /// <summary>
        /// The beam-leg dimension commits exactly like the support-leg box above.
        /// </summary>
        private void textBoxAngleLegOnBeamDim_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleThickness_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// The edge-distance boxes below cap their values at 12 × Geometry.AngleThickness, read
        /// from the model when those boxes are committed.
        /// </summary>
        private void textBoxAngleThickness_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleThickness.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleThickness.Focus();
            }
        }

        /// <summary>
        /// No clamp is applied on Enter, only the refresh and the undo step.
        /// </summary>
        private void textBoxAngleThickness_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxEccentricityToBeamCL_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        private void textBoxEccentricityToBeamCL_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxEccentricityToBeamCL.Text)) {
                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxEccentricityToBeamCL.Focus();
            }
        }

        private void textBoxEccentricityToBeamCL_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                // '-' is accepted only in this box, so the eccentricity can be entered as
                // negative. The filter does not limit where '-' appears, so text like '1-2' can be
                // typed and is left to the Leave check.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',' &&
                    e.KeyChar != '-') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleLengthWelded_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Caps the welded angle length at the full Properties.Depth.
        /// </summary>
        private void textBoxAngleLengthWelded_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleLengthWelded.Text)) {
                // The comparison is strict. With Depth 12, '14' becomes '12.0' while '12' stays
                // '12'.
                if (Convert.ToDouble(textBoxAngleLengthWelded.Text, System.Globalization.CultureInfo.CurrentCulture) >
                    _shearConnectionsModel.Properties.Depth) {
                    textBoxAngleLengthWelded.Text = _shearConnectionsModel.Properties.Depth.ToString("F1");
                }

                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleLengthWelded.Focus();
            }
        }

        private void textBoxAngleLengthWelded_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // Same full-depth cap as the Leave handler, applied on Enter.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >
                        _shearConnectionsModel.Properties.Depth) {
                        ActiveControl.Text = _shearConnectionsModel.Properties.Depth.ToString("F1");
                    }

                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleHorED_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Reads and writes textBoxAngleHorEdge directly rather than using sender.
        /// </summary>
        private void textBoxAngleHorED_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleHorEdge.Text)) {
                // Clamps to the range MinEdge to 12 × AngleThickness, lower bound first. Each
                // check parses the text again, so the upper check sees what the lower one may have
                // written. Example: with MinEdge 1.0 and thickness 0.25, '0.5' becomes '1' and '4'
                // becomes '3'. If MinEdge is above 12 × thickness, the upper bound wins.
                if (Convert.ToDouble(textBoxAngleHorEdge.Text, System.Globalization.CultureInfo.CurrentCulture) <
                    _shearConnectionsModel.Calculations.MinEdge) {
                    // Written with plain ToString() rather than 'F1', so 1.0 shows as '1'. The
                    // current culture formats it, which matches the parse.
                    textBoxAngleHorEdge.Text = _shearConnectionsModel.Calculations.MinEdge.ToString();
                }

                if (Convert.ToDouble(textBoxAngleHorEdge.Text, System.Globalization.CultureInfo.CurrentCulture) >
                    12 * _shearConnectionsModel.Geometry.AngleThickness) {
                    textBoxAngleHorEdge.Text = (12 * _shearConnectionsModel.Geometry.AngleThickness).ToString();
                }

                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleHorEdge.Focus();
            }
        }

        private void textBoxAngleHorED_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // Same two-step clamp as the Leave handler, applied to the focused box on
                    // Enter.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) <
                        _shearConnectionsModel.Calculations.MinEdge) {
                        ActiveControl.Text = _shearConnectionsModel.Calculations.MinEdge.ToString();
                    }

                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >
                        12 * _shearConnectionsModel.Geometry.AngleThickness) {
                        ActiveControl.Text = (12 * _shearConnectionsModel.Geometry.AngleThickness).ToString();
                    }

                    // Set after both clamps, so it holds the final text.
                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleVertED_Enter(object sender, EventArgs e) {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// The vertical edge uses the same MinEdge and 12 × AngleThickness bounds as the horizontal
        /// edge, and each box is checked on its own.
        /// </summary>
        private void textBoxAngleVertED_Leave(object sender, EventArgs e) {
            if (IsValidNumber(textBoxAngleVertEdge.Text)) {
                if (Convert.ToDouble(textBoxAngleVertEdge.Text, System.Globalization.CultureInfo.CurrentCulture) <
                    _shearConnectionsModel.Calculations.MinEdge) {
                    textBoxAngleVertEdge.Text = _shearConnectionsModel.Calculations.MinEdge.ToString();
                }

                if (Convert.ToDouble(textBoxAngleVertEdge.Text, System.Globalization.CultureInfo.CurrentCulture) >
                    12 * _shearConnectionsModel.Geometry.AngleThickness) {
                    textBoxAngleVertEdge.Text = (12 * _shearConnectionsModel.Geometry.AngleThickness).ToString();
                }

                Refreshing(true);
                SaveUndo();
            }
            else {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleVertEdge.Focus();
            }
        }

        private void textBoxAngleVertED_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            try {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '.' && e.KeyChar != ',') {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13) {
                    // Lower bound first, then upper, as in the horizontal edge handler.
                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) <
                        _shearConnectionsModel.Calculations.MinEdge) {
                        ActiveControl.Text = _shearConnectionsModel.Calculations.MinEdge.ToString();
                    }

                    if (Convert.ToDouble(ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) >
                        12 * _shearConnectionsModel.Geometry.AngleThickness) {
                        ActiveControl.Text = (12 * _shearConnectionsModel.Geometry.AngleThickness).ToString();
                    }

                    textInControl = ActiveControl.Text;

                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException) {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
    }
}
