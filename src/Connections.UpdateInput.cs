/*
 * Refreshes the connection design form from the shared _shearConnectionsModel. It can first copy
 * saved section properties into the shape objects, then sets the unit label strings in the model
 * and writes model values into the text boxes and labels. It then picks which tabs, picture boxes,
 * group boxes and inputs are shown for the current support type, connection type, connection
 * condition, bolt material and cope flags. The steps run in a fixed order because later steps read
 * what earlier ones stored: the unit strings are set before the unit labels, and the forced
 * "Welded" support connections are written before the picture selection reads them. It also writes
 * back into the model in those places, and later tab changes can undo earlier ones.
 */
using System.Drawing;

namespace Connections
{
    public partial class Connections : System.Windows.Forms.Form
    {
        //Update the contents of the GUI.
        private void UpdateInput(bool readFromCalculationResult = false)
        {

            #region Update Variables

            // Only when a saved design is restored on load
            if (readFromCalculationResult)
            {
                // Update support properties.
                if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" && _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
                {
                    // Any support type other than the two HSS strings, including an empty or
                    // unrecognized one, takes this W-shape branch. The W support object gets the
                    // designation and the depth, flange, web and k-dimension values, while the HSS
                    // support object keeps whatever it held before.
                    _supportShapeW.SupportDesignation = _shearConnectionsModel.Properties.SupportDesignation;
                    _supportShapeW.Depth_support = _shearConnectionsModel.Properties.Depth_support;
                    _supportShapeW.Bf_support = _shearConnectionsModel.Properties.Bf_support;
                    _supportShapeW.Tw_support = _shearConnectionsModel.Properties.Tw_support;
                    _supportShapeW.Tf_support = _shearConnectionsModel.Properties.Tf_support;
                    _supportShapeW.Kdes_support = _shearConnectionsModel.Properties.Kdes_support;
                }
                else
                {
                    // Only the designation and the three HSS dimensions are copied here; the
                    // model's lower-case b_HSS_support and t_HSS_support feed the capitalized
                    // properties of the shape object.
                    _supportShapeHSS.SupportDesignation = _shearConnectionsModel.Properties.SupportDesignation;
                    _supportShapeHSS.B_HSS_support = _shearConnectionsModel.Properties.b_HSS_support;
                    _supportShapeHSS.Ht_HSS_support = _shearConnectionsModel.Properties.Ht_HSS_support;
                    _supportShapeHSS.T_HSS_support = _shearConnectionsModel.Properties.t_HSS_support;
                }

                // Update beam properties.
                if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
                {
                    // This test keys on BeamType, not SupportType, so a W beam can be paired with
                    // an HSS support and the reverse. Every value other than "HSS-Beam" selects
                    // the W beam object, which also receives the Ix, Zx, Sx and Rx values.
                    _beamShapeW.BeamDesignation = _shearConnectionsModel.Properties.BeamDesignation;
                    _beamShapeW.Depth = _shearConnectionsModel.Properties.Depth;
                    _beamShapeW.Bf = _shearConnectionsModel.Properties.Bf;
                    _beamShapeW.Tw = _shearConnectionsModel.Properties.Tw;
                    _beamShapeW.Tf = _shearConnectionsModel.Properties.Tf;
                    _beamShapeW.Kdes = _shearConnectionsModel.Properties.Kdes;
                    _beamShapeW.Ix = _shearConnectionsModel.Properties.Ix;
                    _beamShapeW.Zx = _shearConnectionsModel.Properties.Zx;
                    _beamShapeW.Sx = _shearConnectionsModel.Properties.Sx;
                    _beamShapeW.Rx = _shearConnectionsModel.Properties.Rx;
                }
                else
                {
                    // The HSS beam object is filled from the *_HSS fields of the model, and the W
                    // beam object is left untouched when an HSS beam is restored.
                    _beamShapeHSS.BeamDesignation = _shearConnectionsModel.Properties.BeamDesignation;
                    _beamShapeHSS.B_HSS_beam = _shearConnectionsModel.Properties.b_HSS_beam;
                    _beamShapeHSS.Ht_HSS_beam = _shearConnectionsModel.Properties.Ht_HSS_beam;
                    _beamShapeHSS.T_HSS_beam = _shearConnectionsModel.Properties.t_HSS_beam;
                    _beamShapeHSS.Ix_HSS = _shearConnectionsModel.Properties.Ix_HSS;
                    _beamShapeHSS.Sx_HSS = _shearConnectionsModel.Properties.Sx_HSS;
                    _beamShapeHSS.Zx_HSS = _shearConnectionsModel.Properties.Zx_HSS;
                    _beamShapeHSS.Rx_HSS = _shearConnectionsModel.Properties.Rx_HSS;
                }
            }

            // Update units
            if (_shearConnectionsModel.UnitsVariables.Units == "us")
            {
                // The unit strings are stored in the model, not on the form, and the label-units
                // section at the end of this method reads Inches, Ksi and Kip from there. The
                // labels set in that section therefore reflect a Units change only after this
                // method runs again.
                _shearConnectionsModel.UnitsVariables.Inches = "in";
                _shearConnectionsModel.UnitsVariables.In2 = "in²";
                _shearConnectionsModel.UnitsVariables.In3 = "in³";
                _shearConnectionsModel.UnitsVariables.In4 = "in⁴";
                _shearConnectionsModel.UnitsVariables.Kip = "kip";
                _shearConnectionsModel.UnitsVariables.Ksi = "ksi";
                _shearConnectionsModel.UnitsVariables.K_ft = "k-ft";
            }
            else if (_shearConnectionsModel.UnitsVariables.Units == "si")
            {
                // SI uses the same length names as the metric branch below and differs only in the
                // force and stress names; for example, a force label reads KN here and Tn there.
                _shearConnectionsModel.UnitsVariables.Inches = "cm";
                _shearConnectionsModel.UnitsVariables.In2 = "cm²";
                _shearConnectionsModel.UnitsVariables.In3 = "cm³";
                _shearConnectionsModel.UnitsVariables.In4 = "cm⁴";
                _shearConnectionsModel.UnitsVariables.Kip = "KN";
                _shearConnectionsModel.UnitsVariables.Ksi = "MPa";
                _shearConnectionsModel.UnitsVariables.K_ft = "KN-m";
            }
            else // "me"
            {
                // Any Units value other than "us" and "si" lands here, including null or a
                // misspelled code, so the form falls back to the metric labels.
                _shearConnectionsModel.UnitsVariables.Inches = "cm";
                _shearConnectionsModel.UnitsVariables.In2 = "cm²";
                _shearConnectionsModel.UnitsVariables.In3 = "cm³";
                _shearConnectionsModel.UnitsVariables.In4 = "cm⁴";
                _shearConnectionsModel.UnitsVariables.Kip = "Tn";
                _shearConnectionsModel.UnitsVariables.Ksi = "Kg/cm²";
                _shearConnectionsModel.UnitsVariables.K_ft = "Tn-m";
            }

            // Each field uses a fixed-point format: F2 gives two decimals, so a setback of 0.5
            // appears as "0.50", while the cope lengths and weld lengths below use F1 and show one
            // decimal. ToString without a culture argument uses the current culture, so the
            // decimal separator follows the user's regional settings.
            textBoxBeamGap.Text = _shearConnectionsModel.Geometry.BeamSetback.ToString("F2");
            textBoxCopeLengthTop.Text = _shearConnectionsModel.Geometry.CopeLengthTop.ToString("F1");
            textBoxCopeHeightTop.Text = _shearConnectionsModel.Geometry.CopeHeightTop.ToString("F2");
            textBoxCopeLengthBottom.Text = _shearConnectionsModel.Geometry.CopeLengthBottom.ToString("F1");
            textBoxCopeHeightBottom.Text = _shearConnectionsModel.Geometry.CopeHeightBottom.ToString("F2");
            textBoxAngleLegOnSupportDim.Text = _shearConnectionsModel.Geometry.AngleLegOnSupportDim.ToString("F2");
            textBoxAngleLegOnBeamDim.Text = _shearConnectionsModel.Geometry.AngleLegOnBeamDim.ToString("F2");
            // Thickness gets a third decimal only for "us"; every other unit code uses two. A
            // thickness of 0.312 reads "0.312" under F3 but "0.31" under F2.
            if (_shearConnectionsModel.UnitsVariables.Units == "us")
                textBoxAngleThickness.Text = _shearConnectionsModel.Geometry.AngleThickness.ToString("F3");
            else
                textBoxAngleThickness.Text = _shearConnectionsModel.Geometry.AngleThickness.ToString("F2");
            textBoxEccentricityToBeamCL.Text = _shearConnectionsModel.Geometry.AngleEccToBeamCL.ToString("F2");
            textBoxAngleLengthWelded.Text = _shearConnectionsModel.Geometry.AngleLengthWelded.ToString("F2");
            textBoxAngleVertEdge.Text = _shearConnectionsModel.Geometry.AngleVerticalEdge.ToString("F2");
            textBoxAngleHorEdge.Text = _shearConnectionsModel.Geometry.AngleHorizontalEdge.ToString("F2");
            textBoxBoltSpacing.Text = _shearConnectionsModel.Geometry.BoltVerticalSpacing.ToString("F2");
            textBoxBeamWeldLengthTop.Text = _shearConnectionsModel.Geometry.WeldBeamTop_a.ToString("F1");
            textBoxBeamWeldLengthBot.Text = _shearConnectionsModel.Geometry.WeldBeamBottom_b.ToString("F1");
            textBoxSupportWeldLengthBot.Text = _shearConnectionsModel.Geometry.WeldSupportBottom_k.ToString("F1");
            textBoxPlateWidth.Text = _shearConnectionsModel.Geometry.PlateWidth.ToString("F2");
            // Same rule as the angle thickness: three decimals for "us" and two for every other
            // unit code.
            if (_shearConnectionsModel.UnitsVariables.Units == "us")
                textBoxPlateThickness.Text = _shearConnectionsModel.Geometry.PlateThickness.ToString("F3");
            else
                textBoxPlateThickness.Text = _shearConnectionsModel.Geometry.PlateThickness.ToString("F2");
            textBoxPlateEccentricity.Text = _shearConnectionsModel.Geometry.PlateEccToBeamCL.ToString("F2");
            textBoxPlateLengthWelded.Text = _shearConnectionsModel.Geometry.PlateLengthWelded.ToString("F2");
            textBoxPlateVerticalEdge.Text = _shearConnectionsModel.Geometry.PlateVerticalEdge.ToString("F2");
            textBoxPlateHorEdge.Text = _shearConnectionsModel.Geometry.PlateHorizontalEdge.ToString("F2");
            textBoxTeeEccentricity.Text = _shearConnectionsModel.Geometry.TeeEccToBeamCL.ToString("F2");
            textBoxTeeLengthWelded.Text = _shearConnectionsModel.Geometry.TeeLengthWelded.ToString("F2");
            textBoxTeeVerticalEdge.Text = _shearConnectionsModel.Geometry.TeeVerticalEdge.ToString("F2");
            textBoxTeeHorizontalEdge.Text = _shearConnectionsModel.Geometry.TeeHorizontalEdge.ToString("F2");
            labelBeamDesignation.Text = _shearConnectionsModel.Properties.BeamDesignation;
            labelSupportDesignation.Text = _shearConnectionsModel.Properties.SupportDesignation;
            labelTeeDesignation.Text = _shearConnectionsModel.Properties.TeeDesignation;
            // Material strengths use one decimal. BeamEs below uses F0, so an Es of 29000 shows as
            // "29000" with no decimal part.
            textBoxSupportFy.Text = _shearConnectionsModel.Materials.SupportFy.ToString("F1");
            textBoxSupportFu.Text = _shearConnectionsModel.Materials.SupportFu.ToString("F1");
            textBoxBeamFy.Text = _shearConnectionsModel.Materials.BeamFy.ToString("F1");
            textBoxBeamFu.Text = _shearConnectionsModel.Materials.BeamFu.ToString("F1");
            textBoxBeamEs.Text = _shearConnectionsModel.Materials.BeamEs.ToString("F0");
            textBoxAngleFy.Text = _shearConnectionsModel.Materials.AngleFy.ToString("F1");
            textBoxAngleFu.Text = _shearConnectionsModel.Materials.AngleFu.ToString("F1");
            textBoxPlateFy.Text = _shearConnectionsModel.Materials.PlateFy.ToString("F1");
            textBoxPlateFu.Text = _shearConnectionsModel.Materials.PlateFu.ToString("F1");
            textBoxTeeFy.Text = _shearConnectionsModel.Materials.TeeFy.ToString("F1");
            textBoxTeeFu.Text = _shearConnectionsModel.Materials.TeeFu.ToString("F1");
            textBoxElectrodeStrength.Text = _shearConnectionsModel.Materials.ElectrodeStrength.ToString("F1");
            // When PreCombined is "y", the radio texts ask for the loads to be specified directly,
            // the load-case tabs are hidden and the combinations button is disabled. Any other
            // PreCombined value, including null, takes the else branch.
            if (_shearConnectionsModel.Loads.PreCombined == "y")
            {
                radioButtonASD.Text = "ASD - Specify the service loads";
                radioButtonLRFD.Text = "LRFD - Specify the factored loads";
                tabControlLoadCases.Visible = false;
                buttonCombinations.Enabled = false;
                // Only the exact string "ASD" gives Pa; "LRFD" and any other value give Pu. Both
                // concatenated strings carry a space, so the label text has two spaces before the
                // symbol.
                if (_shearConnectionsModel.Loads.DesignMethod == "ASD")
                    labelVerticalLoad.Text = "Vertical Load " + " Pa";
                else
                    labelVerticalLoad.Text = "Vertical Load " + " Pu";
            }
            else
            {
                // This branch restores the combination texts, the tab control and the button, but
                // leaves labelVerticalLoad as it was, so its last Pa or Pu text stays in place.
                radioButtonASD.Text = "ASD - Use the service load combinations";
                radioButtonLRFD.Text = "LRFD - Use the factored load combinations";
                tabControlLoadCases.Visible = true;
                buttonCombinations.Enabled = true;
            }
            // Every load text box is filled whatever the PreCombined mode, so values in inputs
            // that are currently hidden are still current when the mode changes.
            textBoxPreCombined.Text = _shearConnectionsModel.Loads.P_preCombined.ToString("F1");
            textBoxDead.Text = _shearConnectionsModel.Loads.P_Dead.ToString("F1");
            textBoxLive.Text = _shearConnectionsModel.Loads.P_Live.ToString("F1");
            textBoxRLive.Text = _shearConnectionsModel.Loads.P_RLive.ToString("F1");
            textBoxSnow.Text = _shearConnectionsModel.Loads.P_Snow.ToString("F1");
            // Wind and seismic values come from the imported collections at the index selected in
            // their combo boxes, so each combo box must have a selection before this runs.
            // SelectedIndex is -1 when nothing is selected, which is not a valid position in these
            // collections.
            textBoxWind.Text = _shearConnectionsModel.Loads.P_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBoxSeismic.Text = _shearConnectionsModel.Loads.P_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            // Project header fields are copied straight into the text boxes with no formatting.
            companyNameText.Text = _shearConnectionsModel.GlobalVariables.CompanyName;
            textBoxProject.Text = _shearConnectionsModel.GlobalVariables.Project;
            textBoxEngineer.Text = _shearConnectionsModel.GlobalVariables.Engineer;
            textBoxDescription.Text = _shearConnectionsModel.GlobalVariables.Description;
            textBoxNotes.Text = _shearConnectionsModel.GlobalVariables.Notes;
            #endregion

            #region Enable Groupbox

            // Column-flange and both HSS supports disable the other-side option and also clear it
            // in the model by storing "n". A value restored from a saved design is therefore
            // overwritten here, not just greyed out.
            if (_shearConnectionsModel.Geometry.SupportType == "Column-Flange" || _shearConnectionsModel.Geometry.SupportType == "HSS-Column" || _shearConnectionsModel.Geometry.SupportType == "HSS-Beam")
            {
                checkBoxConnOtherSideSupport.Enabled = false;
                labelConnOtherSideSupport.Enabled = false;
                checkBoxConnOtherSideSupport.Checked = false;
                _shearConnectionsModel.Geometry.ConnOtherSideSupport = "n";
            }
            else
            {
                // For other support types the option is only re-enabled; its checked state and the
                // model value are left as they were.
                checkBoxConnOtherSideSupport.Enabled = true;
                labelConnOtherSideSupport.Enabled = true;
            }

            // For HSS supports, both the angle and tee support connections are forced to "Welded"
            // in the model, and the radio buttons follow. This runs before the picture selection
            // below, so those branches then take a Welded-support path.
            if (_shearConnectionsModel.Geometry.SupportType == "HSS-Column" || _shearConnectionsModel.Geometry.SupportType == "HSS-Beam")
            {
                _shearConnectionsModel.Geometry.AngleLegOnSupportConn = _shearConnectionsModel.Geometry.TeeSupportConn = "Welded";
                radioButtonSupportLegBolted.Checked = radioButtonTeeSupportBolted.Checked = false;
                radioButtonSupportLegWelded.Checked = radioButtonTeeSupportWelded.Checked = true;
            }

            // Thru-plate connection
            if (_shearConnectionsModel.Geometry.SupportType == "HSS-Column")
            {
                // The connecting-face group is shown only for HSS-Column supports; HSS-Beam and
                // all other supports keep it hidden.
                groupBox_ConnectingFace.Visible = true;
            }
            else
            {
                groupBox_ConnectingFace.Visible = false;
            }

            // Each connection type keeps exactly one of the angle, plate and tee geometry tabs.
            // The other two are removed if present, and the matching one is inserted at index 2
            // (the third tab) if missing. The Contains checks mean repeated calls never add a tab
            // twice.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle")
            {
                if (tabControlGeometry.TabPages.Contains(tabPlateGeometry)) tabControlGeometry.TabPages.Remove(tabPlateGeometry);
                if (tabControlGeometry.TabPages.Contains(tabTeeGeometry)) tabControlGeometry.TabPages.Remove(tabTeeGeometry);
                if (!tabControlGeometry.TabPages.Contains(tabAngleGeometry)) tabControlGeometry.TabPages.Insert(2, tabAngleGeometry);
                // Picture selection depends on three inputs: the support-leg connection, the
                // beam-leg connection and whether the beam is coped. BringToFront raises the
                // chosen box to the top of its parent's z-order and hides nothing, so the box
                // raised last is the one on top. If the leg strings match none of the four
                // Bolted/Welded pairs, no picture is raised and the previous one stays on top.
                if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Bolted" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Bolted")
                {
                    // The beam counts as uncoped only when both cope flags are exactly "n". A "y"
                    // or any other value in either flag selects the coped pictures; for example,
                    // top "n" with bottom "y" shows the coped elevation.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedBoltedElev.BringToFront();
                        pictureBoxUncopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedBoltedElev.BringToFront();
                        pictureBoxCopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedBoltedLoads.BringToFront();
                    }
                    // These two pictures depend only on the connection pair, not on coping, so
                    // they are raised in both sub-branches.
                    pictureBoxSingleAngleBoltedBolted.BringToFront();
                    pictureBoxSingleAngleBoltedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Bolted" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedWeldedElev.BringToFront();
                        pictureBoxUncopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedWeldedElev.BringToFront();
                        pictureBoxCopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedWeldedLoads.BringToFront();
                    }
                    pictureBoxSingleAngleBoltedWelded.BringToFront();
                    pictureBoxSingleAngleBoltedWeldedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Welded" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedBoltedElev.BringToFront();
                        pictureBoxUncopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedBoltedElev.BringToFront();
                        pictureBoxCopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedBoltedLoads.BringToFront();
                    }
                    pictureBoxSingleAngleWeldedBolted.BringToFront();
                    pictureBoxSingleAngleWeldedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Welded" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedWeldedElev.BringToFront();
                        pictureBoxUncopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedWeldedElev.BringToFront();
                        pictureBoxCopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedWeldedLoads.BringToFront();
                    }
                    pictureBoxSingleAngleWeldedWelded.BringToFront();
                    pictureBoxSingleAngleWeldedWeldedMaterials.BringToFront();
                }
            }
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Double-Angle")
            {
                // Double angles use the same tab handling and the same elevation, materials and
                // loads pictures as single angles. Only the detail pictures raised at the end of
                // each pair differ.
                if (tabControlGeometry.TabPages.Contains(tabPlateGeometry)) tabControlGeometry.TabPages.Remove(tabPlateGeometry);
                if (tabControlGeometry.TabPages.Contains(tabTeeGeometry)) tabControlGeometry.TabPages.Remove(tabTeeGeometry);
                if (!tabControlGeometry.TabPages.Contains(tabAngleGeometry)) tabControlGeometry.TabPages.Insert(2, tabAngleGeometry);
                if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Bolted" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedBoltedElev.BringToFront();
                        pictureBoxUncopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedBoltedElev.BringToFront();
                        pictureBoxCopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedBoltedLoads.BringToFront();
                    }
                    pictureBoxDoubleAngleBoltedBolted.BringToFront();
                    pictureBoxDoubleAngleBoltedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Bolted" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedWeldedElev.BringToFront();
                        pictureBoxUncopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedWeldedElev.BringToFront();
                        pictureBoxCopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedWeldedLoads.BringToFront();
                    }
                    pictureBoxDoubleAngleBoltedWelded.BringToFront();
                    pictureBoxDoubleAngleBoltedWeldedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Welded" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedBoltedElev.BringToFront();
                        pictureBoxUncopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedBoltedElev.BringToFront();
                        pictureBoxCopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedBoltedLoads.BringToFront();
                    }
                    pictureBoxDoubleAngleWeldedBolted.BringToFront();
                    pictureBoxDoubleAngleWeldedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.AngleLegOnSupportConn == "Welded" && _shearConnectionsModel.Geometry.AngleLegOnBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedWeldedElev.BringToFront();
                        pictureBoxUncopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedWeldedElev.BringToFront();
                        pictureBoxCopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedWeldedLoads.BringToFront();
                    }
                    pictureBoxDoubleAngleWeldedWelded.BringToFront();
                    pictureBoxDoubleAngleWeldedWeldedMaterials.BringToFront();
                }
            }
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
            {
                // Only PlateBeamConn is tested for the plate: "Bolted" selects the welded-bolted
                // pictures, and every other value, including null, selects the welded-welded ones.
                if (tabControlGeometry.TabPages.Contains(tabAngleGeometry)) tabControlGeometry.TabPages.Remove(tabAngleGeometry);
                if (tabControlGeometry.TabPages.Contains(tabTeeGeometry)) tabControlGeometry.TabPages.Remove(tabTeeGeometry);
                if (!tabControlGeometry.TabPages.Contains(tabPlateGeometry)) tabControlGeometry.TabPages.Insert(2, tabPlateGeometry);
                if (_shearConnectionsModel.Geometry.PlateBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        // Coped and uncoped plate pictures follow the same both-flags-"n" rule as
                        // the angle branches.
                        pictureBoxUncopedPlateWeldedBolted.BringToFront();
                        pictureBoxUncopedPlateWeldedBoltedMaterials.BringToFront();
                        pictureBoxUncopedPlateWeldedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedPlateWeldedBolted.BringToFront();
                        pictureBoxCopedPlateWeldedBoltedMaterials.BringToFront();
                        pictureBoxCopedPlateWeldedBoltedLoads.BringToFront();
                    }

                    pictureBoxPlateWeldedBolted.BringToFront();
                    pictureBoxPlateWeldedBoltedMaterials.BringToFront();
                    // The weld geometry tab is removed for a bolted plate, but the
                    // connection-condition section below runs afterwards and can insert it again.
                    // That happens when ConnectionCondition is "B-W", or when it falls through to
                    // the weld-only branch.
                    if (tabControlGeometry.TabPages.Contains(tabWeldGeometry)) tabControlGeometry.TabPages.Remove(tabWeldGeometry);
                }
                else
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedPlateWeldedWelded.BringToFront();
                        pictureBoxUncopedPlateWeldedWeldedMaterials.BringToFront();
                        pictureBoxUncopedPlateWeldedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedPlateWeldedWelded.BringToFront();
                        pictureBoxCopedPlateWeldedWeldedMaterials.BringToFront();
                        pictureBoxCopedPlateWeldedWeldedLoads.BringToFront();
                    }

                    pictureBoxPlateWeldedWelded.BringToFront();
                    pictureBoxPlateWeldedWeldedMaterials.BringToFront();
                }

                // Thru-plate connection
                if (_shearConnectionsModel.Geometry.SupportType == "HSS-Column")
                {
                    // The through-plate checkbox is shown only for a single plate on an HSS-Column
                    // support. The angle and tee branches never touch it, so it keeps its last
                    // visibility after the connection type changes away from Single-Plate.
                    checkBox_ThroughPlate.Visible = true;
                }
                else
                {
                    checkBox_ThroughPlate.Visible = false;
                }
            }
            else
            {
                // Every ConnectionType other than the three named ones, including an empty or
                // unknown string, is handled as a tee. The tee branches reuse the angle elevation,
                // materials and loads picture boxes and add the tee detail pictures, keyed on
                // TeeSupportConn and TeeBeamConn instead of the angle leg fields.
                if (tabControlGeometry.TabPages.Contains(tabPlateGeometry)) tabControlGeometry.TabPages.Remove(tabPlateGeometry);
                if (tabControlGeometry.TabPages.Contains(tabAngleGeometry)) tabControlGeometry.TabPages.Remove(tabAngleGeometry);
                if (!tabControlGeometry.TabPages.Contains(tabTeeGeometry)) tabControlGeometry.TabPages.Insert(2, tabTeeGeometry);
                // As in the angle branches, a tee connection pair outside the four Bolted/Welded
                // combinations raises no picture at all.
                if (_shearConnectionsModel.Geometry.TeeSupportConn == "Bolted" && _shearConnectionsModel.Geometry.TeeBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedBoltedElev.BringToFront();
                        pictureBoxUncopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedBoltedElev.BringToFront();
                        pictureBoxCopedBoltedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedBoltedLoads.BringToFront();
                    }
                    pictureBoxTeeBoltedBolted.BringToFront();
                    pictureBoxTeeBoltedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.TeeSupportConn == "Bolted" && _shearConnectionsModel.Geometry.TeeBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedBoltedWeldedElev.BringToFront();
                        pictureBoxUncopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedBoltedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedBoltedWeldedElev.BringToFront();
                        pictureBoxCopedBoltedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedBoltedWeldedLoads.BringToFront();
                    }
                    pictureBoxTeeBoltedWelded.BringToFront();
                    pictureBoxTeeBoltedWeldedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.TeeSupportConn == "Welded" && _shearConnectionsModel.Geometry.TeeBeamConn == "Bolted")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedBoltedElev.BringToFront();
                        pictureBoxUncopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedBoltedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedBoltedElev.BringToFront();
                        pictureBoxCopedWeldedBoltedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedBoltedLoads.BringToFront();
                    }
                    pictureBoxTeeWeldedBolted.BringToFront();
                    pictureBoxTeeWeldedBoltedMaterials.BringToFront();
                }
                else if (_shearConnectionsModel.Geometry.TeeSupportConn == "Welded" && _shearConnectionsModel.Geometry.TeeBeamConn == "Welded")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "n" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "n")
                    {
                        pictureBoxUncopedWeldedWeldedElev.BringToFront();
                        pictureBoxUncopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleUncopedWeldedWeldedLoads.BringToFront();
                    }
                    else
                    {
                        pictureBoxCopedWeldedWeldedElev.BringToFront();
                        pictureBoxCopedWeldedWeldedMaterials.BringToFront();
                        pictureBoxAngleCopedWeldedWeldedLoads.BringToFront();
                    }
                    pictureBoxTeeWeldedWelded.BringToFront();
                    pictureBoxTeeWeldedWeldedMaterials.BringToFront();
                }
            }
            #endregion

            #region Hide/View Textboxes

            // Visibility here follows Calculations.ConnectionCondition as stored; it is not
            // rebuilt from the leg connection fields above. Bolted conditions show the
            // edge-distance inputs and hide the welded-length inputs, and the weld-only branch
            // does the reverse. The bolts and weld tabs go after the connection-type tab, so their
            // indices 3 and 4 assume that tab sits at index 2.
            if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B")
            {
                labelAngleEdgeDistance.Visible = labelAngleHorizontalEdge.Visible = labelAngleVerticalEdge.Visible = labelAngleHorEdgeUnits.Visible = labelAngleVertEdgeUnits.Visible = textBoxAngleHorEdge.Visible = textBoxAngleVertEdge.Visible = true;
                labelAngleLengthWelded.Visible = labelAngleLengthUnits.Visible = textBoxAngleLengthWelded.Visible = false;
                labelTeeEdgeDistance.Visible = labelTeeHorizontalEdge.Visible = labelTeeVerticalEdge.Visible = labelTeeHorizontalEdgeUnits.Visible = labelTeeVerticalEdgeUnits.Visible = textBoxTeeHorizontalEdge.Visible = textBoxTeeVerticalEdge.Visible = true;
                labelTeeLengthWelded.Visible = labelTeeLengthWeldedUnits.Visible = textBoxTeeLengthWelded.Visible = false;
                // When both sides are bolted, the bolts tab is ensured at index 3 and the weld tab
                // is removed. The plate inputs and weld group boxes are not changed in this
                // branch, so they keep their state from the previous call.
                if (!tabControlGeometry.TabPages.Contains(tabBoltsGeometry)) tabControlGeometry.TabPages.Insert(3, tabBoltsGeometry);
                if (tabControlGeometry.TabPages.Contains(tabWeldGeometry)) tabControlGeometry.TabPages.Remove(tabWeldGeometry);
            }
            else if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
            {
                labelAngleEdgeDistance.Visible = labelAngleHorizontalEdge.Visible = labelAngleVerticalEdge.Visible = labelAngleHorEdgeUnits.Visible = labelAngleVertEdgeUnits.Visible = textBoxAngleHorEdge.Visible = textBoxAngleVertEdge.Visible = true;
                labelAngleLengthWelded.Visible = labelAngleLengthUnits.Visible = textBoxAngleLengthWelded.Visible = false;
                labelTeeEdgeDistance.Visible = labelTeeHorizontalEdge.Visible = labelTeeVerticalEdge.Visible = labelTeeHorizontalEdgeUnits.Visible = labelTeeVerticalEdgeUnits.Visible = textBoxTeeHorizontalEdge.Visible = textBoxTeeVerticalEdge.Visible = true;
                labelTeeLengthWelded.Visible = labelTeeLengthWeldedUnits.Visible = textBoxTeeLengthWelded.Visible = false;
                if (!tabControlGeometry.TabPages.Contains(tabBoltsGeometry)) tabControlGeometry.TabPages.Insert(3, tabBoltsGeometry);
                // With a bolted support and a welded beam side, both tabs are present, and inside
                // the weld tab only the beam weld group is shown.
                if (!tabControlGeometry.TabPages.Contains(tabWeldGeometry)) tabControlGeometry.TabPages.Insert(4, tabWeldGeometry);
                groupBoxBeamWeld.Visible = true;
                groupBoxSupportWeld.Visible = false;
            }
            else if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
            {
                labelAngleEdgeDistance.Visible = labelAngleHorizontalEdge.Visible = labelAngleVerticalEdge.Visible = labelAngleHorEdgeUnits.Visible = labelAngleVertEdgeUnits.Visible = textBoxAngleHorEdge.Visible = textBoxAngleVertEdge.Visible = true;
                labelAngleLengthWelded.Visible = labelAngleLengthUnits.Visible = textBoxAngleLengthWelded.Visible = false;
                labelPlateEdgeDistance.Visible = labelPlateHorizontalEdge.Visible = labelPlateVerticalEdge.Visible = labelPlateHorEdgeUnits.Visible = labelPlateVerticalEdgeUnits.Visible = textBoxPlateHorEdge.Visible = textBoxPlateVerticalEdge.Visible = true;
                labelPlateLengthWelded.Visible = labelPlateLengthUnits.Visible = textBoxPlateLengthWelded.Visible = false;
                labelTeeEdgeDistance.Visible = labelTeeHorizontalEdge.Visible = labelTeeVerticalEdge.Visible = labelTeeHorizontalEdgeUnits.Visible = labelTeeVerticalEdgeUnits.Visible = textBoxTeeHorizontalEdge.Visible = textBoxTeeVerticalEdge.Visible = true;
                labelTeeLengthWelded.Visible = labelTeeLengthWeldedUnits.Visible = textBoxTeeLengthWelded.Visible = false;
                if (!tabControlGeometry.TabPages.Contains(tabBoltsGeometry)) tabControlGeometry.TabPages.Insert(3, tabBoltsGeometry);
                // For a single plate the weld tab is not inserted in this condition, which keeps
                // the removal done in the Single-Plate branch above. Other connection types get
                // the weld tab at index 4.
                if (_shearConnectionsModel.Geometry.ConnectionType != "Single-Plate" && !tabControlGeometry.TabPages.Contains(tabWeldGeometry)) tabControlGeometry.TabPages.Insert(4, tabWeldGeometry);
                groupBoxBeamWeld.Visible = false;
                groupBoxSupportWeld.Visible = true;
                // With the beam weld group hidden, the support weld group is moved to y = 17. The
                // weld-only branch moves it back to y = 111, where both groups are shown. Point
                // comes from the System.Drawing import.
                groupBoxSupportWeld.Location = new Point(56, 17);
            }
            else
            {
                // Every condition other than "B-B", "B-W" and "W-B" lands here, including an empty
                // value, and is treated as welded on both sides. The edge-distance inputs are
                // hidden, the welded-length inputs are shown, the bolts tab is removed and the
                // weld tab takes index 3.
                labelAngleEdgeDistance.Visible = labelAngleHorizontalEdge.Visible = labelAngleVerticalEdge.Visible = labelAngleHorEdgeUnits.Visible = labelAngleVertEdgeUnits.Visible = textBoxAngleHorEdge.Visible = textBoxAngleVertEdge.Visible = false;
                labelAngleLengthWelded.Visible = labelAngleLengthUnits.Visible = textBoxAngleLengthWelded.Visible = true;
                labelPlateEdgeDistance.Visible = labelPlateHorizontalEdge.Visible = labelPlateVerticalEdge.Visible = labelPlateHorEdgeUnits.Visible = labelPlateVerticalEdgeUnits.Visible = textBoxPlateHorEdge.Visible = textBoxPlateVerticalEdge.Visible = false;
                labelPlateLengthWelded.Visible = labelPlateLengthUnits.Visible = textBoxPlateLengthWelded.Visible = true;
                labelTeeEdgeDistance.Visible = labelTeeHorizontalEdge.Visible = labelTeeVerticalEdge.Visible = labelTeeHorizontalEdgeUnits.Visible = labelTeeVerticalEdgeUnits.Visible = textBoxTeeHorizontalEdge.Visible = textBoxTeeVerticalEdge.Visible = false;
                labelTeeLengthWelded.Visible = labelTeeLengthWeldedUnits.Visible = textBoxTeeLengthWelded.Visible = true;
                if (tabControlGeometry.TabPages.Contains(tabBoltsGeometry)) tabControlGeometry.TabPages.Remove(tabBoltsGeometry);
                if (!tabControlGeometry.TabPages.Contains(tabWeldGeometry)) tabControlGeometry.TabPages.Insert(3, tabWeldGeometry);
                groupBoxBeamWeld.Visible = true;
                // A single plate keeps the support weld group hidden even in this branch, while
                // other connection types show both weld groups.
                if (_shearConnectionsModel.Geometry.ConnectionType != "Single-Plate") groupBoxSupportWeld.Visible = true;
                else groupBoxSupportWeld.Visible = false;
                groupBoxSupportWeld.Location = new Point(56, 111);
            }

            // The threads-excluded option appears only for the two bolt grades named here, and any
            // other BoltMaterial string hides it. The comparison is exact and case-sensitive, so
            // "a325" hides it.
            if (_shearConnectionsModel.Materials.BoltMaterial == "A325" || _shearConnectionsModel.Materials.BoltMaterial == "A490")
            {
                checkBox_ThreadsExcluded.Visible = true;
            }
            else
            {
                checkBox_ThreadsExcluded.Visible = false;
            }

            // Cope inputs are shown only when the flag is exactly "y". The picture selection above
            // instead counts a beam as uncoped only when both flags are "n", so a flag holding
            // neither value gives coped pictures with the cope inputs hidden.
            if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y")
            {
                labelCopeLengthTop.Visible = labelCopeHeightTop.Visible = labelCopeLengthTopUnits.Visible = labelCopeHeightTopUnits.Visible = textBoxCopeLengthTop.Visible = textBoxCopeHeightTop.Visible = true;
            }
            else
            {
                labelCopeLengthTop.Visible = labelCopeHeightTop.Visible = labelCopeLengthTopUnits.Visible = labelCopeHeightTopUnits.Visible = textBoxCopeLengthTop.Visible = textBoxCopeHeightTop.Visible = false;
            }

            if (_shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
            {
                labelCopeLengthBottom.Visible = labelCopeHeightBottom.Visible = labelCopeLengthBottomUnits.Visible = labelCopeHeightBottomUnits.Visible = textBoxCopeLengthBottom.Visible = textBoxCopeHeightBottom.Visible = true;
            }
            else
            {
                labelCopeLengthBottom.Visible = labelCopeHeightBottom.Visible = labelCopeLengthBottomUnits.Visible = labelCopeHeightBottomUnits.Visible = textBoxCopeLengthBottom.Visible = textBoxCopeHeightBottom.Visible = false;
            }

            // Both beam-type radio buttons are hidden on every call, whatever BeamType or
            // SupportType holds.
            radioButton_W_Beam.Visible = radioButton_HSS_Beam.Visible = false;

            #endregion

            #region Update Label Units

            // Each chained assignment is evaluated right to left, so every label in the chain
            // receives the same model string. With Units "si" or the metric fallback every length
            // label reads "cm", and with "us" it reads "in".
            labelBeamGapUnits.Text = labelCopeLengthTopUnits.Text = labelCopeLengthBottomUnits.Text = labelCopeHeightTopUnits.Text = labelCopeHeightBottomUnits.Text = labelSupportLegSizeUnits.Text = labelBeamLegSizeUnits.Text = labelAngleThicknessUnits.Text = labelEccentricityToBeamCLUnits.Text
                = labelAngleLengthUnits.Text = labelAngleVertEdgeUnits.Text = labelAngleHorEdgeUnits.Text = labelBoltSpacingUnits.Text = labelBeamWeldLengthTopUnits.Text = labelBeamWeldLengthBotUnits.Text = labelSupportWeldLengthBotUnits.Text = labelPlateEccentricityUnits.Text
                = labelPlateHorEdgeUnits.Text = labelPlateLengthUnits.Text = labelPlateThicknessUnits.Text = labelPlateVerticalEdgeUnits.Text = labelPlateWidthUnits.Text = labelTeeEccentricityUnits.Text = labelTeeHorizontalEdgeUnits.Text = labelTeeLengthWeldedUnits.Text = labelTeeVerticalEdgeUnits.Text
                = _shearConnectionsModel.UnitsVariables.Inches;

            // The BeamEs unit label shares the stress unit, so it reads ksi, MPa or Kg/cm² along
            // with the strength labels.
            labelBeamFyUnits.Text = labelBeamFuUnits.Text = labelBeamEsUnits.Text = labelAngleFyUnits.Text = labelAngleFuUnits.Text = labelElectrodeStrengthUnits.Text = labelSupportFyUnits.Text = labelSupportFuUnits.Text = labelPlateFyUnits.Text
                = labelPlateFuUnits.Text = labelTeeFyUnits.Text = labelTeeFuUnits.Text = _shearConnectionsModel.UnitsVariables.Ksi;

            // All seven load unit labels take the force unit; with the metric fallback they read
            // "Tn", with "si" "KN" and with "us" "kip".
            labelPreCombinedUnits.Text = label_P_Dead_units.Text = label_P_Live_units.Text = label_P_RLive_units.Text = label_P_Snow_units.Text = label_P_Wind_units.Text = label_P_Seismic_units.Text = _shearConnectionsModel.UnitsVariables.Kip;

            #endregion
        }
    }
}
