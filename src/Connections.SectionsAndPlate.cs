/*
 * Handles the form's events for picking beam and support sections, choosing the connection type,
 * editing design criteria and load combinations, and entering material strength and plate values.
 * Each section picker opens a database dialog. On OK it copies every property into both the
 * model's Properties and a cached W or HSS shape object, and then ConvertIntoAlnorioUnitFromDbUnit
 * rescales both in place. SetPreviouslySelectedDatabaseRecord reads those caches back when the
 * support type changes. The text fields share one pattern: Enter records the text in
 * textInControl, KeyPress filters keys and commits on the Enter key, and Leave checks the number
 * before calling Refreshing and SaveUndo.
 */
using System;
using System.Windows.Forms;
using CoreModel;


namespace Connections
{
    public partial class Connections : Form
    {        
        #region Events

        /// <summary>
        /// Opens the section database dialog for the beam, preset to the beam's current shape and
        /// designation. On OK it stores the picked values and rescales them. On Cancel the model
        /// and the cached shapes stay unchanged.
        /// </summary>
        private void buttonBeamAISC_Click(object sender, EventArgs e)
        {
            // The model's unit setting is passed to the dialog's constructor, and the same value
            // later selects the rescaling in ConvertIntoAlnorioUnitFromDbUnit.
            Steel_db.Form1 f = new Steel_db.Form1(_shearConnectionsModel.UnitsVariables.Units);
            f.Origin = "Connections";

            // With the "EU" database the dialog keeps whatever tabs it built itself, and the shape
            // and section presets below are skipped. Any other database gets a tab list rebuilt
            // for the beam type.
            if (UserSettings.SectionDatabase != "EU")
            {
                // All tabs are removed first, so only the tabs inserted below are offered.
                f.tabControl.TabPages.Clear();
                
                if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
                {
                    f.Shape = _beamShapeW.Type;
                    f.Section = _beamShapeW.BeamDesignation;
                    // Each insert goes to index 0 and pushes earlier ones right, so the inserts
                    // run in reverse and the final order is W, M, S, HP, C, MC.
                    f.tabControl.TabPages.Insert(0, f.MC_tab);
                    f.tabControl.TabPages.Insert(0, f.C_tab);
                    f.tabControl.TabPages.Insert(0, f.HP_tab);
                    f.tabControl.TabPages.Insert(0, f.S_tab);
                    f.tabControl.TabPages.Insert(0, f.M_tab);
                    f.tabControl.TabPages.Insert(0, f.W_tab);
                }
                else
                {
                    // Any BeamType other than exactly "HSS-Beam" takes the W branch. The
                    // comparison is case-sensitive, and the same test chooses the branch after OK,
                    // during conversion and during restore.
                    f.Shape = _beamShapeHSS.Type;
                    f.Section = _beamShapeHSS.BeamDesignation;
                    // The HSS beam picker offers only the HSS tab.
                    f.tabControl.TabPages.Insert(0, f.HSS_tab);
                }
            }

            f.Demo = _shearConnectionsModel.GlobalVariables.Demo;

            if (f.ShowDialog() == DialogResult.OK)
            {
                if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
                {
                    // Each chained assignment writes the dialog value into Properties and the
                    // cached W shape together, so the two hold the same raw value until
                    // conversion.
                    _beamShapeW.Type = _shearConnectionsModel.Properties.Type = f.Shape;
                    _beamShapeW.BeamDesignation = _shearConnectionsModel.Properties.BeamDesignation = f.Section;
                    // These are raw database values. ConvertIntoAlnorioUnitFromDbUnit rescales
                    // them in place right after.
                    _beamShapeW.Depth = _shearConnectionsModel.Properties.Depth = f.Depth;
                    _beamShapeW.Bf = _shearConnectionsModel.Properties.Bf = f.Bf;
                    _beamShapeW.Tw = _shearConnectionsModel.Properties.Tw = f.Tw;
                    _beamShapeW.Tf = _shearConnectionsModel.Properties.Tf = f.Tf;
                    _beamShapeW.Kdes = _shearConnectionsModel.Properties.Kdes = f.Kdes;
                    _beamShapeW.Ix = _shearConnectionsModel.Properties.Ix = f.Ix;
                    _beamShapeW.Zx = _shearConnectionsModel.Properties.Zx = f.Zx;
                    _beamShapeW.Sx = _shearConnectionsModel.Properties.Sx = f.Sx;
                    _beamShapeW.Rx = _shearConnectionsModel.Properties.Rx = f.Rx;
                }
                else
                {
                    // The HSS dialog values B, Ht and Tdes are stored as the beam's b, Ht and t.
                    // Tdes, not a nominal thickness, feeds t_HSS_beam.
                    _beamShapeHSS.Type = _shearConnectionsModel.Properties.Type = f.Shape;
                    _beamShapeHSS.BeamDesignation = _shearConnectionsModel.Properties.BeamDesignation = f.Section;
                    _beamShapeHSS.B_HSS_beam = _shearConnectionsModel.Properties.b_HSS_beam = f.B;
                    _beamShapeHSS.Ht_HSS_beam = _shearConnectionsModel.Properties.Ht_HSS_beam = f.Ht;
                    _beamShapeHSS.T_HSS_beam = _shearConnectionsModel.Properties.t_HSS_beam = f.Tdes;
                    _beamShapeHSS.Ix_HSS = _shearConnectionsModel.Properties.Ix_HSS = f.Ix;
                    _beamShapeHSS.Sx_HSS = _shearConnectionsModel.Properties.Sx_HSS = f.Sx;
                    _beamShapeHSS.Zx_HSS = _shearConnectionsModel.Properties.Zx_HSS = f.Zx;
                    _beamShapeHSS.Rx_HSS = _shearConnectionsModel.Properties.Rx_HSS = f.Rx;
                }
                // This has to come after all raw values are stored, because it reads Properties
                // and writes the scaled result into both Properties and the cache. Running it a
                // second time on the same pick would scale the values again.
                ConvertIntoAlnorioUnitFromDbUnit("beam");
                // Section picks refresh with false, while the field and option handlers in this
                // file pass true.
                Refreshing(false);
            }
        }

        /// <summary>
        /// Rescales freshly loaded database values, but only when the units are "me" or "si" and
        /// the section database is "US15". Any other combination, or a type other than the
        /// lowercase "tee", "beam" or "support", leaves everything unchanged. Lengths and Rx are
        /// divided by 10 and Ix is multiplied by 100: a depth of 300 becomes 30, and an Ix of 5000
        /// becomes 500000. Nothing marks values as already converted, so each call must match
        /// exactly one fresh load.
        /// </summary>
        private void ConvertIntoAlnorioUnitFromDbUnit(string type)
        {
            if (_shearConnectionsModel.UnitsVariables.Units == "me" || _shearConnectionsModel.UnitsVariables.Units == "si")
            {
                if (UserSettings.SectionDatabase == "US15")
                {
                    // The tee branch updates only Properties; no cached tee shape is written here.
                    if (type == "tee")
                    {
                        _shearConnectionsModel.Properties.Depth_tee = _shearConnectionsModel.Properties.Depth_tee / 10;
                        _shearConnectionsModel.Properties.Bf_tee = _shearConnectionsModel.Properties.Bf_tee / 10;
                        _shearConnectionsModel.Properties.Tw_tee = _shearConnectionsModel.Properties.Tw_tee / 10;
                        _shearConnectionsModel.Properties.Tf_tee = _shearConnectionsModel.Properties.Tf_tee / 10;
                        _shearConnectionsModel.Properties.Kdes_tee = _shearConnectionsModel.Properties.Kdes_tee / 10;
                    }
                    else if (type == "beam")
                    {
                        if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
                        {
                            // The W beam branch divides Depth, Bf, Tw, Tf, Kdes and Rx by 10 and
                            // multiplies Ix by 100. Zx and Sx are left as loaded. The chained
                            // writes keep _beamShapeW equal to Properties.
                            _beamShapeW.Depth = _shearConnectionsModel.Properties.Depth = _shearConnectionsModel.Properties.Depth / 10;
                            _beamShapeW.Bf = _shearConnectionsModel.Properties.Bf = _shearConnectionsModel.Properties.Bf / 10;
                            _beamShapeW.Tw = _shearConnectionsModel.Properties.Tw = _shearConnectionsModel.Properties.Tw / 10;
                            _beamShapeW.Tf = _shearConnectionsModel.Properties.Tf = _shearConnectionsModel.Properties.Tf / 10;
                            _beamShapeW.Kdes = _shearConnectionsModel.Properties.Kdes = _shearConnectionsModel.Properties.Kdes / 10;
                            // Ix is multiplied rather than divided. For example, 8000 becomes
                            // 800000 while a Depth of 400 in the same pick becomes 40.
                            _beamShapeW.Ix = _shearConnectionsModel.Properties.Ix = _shearConnectionsModel.Properties.Ix * 100;
                            _beamShapeW.Rx = _shearConnectionsModel.Properties.Rx = _shearConnectionsModel.Properties.Rx / 10;
                        }
                        else
                        {
                            // For HSS beams, as for W beams, Sx_HSS and Zx_HSS are not rescaled,
                            // Ix_HSS is multiplied by 100 and the lengths and Rx_HSS are divided by 10.
                            _beamShapeHSS.B_HSS_beam = _shearConnectionsModel.Properties.b_HSS_beam = _shearConnectionsModel.Properties.b_HSS_beam / 10;
                            _beamShapeHSS.Ht_HSS_beam = _shearConnectionsModel.Properties.Ht_HSS_beam = _shearConnectionsModel.Properties.Ht_HSS_beam / 10;
                            _beamShapeHSS.T_HSS_beam = _shearConnectionsModel.Properties.t_HSS_beam = _shearConnectionsModel.Properties.t_HSS_beam / 10;
                            _beamShapeHSS.Ix_HSS = _shearConnectionsModel.Properties.Ix_HSS = _shearConnectionsModel.Properties.Ix_HSS * 100;
                            _beamShapeHSS.Rx_HSS = _shearConnectionsModel.Properties.Rx_HSS = _shearConnectionsModel.Properties.Rx_HSS / 10;
                        }
                    }
                    else if (type == "support")
                    {
                        // Both "HSS-Column" and "HSS-Beam" count as HSS supports, and every other
                        // support type uses the W fields. buttonSupportAISC_Click and
                        // SetPreviouslySelectedDatabaseRecord use the same test, so they read and
                        // write the same cache.
                        if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" && _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
                        {
                            // Only the five W support lengths are stored and rescaled; support
                            // section moduli are not kept.
                            _supportShapeW.Depth_support = _shearConnectionsModel.Properties.Depth_support = _shearConnectionsModel.Properties.Depth_support / 10;
                            _supportShapeW.Bf_support = _shearConnectionsModel.Properties.Bf_support = _shearConnectionsModel.Properties.Bf_support / 10;
                            _supportShapeW.Tw_support = _shearConnectionsModel.Properties.Tw_support = _shearConnectionsModel.Properties.Tw_support / 10;
                            _supportShapeW.Tf_support = _shearConnectionsModel.Properties.Tf_support = _shearConnectionsModel.Properties.Tf_support / 10;
                            _supportShapeW.Kdes_support = _shearConnectionsModel.Properties.Kdes_support = _shearConnectionsModel.Properties.Kdes_support / 10;
                        }
                        else
                        {
                            // HSS support width, height and thickness are divided by 10, for
                            // example 150 becomes 15.
                            _supportShapeHSS.B_HSS_support = _shearConnectionsModel.Properties.b_HSS_support = _shearConnectionsModel.Properties.b_HSS_support / 10;
                            _supportShapeHSS.Ht_HSS_support = _shearConnectionsModel.Properties.Ht_HSS_support = _shearConnectionsModel.Properties.Ht_HSS_support / 10;
                            _supportShapeHSS.T_HSS_support = _shearConnectionsModel.Properties.t_HSS_support = _shearConnectionsModel.Properties.t_HSS_support / 10;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Copies a cached section back into the model's Properties, picking the W or HSS cache
        /// from the current support or beam type. The type strings are "Support" and "Beam" with
        /// capitals, and any other value does nothing. The cached values were already rescaled when
        /// stored, so no conversion is applied here.
        /// </summary>
        private void SetPreviouslySelectedDatabaseRecord(string type)
        {
            if (type == "Support")
            {
                // SupportType must already hold its new value, because it decides which cache is
                // restored.
                if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" && _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
                {
                    // Properties.Type is one field shared by beam and support, so it ends up
                    // holding whichever shape was picked or restored last.
                    _shearConnectionsModel.Properties.Type = _supportShapeW.Type;
                    _shearConnectionsModel.Properties.SupportDesignation = _supportShapeW.SupportDesignation;
                    _shearConnectionsModel.Properties.Depth_support = _supportShapeW.Depth_support;
                    _shearConnectionsModel.Properties.Bf_support = _supportShapeW.Bf_support;
                    _shearConnectionsModel.Properties.Tw_support = _supportShapeW.Tw_support;
                    _shearConnectionsModel.Properties.Tf_support = _supportShapeW.Tf_support;
                    _shearConnectionsModel.Properties.Kdes_support = _supportShapeW.Kdes_support;
                }
                else
                {
                    _shearConnectionsModel.Properties.Type = _supportShapeHSS.Type;
                    _shearConnectionsModel.Properties.SupportDesignation = _supportShapeHSS.SupportDesignation;
                    _shearConnectionsModel.Properties.b_HSS_support = _supportShapeHSS.B_HSS_support;
                    _shearConnectionsModel.Properties.Ht_HSS_support = _supportShapeHSS.Ht_HSS_support;
                    _shearConnectionsModel.Properties.t_HSS_support = _supportShapeHSS.T_HSS_support;
                }
            }
            else if (type == "Beam")
            {
                // The beam branch restores section moduli and radii too, matching what
                // buttonBeamAISC_Click stores.
                if (_shearConnectionsModel.Geometry.BeamType != "HSS-Beam")
                {
                    _shearConnectionsModel.Properties.Type = _beamShapeW.Type;
                    _shearConnectionsModel.Properties.BeamDesignation = _beamShapeW.BeamDesignation;
                    _shearConnectionsModel.Properties.Depth = _beamShapeW.Depth;
                    _shearConnectionsModel.Properties.Bf = _beamShapeW.Bf;
                    _shearConnectionsModel.Properties.Tw = _beamShapeW.Tw;
                    _shearConnectionsModel.Properties.Tf = _beamShapeW.Tf;
                    _shearConnectionsModel.Properties.Kdes = _beamShapeW.Kdes;
                    _shearConnectionsModel.Properties.Ix = _beamShapeW.Ix;
                    _shearConnectionsModel.Properties.Zx = _beamShapeW.Zx;
                    _shearConnectionsModel.Properties.Sx = _beamShapeW.Sx;
                    _shearConnectionsModel.Properties.Rx = _beamShapeW.Rx;
                }
                else
                {
                    _shearConnectionsModel.Properties.Type = _beamShapeHSS.Type;
                    _shearConnectionsModel.Properties.BeamDesignation = _beamShapeHSS.BeamDesignation;
                    _shearConnectionsModel.Properties.b_HSS_beam = _beamShapeHSS.B_HSS_beam;
                    _shearConnectionsModel.Properties.Ht_HSS_beam = _beamShapeHSS.Ht_HSS_beam;
                    _shearConnectionsModel.Properties.t_HSS_beam = _beamShapeHSS.T_HSS_beam;
                    _shearConnectionsModel.Properties.Ix_HSS = _beamShapeHSS.Ix_HSS;
                    _shearConnectionsModel.Properties.Sx_HSS = _beamShapeHSS.Sx_HSS;
                    _shearConnectionsModel.Properties.Zx_HSS = _beamShapeHSS.Zx_HSS;
                    _shearConnectionsModel.Properties.Rx_HSS = _beamShapeHSS.Rx_HSS;
                }
            }
        }
        /// <summary>
        /// Maps the tab index to a ConnectionType string: 0 Single-Angle, 1 Double-Angle, 2
        /// Single-Plate, 3 Tee.
        /// </summary>
        private void tabControlConnectionType_Selected(object sender, TabControlEventArgs e)
        {
            if (tabControlConnectionType.SelectedIndex == 0)
            {
                _shearConnectionsModel.Geometry.ConnectionType = "Single-Angle";
            }
            else if (tabControlConnectionType.SelectedIndex == 1)
            {
                _shearConnectionsModel.Geometry.ConnectionType = "Double-Angle";
            }
            else if (tabControlConnectionType.SelectedIndex == 2)
            {
                _shearConnectionsModel.Geometry.ConnectionType = "Single-Plate";
            }
            else if (tabControlConnectionType.SelectedIndex == 3)
            {
                // With the "EU" database the Tee tab is refused. The selection goes back to the
                // first tab, a warning is shown, and the method returns before Refreshing without
                // setting "Tee".
                if (UserSettings.SectionDatabase == "EU")
                {
                    tabControlConnectionType.SelectedIndex = 0;
                    MessageBox.Show("Tee section not supported for EU database.", "Warning", MessageBoxButtons.OK);
                    return;
                }
                _shearConnectionsModel.Geometry.ConnectionType = "Tee";
            }
            // Runs for every selection that is not refused.
            Refreshing(true);
        }
        /// <summary>
        /// Fills the combinations dialog held in the model with the current code, F1, seismic
        /// values and user factors, and copies the edited values back on OK.
        /// </summary>
        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _shearConnectionsModel.CombinationsVariables.CombDlg.CombinationsCode = _shearConnectionsModel.CriteriaVariables.CombinationsCode;
            _shearConnectionsModel.CombinationsVariables.CombDlg.F1 = _shearConnectionsModel.CombinationsVariables.F1;
            // SeismicProvisions is always set to "n" before the dialog opens, whatever the model
            // holds.
            _shearConnectionsModel.CombinationsVariables.CombDlg.SeismicProvisions = "n";
            _shearConnectionsModel.CombinationsVariables.CombDlg.Sds = _shearConnectionsModel.SeismicVariables.Sds;
            _shearConnectionsModel.CombinationsVariables.CombDlg.OmegaZero = _shearConnectionsModel.SeismicVariables.OmegaZero;
            _shearConnectionsModel.CombinationsVariables.CombDlg.ServiceFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.ServiceFactors_UserDefined;
            _shearConnectionsModel.CombinationsVariables.CombDlg.FactoredFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.FactoredFactors_UserDefined;
            // On OK only the code, F1 and the two user-defined factor sets are copied back. Sds
            // and OmegaZero are passed in but not read back.
            if (_shearConnectionsModel.CombinationsVariables.CombDlg.ShowDialog() == DialogResult.OK)
            {
                _shearConnectionsModel.CriteriaVariables.CombinationsCode = _shearConnectionsModel.CombinationsVariables.CombDlg.CombinationsCode;
                _shearConnectionsModel.CombinationsVariables.F1 = _shearConnectionsModel.CombinationsVariables.CombDlg.F1;
                _shearConnectionsModel.CombinationsVariables.ServiceFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.CombDlg.ServiceFactors_UserDefined;
                _shearConnectionsModel.CombinationsVariables.FactoredFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.CombDlg.FactoredFactors_UserDefined;
                // Combinations are reloaded from the updated model before Refreshing, so the
                // refresh runs against the new set.
                _calculationsService.LoadCombinations(_shearConnectionsModel);
                Refreshing(true);
            }
        }
        private void textBoxBeamFu_Enter(object sender, EventArgs e)
        {
            // textInControl is one field shared by every text box here. Each Enter handler
            // overwrites it with the text of the field that gains focus.
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// An empty field, or one that does not hold a number, is refused and focus is returned
        /// to it.
        /// </summary>
        private void textBoxBeamFu_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxBeamFu.Text))
            {
                // Values below a unit-dependent minimum are raised to it: 1 for "us", 7 for "si",
                // and 70 for any other unit string, including "me".
                double fuLimit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us") fuLimit = 1;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si") fuLimit = 7;
                else fuLimit = 70;
                if (Convert.ToDouble(textBoxBeamFu.Text) < fuLimit) textBoxBeamFu.Text = fuLimit.ToString();
                // The minimum is applied before Refreshing, so the refresh reads the adjusted
                // text. An undo entry is saved after it.
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxBeamFu.Focus();
            }
        }
        /// <summary>
        /// Filters keystrokes in the beam Fu field. On Enter it applies the same unit minimum as
        /// Leave, then refreshes and saves undo.
        /// </summary>
        private void textBoxBeamFu_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double fuLimit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us") fuLimit = 1;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si") fuLimit = 7;
                else fuLimit = 70;
                // Only digits, backspace (0x08), '.' and ',' get through. '\r' is blocked too, but
                // Handled only suppresses the character, so the Enter branch below still runs.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 0x08 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == '\r')
                {
                    if (Convert.ToDouble(this.ActiveControl.Text) < fuLimit) this.ActiveControl.Text = fuLimit.ToString();
                    // textInControl is updated to the committed text, adjusted to the minimum when
                    // that applies.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only FormatException is caught; the field keeps its text and focus.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
        private void textBoxAngleFu_Enter(object sender, EventArgs e)
        {
            // This records the angle Fu field's text in the same shared textInControl.
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Same rules as the beam Fu field: empty or non-numeric text is refused, and values below the unit minimum are
        /// raised to it.
        /// </summary>
        private void textBoxAngleFu_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxAngleFu.Text))
            {
                // Uses the same unit minimums as the beam Fu field, 1, 7 or 70.
                double fuLimit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us") fuLimit = 1;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si") fuLimit = 7;
                else fuLimit = 70;
                if (Convert.ToDouble(textBoxAngleFu.Text) < fuLimit) textBoxAngleFu.Text = fuLimit.ToString();
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxAngleFu.Focus();
            }
        }
        /// <summary>
        /// Works like the beam Fu key handler, applied to the angle Fu field.
        /// </summary>
        private void textBoxAngleFu_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double fuLimit;
                if (_shearConnectionsModel.UnitsVariables.Units == "us") fuLimit = 1;
                else if (_shearConnectionsModel.UnitsVariables.Units == "si") fuLimit = 7;
                else fuLimit = 70;
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 0x08 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == '\r')
                {
                    // Text below the minimum is replaced, for example "60" becomes "70" for units
                    // other than "us" and "si".
                    if (Convert.ToDouble(this.ActiveControl.Text) < fuLimit) this.ActiveControl.Text = fuLimit.ToString();
                    textInControl = this.ActiveControl.Text;
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void checkBoxBeamIsCopedBottom_CheckedChanged(object sender, EventArgs e)
        {
            // Geometry stores the check state as the strings "y" and "n".
            if (checkBoxBeamIsCopedBottom.Checked)
                _shearConnectionsModel.Geometry.BeamIsCopedBottom = "y";
            else
                _shearConnectionsModel.Geometry.BeamIsCopedBottom = "n";
            Refreshing(true);
        }
        /// <summary>
        /// Builds a new criteria dialog each time and fills it with the steel code, the
        /// combinations code and twelve neglect-eccentricity flags, six for bolts and six for
        /// welds. On OK all fourteen values are copied back.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria();
            criteria.steelCode = _shearConnectionsModel.CriteriaVariables.SteelCode;
            criteria.combinationsCode = _shearConnectionsModel.CriteriaVariables.CombinationsCode;
            criteria.neglectBoltsEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle;
            criteria.neglectBoltsEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle;
            criteria.neglectBoltsEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle;
            criteria.neglectBoltsEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle;
            criteria.neglectBoltsEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate;
            criteria.neglectBoltsEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee;
            criteria.neglectWeldEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle;
            criteria.neglectWeldEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle;
            criteria.neglectWeldEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle;
            criteria.neglectWeldEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle;
            criteria.neglectWeldEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate;
            criteria.neglectWeldEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee;
            // On Cancel the model keeps its criteria and combinations are not reloaded.
            if (criteria.ShowDialog() == DialogResult.OK)
            {
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle = criteria.neglectBoltsEccSupportSingleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle = criteria.neglectBoltsEccBeamSingleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle = criteria.neglectBoltsEccSupportDoubleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle = criteria.neglectBoltsEccBeamDoubleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate = criteria.neglectBoltsEccBeamSinglePlate;
                _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee = criteria.neglectBoltsEccBeamTee;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle = criteria.neglectWeldEccSupportSingleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle = criteria.neglectWeldEccBeamSingleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle = criteria.neglectWeldEccSupportDoubleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle = criteria.neglectWeldEccBeamDoubleAngle;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate = criteria.neglectWeldEccBeamSinglePlate;
                _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee = criteria.neglectWeldEccBeamTee;

                _shearConnectionsModel.CriteriaVariables.SteelCode = criteria.steelCode;
                _shearConnectionsModel.CriteriaVariables.CombinationsCode = criteria.combinationsCode;

                // SaveInitial runs after every criterion, the two codes included, is copied.
                if (criteria.saveDefault == "y")
                    SaveInitial();
                // Combinations are reloaded because the combinations code may have changed in the
                // dialog.
                _calculationsService.LoadCombinations(_shearConnectionsModel);
                Refreshing(true);
            }
        }

        private void checkBoxConnOtherSideSupport_CheckedChanged(object sender, EventArgs e)
        {
            // Stored as "y" or "n", and the view is refreshed after each change.
            if (checkBoxConnOtherSideSupport.Checked)
                _shearConnectionsModel.Geometry.ConnOtherSideSupport = "y";
            else
                _shearConnectionsModel.Geometry.ConnOtherSideSupport = "n";
            Refreshing(true);
        }

        /// <summary>
        /// Works like the beam picker, but for the support: W supports get W, M, S and HP tabs, and
        /// HSS columns or HSS beams used as supports get only the HSS tab.
        /// </summary>
        private void buttonSupportAISC_Click(object sender, EventArgs e)
        {
            Steel_db.Form1 f = new Steel_db.Form1(_shearConnectionsModel.UnitsVariables.Units);
            f.Origin = "Connections";

            if (UserSettings.SectionDatabase != "EU")
            {
                f.tabControl.TabPages.Clear();
                if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" && _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
                {
                    f.Shape = _supportShapeW.Type;
                    f.Section = _supportShapeW.SupportDesignation;
                    // Inserting at index 0 in reverse gives the final order W, M, S, HP.
                    f.tabControl.TabPages.Insert(0, f.HP_tab);
                    f.tabControl.TabPages.Insert(0, f.S_tab);
                    f.tabControl.TabPages.Insert(0, f.M_tab);
                    f.tabControl.TabPages.Insert(0, f.W_tab);
                }
                else
                {
                    f.Shape = _supportShapeHSS.Type;
                    f.Section = _supportShapeHSS.SupportDesignation;
                    f.tabControl.TabPages.Insert(0, f.HSS_tab);
                }
            }
            else if (UserSettings.SectionDatabase== "EU")
            {
                // With the "EU" database only the tab keyed "EU_UPN_tab" is removed and the dialog
                // keeps its other tabs, whereas the beam picker removes none.
                f.tabControl.TabPages.RemoveByKey("EU_UPN_tab");
            }

            f.Demo = _shearConnectionsModel.GlobalVariables.Demo;

            if (f.ShowDialog() == DialogResult.OK)
            {
                // The test matches the one used during conversion and restore, so the values land
                // in the cache that is later read back.
                if (_shearConnectionsModel.Geometry.SupportType != "HSS-Column" && _shearConnectionsModel.Geometry.SupportType != "HSS-Beam")
                {
                    _supportShapeW.Type = _shearConnectionsModel.Properties.Type = f.Shape;
                    _supportShapeW.SupportDesignation = _shearConnectionsModel.Properties.SupportDesignation = f.Section;
                    _supportShapeW.Depth_support = _shearConnectionsModel.Properties.Depth_support = f.Depth;
                    _supportShapeW.Bf_support = _shearConnectionsModel.Properties.Bf_support = f.Bf;
                    _supportShapeW.Tw_support = _shearConnectionsModel.Properties.Tw_support = f.Tw;
                    _supportShapeW.Tf_support = _shearConnectionsModel.Properties.Tf_support = f.Tf;
                    _supportShapeW.Kdes_support = _shearConnectionsModel.Properties.Kdes_support = f.Kdes;
                }
                else
                {
                    _supportShapeHSS.Type = _shearConnectionsModel.Properties.Type = f.Shape;
                    _supportShapeHSS.SupportDesignation = _shearConnectionsModel.Properties.SupportDesignation = f.Section;
                    _supportShapeHSS.B_HSS_support = _shearConnectionsModel.Properties.b_HSS_support = f.B;
                    _supportShapeHSS.Ht_HSS_support = _shearConnectionsModel.Properties.Ht_HSS_support = f.Ht;
                    _supportShapeHSS.T_HSS_support = _shearConnectionsModel.Properties.t_HSS_support = f.Tdes;
                }
                // Called once after the raw values are stored, as in the beam picker.
                ConvertIntoAlnorioUnitFromDbUnit("support");
                Refreshing(false);
            }
        }

        /// <summary>
        /// CheckedChanged fires for the button being cleared as well as the one being checked.
        /// SupportType changes only on the checked one, but the restore and refresh run in both
        /// handlers.
        /// </summary>
        private void radioButtonColumnFlange_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonColumnFlange.Checked)
                _shearConnectionsModel.Geometry.SupportType = "Column-Flange";
            // SupportType is set first, so the restore takes its section from the cache matching
            // the new type.
            SetPreviouslySelectedDatabaseRecord("Support");
            Refreshing(true);
        }

        private void radioButtonColumnWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonColumnWeb.Checked)
                _shearConnectionsModel.Geometry.SupportType = "Column-Web";
            SetPreviouslySelectedDatabaseRecord("Support");
            Refreshing(true);
        }

        private void radioButtonBeamWeb_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonBeamWeb.Checked)
                _shearConnectionsModel.Geometry.SupportType = "Beam-Web";
            SetPreviouslySelectedDatabaseRecord("Support");
            Refreshing(true);
        }

        private void radioButtonPlateBolted_CheckedChanged(object sender, EventArgs e)
        {
            // Any change that leaves Bolted unchecked sets "Welded", including the event raised
            // when Bolted is cleared.
            if (radioButtonPlateBolted.Checked)
                _shearConnectionsModel.Geometry.PlateBeamConn = "Bolted";
            else
                _shearConnectionsModel.Geometry.PlateBeamConn = "Welded";
            Refreshing(true);
        }

        private void textBoxPlateWidth_Enter(object sender, EventArgs e)
        {
            // Records the plate width text in the shared textInControl.
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Only whether the text holds a number is checked here. The key filter limits typing,
        /// and a refresh and an undo entry follow each accepted value.
        /// </summary>
        private void textBoxPlateWidth_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateWidth.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateWidth.Focus();
            }
        }
        /// <summary>
        /// Filters keystrokes like the Fu fields, but Enter commits the text as typed, with no
        /// minimum and no number check. For example, "1,2,3" passes the key filter and goes
        /// straight to Refreshing.
        /// </summary>
        private void textBoxPlateWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The allowed characters are digits, backspace, '.' and ','. The '\r' character is
                // suppressed, but the Enter branch still runs.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 0x08 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == '\r')
                {
                    // The committed text becomes the new textInControl before the refresh and the
                    // undo entry.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxPlateThickness_Enter(object sender, EventArgs e)
        {
            // Records the plate thickness text in the shared textInControl.
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Empty or non-numeric text is refused and focus stays on the field. There is no minimum value.
        /// </summary>
        private void textBoxPlateThickness_Leave(object sender, EventArgs e)
        {
            if (IsValidNumber(textBoxPlateThickness.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateThickness.Focus();
            }
        }
        private void textBoxPlateThickness_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Uses the same key filter as the width field, and Enter commits without a number
                // check.
                if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != 0x08 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == '\r')
                {
                    // textInControl is set before Refreshing, as in the other Enter-key branches.
                    textInControl = this.ActiveControl.Text;
                    Refreshing(true);
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBoxPlateEccentricity_Enter(object sender, EventArgs e)
        {
            // Records the eccentricity text in the shared textInControl.
            textInControl = this.ActiveControl.Text;
        }
        /// <summary>
        /// Empty or non-numeric text is refused and focus stays on the field. A number triggers a
        /// refresh and an undo entry.
        /// </summary>
        private void textBoxPlateEccentricity_Leave(object sender, EventArgs e)
        {
            // Refreshing and SaveUndo run in that order, as in the other Leave handlers.
            if (IsValidNumber(textBoxPlateEccentricity.Text))
            {
                Refreshing(true);
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBoxPlateEccentricity.Focus();
            }
        }
        #endregion
    }
}
