namespace Connections
{
    public partial class Connections : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the text as it was on entry, so undo has a starting point for this field.
        /// </summary>
        private void textBoxBoltSpacing_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxBoltSpacing_Leave(object sender, System.EventArgs e)
        {
            // Empty text, or text that is not a number, keeps focus in the box and shows a message,
            // so the user cannot leave the field without a number. A number is parsed with the
            // current culture. Refreshing and SaveUndo run only after any clamping, so the undo
            // step records the clamped value rather than the typed one.
            if (IsValidNumber(textBoxBoltSpacing.Text))
            {
                // The minimum is checked before the maximum, so if 24 × angle thickness is smaller
                // than 2.67 × bolt diameter, the upper bound wins and the text ends as the
                // maximum. Example: a bolt diameter of 0.75 gives a minimum of 2.67 × 0.75 =
                // 2.0025, written back as "2.0".
                if (System.Convert.ToDouble(textBoxBoltSpacing.Text, System.Globalization.CultureInfo.CurrentCulture) < 2.67 * _shearConnectionsModel.Calculations.BoltDiameter)
                {
                    textBoxBoltSpacing.Text = (2.67 * _shearConnectionsModel.Calculations.BoltDiameter).ToString("F1");
                }
                if (System.Convert.ToDouble(textBoxBoltSpacing.Text, System.Globalization.CultureInfo.CurrentCulture) > 24 * _shearConnectionsModel.Geometry.AngleThickness)
                {
                    textBoxBoltSpacing.Text = (24 * _shearConnectionsModel.Geometry.AngleThickness).ToString("F1");
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBoltSpacing.Focus();
            }
        }
        
        /// <summary>
        /// Only digits, backspace (8), '.' and ',' reach the box; every other key is marked handled
        /// and dropped. Both separators are accepted because parsing follows the current culture,
        /// and either could be that culture's decimal mark. Enter (13) is not in that set, so it is
        /// also kept out of the text before it is acted on below.
        /// </summary>
        private void textBoxBoltSpacing_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                // Enter commits the value the same way leaving the box does: lower clamp, then
                // upper clamp, then refresh and undo. This reads ActiveControl, so it relies on
                // the focused control being this text box while the key is handled.
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < 2.67 * _shearConnectionsModel.Calculations.BoltDiameter)
                    {
                        this.ActiveControl.Text = (2.67 * _shearConnectionsModel.Calculations.BoltDiameter).ToString("F1");
                    }
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > 24 * _shearConnectionsModel.Geometry.AngleThickness)
                    {
                        this.ActiveControl.Text = (24 * _shearConnectionsModel.Geometry.AngleThickness).ToString("F1");
                    }
                    // The baseline is reset to the committed, clamped text, so a later undo starts
                    // from what the user now sees.
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxBeamWeldLengthTop_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxBeamWeldLengthTop_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxBeamWeldLengthTop.Text))
            {
                // The top weld length is capped at connector width minus beam setback. It has no
                // lower bound. Example: a width of 10 and a setback of 0.5 cap it at "9.5".
                if (System.Convert.ToDouble(textBoxBeamWeldLengthTop.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback)
                {
                    textBoxBeamWeldLengthTop.Text = (_shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback).ToString("F1");
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamWeldLengthTop.Focus();
            }
        }
        
        private void textBoxBeamWeldLengthTop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    // The cap is the same as in the Leave handler, so Enter and leaving the box
                    // give the same result.
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback)
                    {
                        this.ActiveControl.Text = (_shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback).ToString("F1");
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxBeamWeldLengthBot_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }

        private void textBoxBeamWeldLengthBot_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxBeamWeldLengthBot.Text))
            {
                // The bottom weld on the beam uses the same cap as the top weld: connector width
                // minus beam setback.
                if (System.Convert.ToDouble(textBoxBeamWeldLengthBot.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback)
                {
                    textBoxBeamWeldLengthBot.Text = (_shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback).ToString("F1");
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamWeldLengthBot.Focus();
            }
        }

        private void textBoxBeamWeldLengthBot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback)
                    {
                        this.ActiveControl.Text = (_shearConnectionsModel.Calculations.ConnectorWidth - _shearConnectionsModel.Geometry.BeamSetback).ToString("F1");
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxSupportWeldLengthBot_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxSupportWeldLengthBot_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxSupportWeldLengthBot.Text))
            {
                // The bottom support weld length may not exceed the angle leg on the support. It
                // has no lower bound.
                if (System.Convert.ToDouble(textBoxSupportWeldLengthBot.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Geometry.AngleLegOnSupportDim)
                {
                    textBoxSupportWeldLengthBot.Text = _shearConnectionsModel.Geometry.AngleLegOnSupportDim.ToString("F1");
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxSupportWeldLengthBot.Focus();
            }
        }
        
        private void textBoxSupportWeldLengthBot_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) > _shearConnectionsModel.Geometry.AngleLegOnSupportDim)
                    {
                        this.ActiveControl.Text = _shearConnectionsModel.Geometry.AngleLegOnSupportDim.ToString("F1");
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxBeamFy_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        private void textBoxBeamFy_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxBeamFy.Text))
            {
                // The minimum depends on the unit system. "us" gives 1 and "si" gives 7. Any other
                // value, including "me", gives 70. The text is only raised to this minimum, never
                // capped from above.
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (System.Convert.ToDouble(textBoxBeamFy.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                {
                    textBoxBeamFy.Text = lower_limit.ToString();
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamFy.Focus();
            }
        }
        private void textBoxBeamFy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // The limit is worked out on every key, but it is only used when the key is Enter.
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                    {
                        this.ActiveControl.Text = lower_limit.ToString();
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxBeamEs_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        /// <summary>
        /// Es is held to the same unit-based minimums as the yield strengths: 1, 7 or 70.
        /// </summary>
        private void textBoxBeamEs_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxBeamEs.Text))
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (System.Convert.ToDouble(textBoxBeamEs.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                {
                    textBoxBeamEs.Text = lower_limit.ToString();
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamEs.Focus();
            }
        }
        /// <summary>
        /// A committed selection updates the inputs without the flag that the text boxes pass to
        /// Refreshing.
        /// </summary>
        private void comboBox_windSteps_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            UpdateInput(false);
        }

        private void comboBox_seismicSteps_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            UpdateInput(false);
        }

        private void textBoxBeamEs_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }

                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                    {
                        this.ActiveControl.Text = lower_limit.ToString();
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxAngleFy_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        /// <summary>
        /// The angle yield strength follows the same unit-based minimum as the beam.
        /// </summary>
        private void textBoxAngleFy_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxAngleFy.Text))
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (System.Convert.ToDouble(textBoxAngleFy.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                {
                    textBoxAngleFy.Text = lower_limit.ToString();
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleFy.Focus();
            }
        }
        
        private void textBoxAngleFy_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                    {
                        this.ActiveControl.Text = lower_limit.ToString();
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxElectrodeStrength_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        /// <summary>
        /// The electrode strength follows the same unit-based minimum as the other strengths.
        /// </summary>
        private void textBoxElectrodeStrength_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxElectrodeStrength.Text))
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (System.Convert.ToDouble(textBoxElectrodeStrength.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                {
                    textBoxElectrodeStrength.Text = lower_limit.ToString();
                }
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxElectrodeStrength.Focus();
            }
        }

        private void textBoxElectrodeStrength_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                double lower_limit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    lower_limit = 1;
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    lower_limit = 7;
                }
                else
                {
                    lower_limit = 70;
                }
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    if (System.Convert.ToDouble(this.ActiveControl.Text, System.Globalization.CultureInfo.CurrentCulture) < lower_limit)
                    {
                        this.ActiveControl.Text = lower_limit.ToString();
                    }
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxDead_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        /// <summary>
        /// Load fields are only checked for holding a number. Any number, including zero, is
        /// accepted and passed on unchanged.
        /// </summary>
        private void textBoxDead_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxDead.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxDead.Focus();
            }
        }
        
        private void textBoxDead_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxLive_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxLive_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxLive.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxLive.Focus();
            }
        }
        
        private void textBoxLive_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxRLive_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxRLive_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxRLive.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxRLive.Focus();
            }
        }
        
        private void textBoxRLive_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxSnow_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxSnow_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxSnow.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxSnow.Focus();
            }
        }
        
        private void textBoxSnow_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxWind_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxWind_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxWind.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxWind.Focus();
            }
        }
        
        private void textBoxWind_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        
        private void textBoxSeismic_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxSeismic_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxSeismic.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxSeismic.Focus();
            }
        }
        
        private void textBoxSeismic_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        
        private void textBoxPreCombined_Enter(object sender, System.EventArgs e)
        {
            textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
        }
        
        private void textBoxPreCombined_Leave(object sender, System.EventArgs e)
        {
            if (IsValidNumber(textBoxPreCombined.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPreCombined.Focus();
            }
        }
        
        private void textBoxPreCombined_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                {
                    //Checks to see that the input is one of the specified characters in the if statement
                    e.Handled = true;
                }
                if (e.KeyChar == (char)13) //Checks if the entry was the enter key
                {
                    textInControl = this.ActiveControl.Text; //“Saves” text for the undo function.
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (System.FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// The combo text is written to the model before the refresh, so the recalculation sees the
        /// new weld size. No undo step is saved for this change.
        /// </summary>
        private void comboBoxWeldSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            _shearConnectionsModel.Materials.WeldSizeString = comboBoxWeldSize.Text;
            Refreshing(true);
        }
        
        /// <summary>
        /// Closing this form is how the user returns to the project manager. The menu item and the
        /// toolbar button behave the same.
        /// </summary>
        private void goToProjectManagerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        
        private void goToProjectManagerToolStripButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        // "Exit to Project Manager" for both the File Menu & Standard toolbar.
        
        private void exitToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The whole application exits only when the user confirms with OK. Cancel leaves
            // everything open.
            if (System.Windows.Forms.MessageBox.Show("Are you sure you want to Quit?", "Exit", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                System.Windows.Forms.Application.Exit();
            }
        }

        private void undoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Undo();
        }
        
        private void undoToolStripButton_Click(object sender, System.EventArgs e)
        {
            Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            Redo();
        }
        
        private void redoToolStripButton_Click(object sender, System.EventArgs e)
        {
            Redo();
        }

        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            CopyToClipboard();
        }
        
        private void copyToolStripButton_Click(object sender, System.EventArgs e)
        {
            CopyToClipboard();
        } // Copy values

        /// <summary>
        /// Pasted values are followed by a full refresh so the results match them. Paste itself
        /// saves no undo step here.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            PasteFromClipboard();
            Refreshing(true);
        }
        
        private void pasteToolStripButton_Click(object sender, System.EventArgs e)
        {
            PasteFromClipboard();
            Refreshing(true);
        }  // Paste values

        /// <summary>
        /// The dialog starts on the current system, and its check box is hidden for this use.
        /// Nothing changes unless the user presses OK.
        /// </summary>
        private void unitsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            UnitSystem.Units dataDialog = new UnitSystem.Units();

            dataDialog.selectedUnits = _shearConnectionsModel.UnitsVariables.Units;

            dataDialog.checkBox1.Visible = false;

            if (dataDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) // If user clicks OK
            {
                // The conversion is chosen from the pair of old and new systems. Choosing the
                // current system again runs no conversion, but the steps that follow still run.
                if (_shearConnectionsModel.UnitsVariables.Units == "us")
                {
                    if (dataDialog.selectedUnits == "si")
                    {
                        ConvertUStoSI();
                    }
                    else if (dataDialog.selectedUnits == "me")
                    {
                        ConvertUStoME();
                    }
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "si")
                {
                    if (dataDialog.selectedUnits == "us")
                    {
                        ConvertSItoUS();
                    }
                    else if (dataDialog.selectedUnits == "me")
                    {
                        ConvertSItoME();
                    }
                }
                else
                {
                    if (dataDialog.selectedUnits == "us")
                    {
                        ConvertMEtoUS();
                    }
                    else if (dataDialog.selectedUnits == "si")
                    {
                        ConvertMEtoSI();
                    }
                }
                // The new system is stored only after the values are converted. The calculations,
                // input and output refresh, shape renaming, reports and render below then all use
                // the new system, in that order.
                _shearConnectionsModel.UnitsVariables.Units = dataDialog.selectedUnits;
                _calculationsService.Calcs(_shearConnectionsModel);
                UpdateInput(false);
                UpdateOutput();
                // Shape names are swapped after the recalculation and the input refresh, so the
                // labels show names for the chosen system.
                UpdateAISCName(dataDialog.selectedUnits);
                Condensed();
                Detailed();
                Render();
                // The undo files hold the design in the old units: the redo file takes it in the
                // new ones, and the step before it cannot be undone.
                filename = fileredo;
                SaveFile();
                undoToolStripMenuItem.Enabled = undoToolStripButton.Enabled = false;
            }
        }
        
        /// <summary>
        /// Renames the stored shapes for the chosen system. "us" uses US names; any other system
        /// uses metric names. Both the W and the HSS shapes are renamed, so whichever type is
        /// chosen later already matches the system.
        /// </summary>
        private void UpdateAISCName(string selectedUnits)
        {
            string sSupportDesignationConversion;
            string sSupportDesignationConversionHSS;
            string sBeamDesignationConversion;
            string sBeamDesignationConversionHSS;
            string sTeeDesignationConversion;
            
            if (selectedUnits == "us")
            {
                sSupportDesignationConversion = BusinessManager.DatabaseProvider.GetUSName(_supportShapeW.SupportDesignation);
                _supportShapeW.SupportDesignation = sSupportDesignationConversion;
                sSupportDesignationConversionHSS = BusinessManager.DatabaseProvider.GetUSName(_supportShapeHSS.SupportDesignation);
                _supportShapeHSS.SupportDesignation = sSupportDesignationConversionHSS;
                sBeamDesignationConversion = BusinessManager.DatabaseProvider.GetUSName(_beamShapeW.BeamDesignation);
                _beamShapeW.BeamDesignation = sBeamDesignationConversion;
                sBeamDesignationConversionHSS = BusinessManager.DatabaseProvider.GetUSName(_beamShapeHSS.BeamDesignation);
                _beamShapeHSS.BeamDesignation = sBeamDesignationConversionHSS;
                sTeeDesignationConversion = BusinessManager.DatabaseProvider.GetUSName(_shearConnectionsModel.Properties.TeeDesignation);
            }
            else
            {
                sSupportDesignationConversion = BusinessManager.DatabaseProvider.GetMetricName(_supportShapeW.SupportDesignation);
                _supportShapeW.SupportDesignation = sSupportDesignationConversion;
                sSupportDesignationConversionHSS = BusinessManager.DatabaseProvider.GetMetricName(_supportShapeHSS.SupportDesignation);
                _supportShapeHSS.SupportDesignation = sSupportDesignationConversionHSS;
                sBeamDesignationConversion = BusinessManager.DatabaseProvider.GetMetricName(_beamShapeW.BeamDesignation);
                _beamShapeW.BeamDesignation = sBeamDesignationConversion;
                sBeamDesignationConversionHSS = BusinessManager.DatabaseProvider.GetMetricName(_beamShapeHSS.BeamDesignation);
                _beamShapeHSS.BeamDesignation = sBeamDesignationConversionHSS;
                sTeeDesignationConversion = BusinessManager.DatabaseProvider.GetMetricName(_shearConnectionsModel.Properties.TeeDesignation);
            }
            
            // HSS-Column and HSS-Beam supports show the HSS shape's name; every other support type
            // shows the W shape's name.
            if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" & _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
            {
                labelSupportDesignation.Text = _shearConnectionsModel.Properties.SupportDesignation = sSupportDesignationConversion;
            }
            else
            {
                labelSupportDesignation.Text = _shearConnectionsModel.Properties.SupportDesignation = sSupportDesignationConversionHSS;
            }
            
            // Only the HSS-Beam type shows the HSS beam name.
            if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
            {
                labelBeamDesignation.Text = _shearConnectionsModel.Properties.BeamDesignation = sBeamDesignationConversion;
            }
            else
            {
                labelBeamDesignation.Text = _shearConnectionsModel.Properties.BeamDesignation = sBeamDesignationConversionHSS;
            }
            
            // The tee name is kept only in the model properties and in the label; no separate
            // shape object holds it.
            labelTeeDesignation.Text = _shearConnectionsModel.Properties.TeeDesignation = sTeeDesignationConversion;

        }
        
        /// <summary>
        /// "y" from the dialog selects the condensed preview; any other answer selects the second
        /// preview.
        /// </summary>
        private void printPreviewToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Print_Preview.Print_Preview dataDialog = new Print_Preview.Print_Preview();
            dataDialog.Text = "Print Preview";
            if (dataDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dataDialog.PreviewCondensed == "y")
                {
                    dlgPrintPreview.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    dlgPrintPreview.ShowDialog(); // Preview Selected
                }
                else
                {
                    dlgPrintPreview1.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                    dlgPrintPreview1.ShowDialog(); // Preview Selected
                }
            }
        } // Print Preview

        /// <summary>
        /// The condensed choice picks the first print dialog and document; any other answer picks
        /// the second.
        /// </summary>
        private void printToolStripMenuItem1_Click(object sender, System.EventArgs e)
        {
            Print_Preview.Print_Preview dataDialog = new Print_Preview.Print_Preview();
            dataDialog.Text = "Print";
            if (dataDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (dataDialog.PreviewCondensed == "y")
                {

                    try
                    {

                        if (dlgPrint.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            // The document is printed only when Demo is "n". In any other mode the
                            // printer dialog still appears, but nothing is sent to the printer.
                            if (_shearConnectionsModel.GlobalVariables.Demo == "n")
                            {
                                printDocument.Print();
                            }
                        }
                    }
                    catch (System.Drawing.Printing.InvalidPrinterException Ex)
                    {
                        System.Windows.Forms.MessageBox.Show(Ex.Message, "ALNORIO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                else
                {
                    {
                        try
                        {
                            if (dlgPrint1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                if (_shearConnectionsModel.GlobalVariables.Demo == "n")
                                {
                                    printDocument1.Print();
                                }
                            }
                        }
                        catch (System.Drawing.Printing.InvalidPrinterException Ex)
                        {
                            System.Windows.Forms.MessageBox.Show(Ex.Message, "ALNORIO", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                        }
                    }
                }
            }
        } // Print

        private void helpToolStripButton_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(this, "ALNORIO Steel.chm");
        } 

        private void checkForUpdates_Click(object sender, System.EventArgs e)
        {
            // The form's window handle is passed with "/w:" so the updater process is given this
            // window.
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = fileTwuX;
            p.StartInfo.Arguments = "/w:" + this.Handle.ToString() + " https://updates.example/webupdate/Steel6-Setup.txt";
            p.Start();
            p.Dispose();
        }

        private void updatesHistory_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("https://updates.example/update");
        }
        
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The dialog shows the company, license key and version held in the global variables.
            AboutBox.About AboutBox = new AboutBox.About();
            AboutBox.companyName = _shearConnectionsModel.GlobalVariables.CompanyName;
            AboutBox.License = _shearConnectionsModel.GlobalVariables.Key;
            AboutBox.version = _shearConnectionsModel.GlobalVariables.Version;
            AboutBox.ShowDialog();
        }
    }
}
