/*
 * Sets up the form on load and keeps the model in step with several controls afterward. Loading
 * reads the saved input, then either builds a first-run design (initial values, units, load
 * combinations, a full calculation) or restores the existing input. It then pushes model fields
 * into checkboxes, radio buttons, combos and tabs. loadEvent stays 'y' through this setup and is
 * set to 'n' only just before the final Refreshing call. The change handlers write string flags
 * such as 'y'/'n' or 'Bolted'/'Welded' into _shearConnectionsModel and then call Refreshing(true),
 * and the paint handlers redraw and rearrange the material tabs.
 */
using System;

namespace Connections {
    public partial class Connections {
        private void Connections_Load(object sender, EventArgs e) {
            // Both combos must hold at least one item, or setting SelectedIndex to 0 throws.
            comboBox_windSteps.SelectedIndex = 0;
            comboBox_seismicSteps.SelectedIndex = 0;

            loadEvent = "y";

            ReadInput();

            SetFormTitle();

            // Set again after ReadInput and SetFormTitle, so the flag is 'y' for the rest of setup
            // whatever those calls left in it.
            loadEvent = "y";

            // Any First value other than 'y' takes the UpdateInput(true) branch instead of the
            // first-run path.
            if (_shearConnectionsModel.GlobalVariables.First == "y") {
                ReadInitial();

                // Any section database other than 'EU' forces 'us' units for the initial setup.
                // The EU case also sets the section type to 'IPE' and takes the global units.
                if (CoreModel.UserSettings.SectionDatabase != "EU") {
                    _shearConnectionsModel.UnitsVariables.Units = "us";
                }
                else {
                    _shearConnectionsModel.Properties.Type = "IPE";
                    _shearConnectionsModel.UnitsVariables.Units = _shearConnectionsModel.GlobalVariables.UnitsGlobal;
                }

                _calculationsService.LoadCombinations(_shearConnectionsModel);

                UpdateInput(false);

                Refreshing(true);

                // First is cleared before the unit conversion and calculation below.
                _shearConnectionsModel.GlobalVariables.First = "n";

                // After the initial refresh, Units is reset to the global choice. 'si' runs
                // ConvertUStoSI, 'me' runs ConvertUStoME, and any other value leaves the numbers
                // as they are.
                _shearConnectionsModel.UnitsVariables.Units = _shearConnectionsModel.GlobalVariables.UnitsGlobal;
                if (_shearConnectionsModel.UnitsVariables.Units == "si") {
                    ConvertUStoSI();
                }
                else if (_shearConnectionsModel.UnitsVariables.Units == "me") {
                    ConvertUStoME();
                }

                // Calcs runs on the converted values, then UpdateInput(false) and UpdateOutput
                // show them.
                _calculationsService.Calcs(_shearConnectionsModel);
                UpdateInput(false);
                UpdateOutput();
            }
            else {
                UpdateInput(true);
            }

            // Setting Checked here can raise the matching CheckedChanged handlers, which write the
            // flag back to the model and call Refreshing while loadEvent is still 'y'.
            if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y") {
                checkBoxBeamIsCopedTop.Checked = true;
            }
            else {
                checkBoxBeamIsCopedTop.Checked = false;
            }

            if (_shearConnectionsModel.Geometry.BeamIsCopedBottom == "y") {
                checkBoxBeamIsCopedBottom.Checked = true;
            }
            else {
                checkBoxBeamIsCopedBottom.Checked = false;
            }

            // Any value other than 'Bolted' selects Welded. Setting both radios of each pair keeps
            // them consistent even if they are not grouped.
            if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Bolted") {
                radioButtonSupportLegBolted.Checked = true;
                radioButtonSupportLegWelded.Checked = false;
            }
            else {
                radioButtonSupportLegBolted.Checked = false;
                radioButtonSupportLegWelded.Checked = true;
            }

            if (_shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Bolted") {
                radioButtonBeamLegBolted.Checked = true;
                radioButtonBeamLegWelded.Checked = false;
            }
            else {
                radioButtonBeamLegBolted.Checked = false;
                radioButtonBeamLegWelded.Checked = true;
            }

            // BoltRows must lie within the control's Minimum and Maximum, or the assignment throws
            // ArgumentOutOfRangeException.
            numericUpDownBoltRows.Value = _shearConnectionsModel.Geometry.BoltRows;
            comboBoxBoltDiameter.Text = _shearConnectionsModel.Materials.BoltDiameterString;
            comboBoxBoltMaterial.Text = _shearConnectionsModel.Materials.BoltMaterial;

            comboBoxWeldSize.Text = _shearConnectionsModel.Materials.WeldSizeString;

            if (_shearConnectionsModel.Loads.PreCombined == "y") {
                radioButtonPreCombined.Checked = true;
                radioButtonLoadCases.Checked = false;
            }
            else {
                radioButtonPreCombined.Checked = false;
                radioButtonLoadCases.Checked = true;
            }

            if (_shearConnectionsModel.Loads.DesignMethod == "ASD") {
                radioButtonASD.Checked = true;
                radioButtonLRFD.Checked = false;
            }
            else {
                radioButtonASD.Checked = false;
                radioButtonLRFD.Checked = true;
            }
            // An unrecognised ConnectionType leaves the tab selection as it is.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle")
                tabControlConnectionType.SelectedIndex = 0;
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Double-Angle")
                tabControlConnectionType.SelectedIndex = 1;
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
                tabControlConnectionType.SelectedIndex = 2;
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Tee")
                tabControlConnectionType.SelectedIndex = 3;

            // Each branch sets all five support radios explicitly. A SupportType matching none of
            // the five names changes none of them.
            if (_shearConnectionsModel.Geometry.SupportType == "Column-Flange") {
                radioButtonColumnFlange.Checked = true;
                radioButtonColumnWeb.Checked = false;
                radioButtonBeamWeb.Checked = false;
                radioButton_HSSColumn.Checked = false;
                radioButton_HSSBeam.Checked = false;
            }
            else if (_shearConnectionsModel.Geometry.SupportType == "Column-Web") {
                radioButtonColumnFlange.Checked = false;
                radioButtonColumnWeb.Checked = true;
                radioButtonBeamWeb.Checked = false;
                radioButton_HSSColumn.Checked = false;
                radioButton_HSSBeam.Checked = false;
            }
            else if (_shearConnectionsModel.Geometry.SupportType == "Beam-Web") {
                radioButtonColumnFlange.Checked = false;
                radioButtonColumnWeb.Checked = false;
                radioButtonBeamWeb.Checked = true;
                radioButton_HSSColumn.Checked = false;
                radioButton_HSSBeam.Checked = false;
            }
            else if (_shearConnectionsModel.Geometry.SupportType == "HSS-Column") {
                radioButtonColumnFlange.Checked = false;
                radioButtonColumnWeb.Checked = false;
                radioButtonBeamWeb.Checked = false;
                radioButton_HSSColumn.Checked = true;
                radioButton_HSSBeam.Checked = false;
            }
            else if (_shearConnectionsModel.Geometry.SupportType == "HSS-Beam") {
                radioButtonColumnFlange.Checked = false;
                radioButtonColumnWeb.Checked = false;
                radioButtonBeamWeb.Checked = false;
                radioButton_HSSColumn.Checked = false;
                radioButton_HSSBeam.Checked = true;
            }

            // Only 'W-Beam' and 'HSS-Beam' are handled, and any other value leaves both radios
            // unchanged.
            if (_shearConnectionsModel.Geometry.BeamType == "W-Beam") {
                radioButton_W_Beam.Checked = true;
                radioButton_HSS_Beam.Checked = false;
            }
            else if (_shearConnectionsModel.Geometry.BeamType == "HSS-Beam") {
                radioButton_W_Beam.Checked = false;
                radioButton_HSS_Beam.Checked = true;
            }

            if (_shearConnectionsModel.Geometry.ConnOtherSideSupport == "y") {
                checkBoxConnOtherSideSupport.Checked = true;
            }
            else {
                checkBoxConnOtherSideSupport.Checked = false;
            }

            if (_shearConnectionsModel.Geometry.PlateBeamConn == "Bolted") {
                radioButtonPlateBolted.Checked = true;
                radioButtonPlateWelded.Checked = false;
            }
            else {
                radioButtonPlateBolted.Checked = false;
                radioButtonPlateWelded.Checked = true;
            }

            checkBox_ThroughPlate.Checked = _shearConnectionsModel.Geometry.ThroughPlate;

            if (_shearConnectionsModel.Geometry.TeeSupportConn == "Bolted") {
                radioButtonTeeSupportBolted.Checked = true;
                radioButtonTeeSupportWelded.Checked = false;
            }
            else {
                radioButtonTeeSupportBolted.Checked = false;
                radioButtonTeeSupportWelded.Checked = true;
            }

            if (_shearConnectionsModel.Geometry.TeeBeamConn == "Bolted") {
                radioButtonTeeBeamBolted.Checked = true;
                radioButtonTeeBeamWelded.Checked = false;
            }
            else {
                radioButtonTeeBeamBolted.Checked = false;
                radioButtonTeeBeamWelded.Checked = true;
            }

            if (_shearConnectionsModel.Geometry.ConnectingFace == "Short Face") {
                radioButton_ShortFace.Checked = true;
                radioButton_LongFace.Checked = false;
            }
            else {
                radioButton_ShortFace.Checked = false;
                radioButton_LongFace.Checked = true;
            }

            checkBox_ThreadsExcluded.Checked = _shearConnectionsModel.Materials.ThreadsExcluded;

            // Combinations are rebuilt after all controls are synced, because handlers fired
            // during syncing may have changed PreCombined or DesignMethod.
            _calculationsService.LoadCombinations(_shearConnectionsModel);

            // loadEvent returns to 'n' before this refresh, the first one in the load made outside
            // load mode.
            loadEvent = "n";
            Refreshing(true);

            // The redo file holds the design as loaded, so that the first Undo returns to it.
            filename = fileredo;
            SaveFile();

            // remove the Print button from the print previews, so that printing from a preview
            // cannot bypass the Demo check
            ((System.Windows.Forms.ToolBar)dlgPrintPreview.Controls[0]).Buttons.RemoveAt(0);
            ((System.Windows.Forms.ToolBar)dlgPrintPreview1.Controls[0]).Buttons.RemoveAt(0);
        }

        private void panel4_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // Render runs on every repaint of panel4, so the drawing reflects the model at paint
            // time.
            Render();
        }

        private void checkBoxBeamIsCopedTop_CheckedChanged(object sender, EventArgs e) {
            if (checkBoxBeamIsCopedTop.Checked) {
                _shearConnectionsModel.Geometry.BeamIsCopedTop = "y";
            }
            else {
                _shearConnectionsModel.Geometry.BeamIsCopedTop = "n";
            }

            // Unlike the precombined and design-method handlers, this one does not rebuild load
            // combinations.
            Refreshing(true);
        }

        private void radioButtonSupportLegBolted_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonSupportLegBolted.Checked) {
                _shearConnectionsModel.Geometry.AngleLegOnSupportConn = "Bolted";
            }
            else {
                _shearConnectionsModel.Geometry.AngleLegOnSupportConn = "Welded";
            }

            Refreshing(true);
        }

        private void radioButtonBeamLegBolted_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonBeamLegBolted.Checked) {
                _shearConnectionsModel.Geometry.AngleLegOnBeamConn = "Bolted";
            }
            else {
                _shearConnectionsModel.Geometry.AngleLegOnBeamConn = "Welded";
            }

            Refreshing(true);
        }

        private void numericUpDownBoltRows_ValueChanged(object sender, EventArgs e) {
            // NumericUpDown.Value is a decimal. Convert.ToInt16 rounds a fractional value to the
            // nearest whole number, with ties going to the even one, and throws OverflowException
            // outside the short range.
            _shearConnectionsModel.Geometry.BoltRows = Convert.ToInt16(numericUpDownBoltRows.Value);

            Refreshing(true);
        }

        private void comboBoxBoltDiameter_SelectedIndexChanged(object sender, EventArgs e) {
            // Stores the combo's Text, while the material handler below stores
            // SelectedItem.ToString().
            _shearConnectionsModel.Materials.BoltDiameterString = comboBoxBoltDiameter.Text;

            Refreshing(true);
        }

        private void comboBoxBoltMaterial_SelectedIndexChanged(object sender, EventArgs e) {
            _shearConnectionsModel.Materials.BoltMaterial = comboBoxBoltMaterial.SelectedItem.ToString();

            Refreshing(true);
        }

        /// <summary>
        /// Any state other than ASD checked records 'LRFD', so this also fires when the LRFD radio
        /// takes over. Combinations are rebuilt before the refresh.
        /// </summary>
        private void ASDButton_CheckedChanged(object sender, EventArgs e) {
            if (radioButtonASD.Checked) {
                _shearConnectionsModel.Loads.DesignMethod = "ASD";
            }
            else {
                _shearConnectionsModel.Loads.DesignMethod = "LRFD";
            }

            //Load combinations
            _calculationsService.LoadCombinations(_shearConnectionsModel);

            Refreshing(true);
        }

        private void panelAtAGlance1_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            // UpdateOutput runs on every repaint of this panel.
            UpdateOutput();
        }

        /// <summary>
        /// Keeps only the material tab for the current connection type, at index 2, and removes the
        /// other two. The Contains checks make repeated paints harmless. Insert(2, ...) needs at
        /// least two pages before it, or it throws ArgumentOutOfRangeException.
        /// </summary>
        private void panelMaterials_Paint(object sender, System.Windows.Forms.PaintEventArgs e) {
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle") {
                if (tabControlMaterials.TabPages.Contains(tabPlateMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabPlateMaterials);
                }

                if (tabControlMaterials.TabPages.Contains(tabTeeMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabTeeMaterials);
                }

                if (!tabControlMaterials.TabPages.Contains(tabAngleMaterials)) {
                    tabControlMaterials.TabPages.Insert(2, tabAngleMaterials);
                }
            }
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Double-Angle") {
                if (tabControlMaterials.TabPages.Contains(tabPlateMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabPlateMaterials);
                }

                if (tabControlMaterials.TabPages.Contains(tabTeeMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabTeeMaterials);
                }

                if (!tabControlMaterials.TabPages.Contains(tabAngleMaterials)) {
                    tabControlMaterials.TabPages.Insert(2, tabAngleMaterials);
                }
            }
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate") {
                if (tabControlMaterials.TabPages.Contains(tabAngleMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabAngleMaterials);
                }

                if (tabControlMaterials.TabPages.Contains(tabTeeMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabTeeMaterials);
                }

                if (!tabControlMaterials.TabPages.Contains(tabPlateMaterials)) {
                    tabControlMaterials.TabPages.Insert(2, tabPlateMaterials);
                }
            }
            else // _shearConnectionsModel.Geometry.ConnectionType == "Tee"
              {
                // Any ConnectionType other than the three names above lands here, not only 'Tee'.
                if (tabControlMaterials.TabPages.Contains(tabPlateMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabPlateMaterials);
                }

                if (tabControlMaterials.TabPages.Contains(tabAngleMaterials)) {
                    tabControlMaterials.TabPages.Remove(tabAngleMaterials);
                }

                if (!tabControlMaterials.TabPages.Contains(tabTeeMaterials)) {
                    tabControlMaterials.TabPages.Insert(2, tabTeeMaterials);
                }
            }
        }
    }
}
