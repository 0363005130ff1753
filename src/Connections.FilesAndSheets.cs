/*
 * Moves shear-connection data between a loaded calculation record, the shared model, a small text
 * file and the form's drawing panels. ReadInput copies the fields of calcResult into
 * _shearConnectionsModel and fills defaults where the record leaves some of them null. SaveFile
 * writes a fixed list of 17 values to the path held in filename; OpenFile reads them back,
 * recalculates and redraws. SaveUndo, Undo and Redo point filename at fileundo or fileredo and
 * reuse those two methods to keep one step of history. Condensed, Detailed and Render draw onto
 * panels and pass the same controlling-result fields by reference.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ShearConnectionsManager.Services;

namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Copies calcResult into the model section by section. Most fields are taken as they are.
        /// Only BeamType, ImportImplemented, steelCode and factoredFactors_UserDefined are tested
        /// for null to choose between the record's values and fixed defaults. No value is checked
        /// for range, so the model ends up with whatever the record holds.
        /// </summary>
        private void ReadInput()
        {
            _shearConnectionsModel.Geometry.ConnectionType = calcResult.connectionType;
            _shearConnectionsModel.Geometry.SupportType = calcResult.supportType;
            _shearConnectionsModel.Geometry.ConnOtherSideSupport = calcResult.connOtherSideSupport;
            _shearConnectionsModel.Geometry.BeamSetback = calcResult.beamSetback;
            _shearConnectionsModel.Geometry.BeamIsCopedTop = calcResult.beamIsCopedTop;
            _shearConnectionsModel.Geometry.CopeLengthTop = calcResult.copeLengthTop;
            _shearConnectionsModel.Geometry.CopeHeightTop = calcResult.copeHeightTop;
            _shearConnectionsModel.Geometry.BeamIsCopedBottom = calcResult.beamIsCopedBottom;
            _shearConnectionsModel.Geometry.CopeLengthBottom = calcResult.copeLengthBottom;
            _shearConnectionsModel.Geometry.CopeHeightBottom = calcResult.copeHeightBottom;
            // Shear Connections
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim = calcResult.angleLegOnSupportDim;
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim = calcResult.angleLegOnBeamDim;
            _shearConnectionsModel.Geometry.AngleThickness = calcResult.angleThickness;
            _shearConnectionsModel.Geometry.AngleEccToBeamCL = calcResult.angleEccToBeamCL;
            _shearConnectionsModel.Geometry.AngleLengthWelded = calcResult.angleLengthWelded;
            _shearConnectionsModel.Geometry.AngleVerticalEdge = calcResult.angleVerticalEdge;
            _shearConnectionsModel.Geometry.AngleHorizontalEdge = calcResult.angleHorizontalEdge;
            _shearConnectionsModel.Geometry.AngleLegOnSupportConn = calcResult.angleLegOnSupportConn;
            _shearConnectionsModel.Geometry.AngleLegOnBeamConn = calcResult.angleLegOnBeamConn;
            _shearConnectionsModel.Geometry.BoltRows = calcResult.boltRows;
            _shearConnectionsModel.Geometry.BoltColumnsAtBeam = calcResult.boltColumnsAtBeam;
            _shearConnectionsModel.Geometry.BoltVerticalSpacing = calcResult.boltVerticalSpacing;
            _shearConnectionsModel.Geometry.BoltHorSpacing = calcResult.boltHorSpacing;
            _shearConnectionsModel.Geometry.WeldBeamTop_a = calcResult.weldBeamTop_a;
            _shearConnectionsModel.Geometry.WeldBeamBottom_b = calcResult.weldBeamBottom_b;
            _shearConnectionsModel.Geometry.WeldSupportBottom_k = calcResult.weldSupportBottom_k;
            // Single Plate
            _shearConnectionsModel.Geometry.PlateWidth = calcResult.plateWidth;
            _shearConnectionsModel.Geometry.PlateThickness = calcResult.plateThickness;
            _shearConnectionsModel.Geometry.PlateEccToBeamCL = calcResult.plateEccToBeamCL;
            _shearConnectionsModel.Geometry.PlateLengthWelded = calcResult.plateLengthWelded;
            _shearConnectionsModel.Geometry.PlateVerticalEdge = calcResult.plateVerticalEdge;
            _shearConnectionsModel.Geometry.PlateHorizontalEdge = calcResult.plateHorizontalEdge;
            _shearConnectionsModel.Geometry.PlateBeamConn = calcResult.plateBeamConn;
            // Tee
            _shearConnectionsModel.Geometry.TeeEccToBeamCL = calcResult.teeEccToBeamCL;
            _shearConnectionsModel.Geometry.TeeLengthWelded = calcResult.teeLengthWelded;
            _shearConnectionsModel.Geometry.TeeVerticalEdge = calcResult.teeVerticalEdge;
            _shearConnectionsModel.Geometry.TeeHorizontalEdge = calcResult.teeHorizontalEdge;
            _shearConnectionsModel.Geometry.TeeSupportConn = calcResult.teeSupportConn;
            _shearConnectionsModel.Geometry.TeeBeamConn = calcResult.teeBeamConn;

            // A null BeamType sets defaults for all three of BeamType, ThroughPlate and
            // ConnectingFace. A record without that field therefore loads as a W-Beam with no
            // through plate, connected on the short face.
            if (calcResult.BeamType != null)
            {
                _shearConnectionsModel.Geometry.BeamType = calcResult.BeamType;
                _shearConnectionsModel.Geometry.ThroughPlate = calcResult.ThroughPlate;
                _shearConnectionsModel.Geometry.ConnectingFace = calcResult.ConnectingFace;
            }
            else
            {
                _shearConnectionsModel.Geometry.BeamType = "W-Beam";
                _shearConnectionsModel.Geometry.ThroughPlate = false;
                _shearConnectionsModel.Geometry.ConnectingFace = "Short Face";
            }

            // Materials
            _shearConnectionsModel.Materials.SupportFy = calcResult.supportFy;
            _shearConnectionsModel.Materials.SupportFu = calcResult.supportFu;
            _shearConnectionsModel.Materials.BeamFy = calcResult.beamFy;
            _shearConnectionsModel.Materials.BeamFu = calcResult.beamFu;
            _shearConnectionsModel.Materials.BeamEs = calcResult.beamEs;
            _shearConnectionsModel.Materials.AngleFy = calcResult.angleFy;
            _shearConnectionsModel.Materials.AngleFu = calcResult.angleFu;
            _shearConnectionsModel.Materials.PlateFy = calcResult.plateFy;
            _shearConnectionsModel.Materials.PlateFu = calcResult.plateFu;
            _shearConnectionsModel.Materials.TeeFy = calcResult.teeFy;
            _shearConnectionsModel.Materials.TeeFu = calcResult.teeFu;
            // Bolts
            _shearConnectionsModel.Materials.BoltDiameterString = calcResult.boltDiameterString;
            _shearConnectionsModel.Materials.BoltMaterial = calcResult.boltMaterial;
            // Welds
            _shearConnectionsModel.Materials.WeldSizeString = calcResult.weldSizeString;
            _shearConnectionsModel.Materials.ElectrodeStrength = calcResult.electrodeStrength;
            _shearConnectionsModel.Materials.ThreadsExcluded = calcResult.ThreadsExcluded;

            // Loads
            _shearConnectionsModel.Loads.PreCombined = calcResult.preCombined;
            _shearConnectionsModel.Loads.DesignMethod = calcResult.designMethod;
            _shearConnectionsModel.Loads.P_preCombined = calcResult.verticalLoad_preCombined;
            _shearConnectionsModel.Loads.P_Dead = calcResult.verticalLoad_Dead;
            _shearConnectionsModel.Loads.P_Live = calcResult.verticalLoad_Live;
            _shearConnectionsModel.Loads.P_RLive = calcResult.verticalLoad_RLive;
            _shearConnectionsModel.Loads.P_Snow = calcResult.verticalLoad_Snow;
            // When ImportImplemented is set, the full wind and seismic arrays are taken. Wind
            // receives a new array from Clone, while seismic values are copied into the model's
            // existing array, which Array.CopyTo requires to be at least as long as the source.
            if (calcResult.ImportImplemented != null)
            {
                _shearConnectionsModel.Loads.P_WindImport = calcResult.P_WindImport.Clone() as double[];
                calcResult.P_SeismicImport.CopyTo(_shearConnectionsModel.Loads.P_SeismicImport, 0);
            }
            else
            {
                // Without import arrays, only element 0 of each array is set from the single
                // vertical load. The other elements keep whatever the model already held.
                _shearConnectionsModel.Loads.P_WindImport[0] = calcResult.verticalLoad_Wind;
                _shearConnectionsModel.Loads.P_SeismicImport[0] = calcResult.verticalLoad_Seismic;
            }

            // A null steelCode sets both codes to defaults, and combinationsCode is not read in
            // that case.
            if (calcResult.steelCode == null)
            {
                _shearConnectionsModel.CriteriaVariables.SteelCode = "AISC 360-16";
                _shearConnectionsModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
            }
            else
            {
                _shearConnectionsModel.CriteriaVariables.SteelCode = calcResult.steelCode;

                // A stored "ASCE 7-10" becomes the combined "ASCE 7-10/16" label; any other value,
                // including null, is copied unchanged.
                if (calcResult.combinationsCode == "ASCE 7-10")
                    _shearConnectionsModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                else
                    _shearConnectionsModel.CriteriaVariables.CombinationsCode = calcResult.combinationsCode;
            }

            // Only factoredFactors_UserDefined is tested here. When it is set,
            // serviceFactors_UserDefined and f1 are also assigned, without a null check of their
            // own.
            if (calcResult.factoredFactors_UserDefined == null)
            {
                // Zero the User Defined arrays
                for (int i = 0; i < 12; i++)
                {
                    // The loops clear a 12 by 6 block. Both model arrays must be at least that
                    // size in each dimension, or the indexer throws IndexOutOfRangeException.
                    for (int j = 0; j < 6; j++)
                    {
                        // Zero service array
                        _shearConnectionsModel.CombinationsVariables.ServiceFactors_UserDefined[i, j] = 0;
                        // Zero factored array
                        _shearConnectionsModel.CombinationsVariables.FactoredFactors_UserDefined[i, j] = 0;
                    }
                }
                // Set F1 factor here
                _shearConnectionsModel.CombinationsVariables.F1 = "0.5";
            }
            else
            {
                _shearConnectionsModel.CombinationsVariables.ServiceFactors_UserDefined = calcResult.serviceFactors_UserDefined;
                // With user-defined factors present, the model takes the record's arrays and F1
                // string instead of the zeroed block and the "0.5" default.
                _shearConnectionsModel.CombinationsVariables.FactoredFactors_UserDefined = calcResult.factoredFactors_UserDefined;
                _shearConnectionsModel.CombinationsVariables.F1 = calcResult.f1;
            }

            // Criteria Values
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle = calcResult.neglectBoltsEccSupportSingleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle = calcResult.neglectBoltsEccBeamSingleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle = calcResult.neglectBoltsEccSupportDoubleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle = calcResult.neglectBoltsEccBeamDoubleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate = calcResult.neglectBoltsEccBeamSinglePlate;
            _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee = calcResult.neglectBoltsEccBeamTee;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle = calcResult.neglectWeldEccSupportSingleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle = calcResult.neglectWeldEccBeamSingleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle = calcResult.neglectWeldEccSupportDoubleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle = calcResult.neglectWeldEccBeamDoubleAngle;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate = calcResult.neglectWeldEccBeamSinglePlate;
            _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee = calcResult.neglectWeldEccBeamTee;

            // Beam
            _shearConnectionsModel.Properties.BeamDesignation = calcResult.BeamDesignation;
            _shearConnectionsModel.Properties.Depth = calcResult.depth;
            _shearConnectionsModel.Properties.Tw = calcResult.tw;
            _shearConnectionsModel.Properties.Bf = calcResult.bf;
            _shearConnectionsModel.Properties.Tf = calcResult.tf;
            _shearConnectionsModel.Properties.Kdes = calcResult.kdes;
            _shearConnectionsModel.Properties.Ix = calcResult.Ix;
            _shearConnectionsModel.Properties.Zx = calcResult.Zx;
            _shearConnectionsModel.Properties.Sx = calcResult.Sx;
            _shearConnectionsModel.Properties.Rx = calcResult.rx;

            // Support Beam Geometry
            _shearConnectionsModel.Properties.SupportDesignation = calcResult.SupportDesignation;
            _shearConnectionsModel.Properties.Depth_support = calcResult.depth_support;
            _shearConnectionsModel.Properties.Tw_support = calcResult.tw_support;
            _shearConnectionsModel.Properties.Bf_support = calcResult.bf_support;
            _shearConnectionsModel.Properties.Tf_support = calcResult.tf_support;
            _shearConnectionsModel.Properties.Kdes_support = calcResult.kdes_support;

            // Tee Geometry
            _shearConnectionsModel.Properties.TeeDesignation = calcResult.TeeDesignation;
            _shearConnectionsModel.Properties.Depth_tee = calcResult.depth_tee;
            _shearConnectionsModel.Properties.Tw_tee = calcResult.tw_tee;
            _shearConnectionsModel.Properties.Bf_tee = calcResult.bf_tee;
            _shearConnectionsModel.Properties.Tf_tee = calcResult.tf_tee;
            _shearConnectionsModel.Properties.Kdes_tee = calcResult.kdes_tee;

            // HSS Geometry
            _shearConnectionsModel.Properties.Ht_HSS_support = calcResult.Ht_HSS_support;
            _shearConnectionsModel.Properties.b_HSS_support = calcResult.b_HSS_support;
            _shearConnectionsModel.Properties.t_HSS_support = calcResult.t_HSS_support;
            _shearConnectionsModel.Properties.Ht_HSS_beam = calcResult.Ht_HSS_beam;
            _shearConnectionsModel.Properties.b_HSS_beam = calcResult.b_HSS_beam;
            _shearConnectionsModel.Properties.t_HSS_beam = calcResult.t_HSS_beam;
            _shearConnectionsModel.Properties.Ix_HSS = calcResult.Ix_HSS;
            _shearConnectionsModel.Properties.Sx_HSS = calcResult.Sx_HSS;
            _shearConnectionsModel.Properties.Zx_HSS = calcResult.Zx_HSS;
            _shearConnectionsModel.Properties.Rx_HSS = calcResult.Rx_HSS;

            // Global
            _shearConnectionsModel.GlobalVariables.Project = calcResult.project;
            _shearConnectionsModel.GlobalVariables.Engineer = calcResult.engineer;
            _shearConnectionsModel.GlobalVariables.Description = calcResult.description;
            _shearConnectionsModel.GlobalVariables.CalcName = calcResult.calcName;
            _shearConnectionsModel.GlobalVariables.Logo = calcResult.logo;
            _shearConnectionsModel.GlobalVariables.IncludeLogo = calcResult.includeLogo;
            _shearConnectionsModel.GlobalVariables.IncludeCompanyName = calcResult.includeCompanyName;
            _shearConnectionsModel.GlobalVariables.CompanyName = calcResult.companyName;
            _shearConnectionsModel.GlobalVariables.Key = calcResult.key;
            _shearConnectionsModel.GlobalVariables.Demo = calcResult.demo;
            _shearConnectionsModel.GlobalVariables.Address = calcResult.address;
            _shearConnectionsModel.GlobalVariables.City = calcResult.city;
            _shearConnectionsModel.GlobalVariables.WideScreen = calcResult.wideScreen;
            _shearConnectionsModel.GlobalVariables.First = calcResult.first;
            _shearConnectionsModel.GlobalVariables.UnitsGlobal = calcResult.unitsGlobal;
            // Units is written to UnitsVariables rather than GlobalVariables, unlike the lines
            // around it.
            _shearConnectionsModel.UnitsVariables.Units = calcResult.units;
            _shearConnectionsModel.GlobalVariables.Version = calcResult.version;
        }

        /// <summary>
        /// Writes 17 values, one per line, to the path in filename. FileMode.Create creates the
        /// file or truncates an existing one. The order of the lines is the contract OpenFile reads
        /// back. Only some geometry, a few material values and the calculated WeldSize are saved.
        /// Connection type, loads and the rest of the model are not, so reading the file back
        /// leaves those fields as they are. An IOException while writing is shown as a warning and
        /// not rethrown.
        /// </summary>
        private void SaveFile()
        {
            StreamWriter asdWriter = new StreamWriter(new FileStream(filename, FileMode.Create));
            try
            {
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.BeamSetback);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.CopeLengthTop);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.CopeHeightTop);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.CopeLengthBottom);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.CopeHeightBottom);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleLegOnSupportDim);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleLegOnBeamDim);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleThickness);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleEccToBeamCL);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleVerticalEdge);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.AngleHorizontalEdge);
                asdWriter.WriteLine(_shearConnectionsModel.Geometry.BoltVerticalSpacing);
                asdWriter.WriteLine(_shearConnectionsModel.Materials.BeamFy);
                asdWriter.WriteLine(_shearConnectionsModel.Materials.BeamEs);
                asdWriter.WriteLine(_shearConnectionsModel.Materials.AngleFy);
                // WeldSize is taken from Calculations, not Materials, so the file holds the result
                // of the last calculation. OpenFile puts it back in the same place before
                // recalculating.
                asdWriter.WriteLine(_shearConnectionsModel.Calculations.WeldSize);
                asdWriter.WriteLine(_shearConnectionsModel.Materials.ElectrodeStrength);
                // Close flushes the buffered lines; the file is complete only after this call.
                asdWriter.Close();
            }
            catch (IOException exc)
            {
                MessageBox.Show(exc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads the plain-text file written by SaveFile, one value per line. The lines are read in
        /// exactly the order SaveFile writes them, so adding, removing or reordering a field must
        /// be done in both methods together. Only IOException is handled here. A line that fails to
        /// parse raises FormatException, and a missing line (ReadLine gives null) raises
        /// ArgumentNullException; both reach the caller. double.Parse uses the current
        /// culture, as WriteLine did when writing.
        /// </summary>
        private void OpenFile()
        {
            StreamReader asdReader = new StreamReader(new FileStream(filename, FileMode.Open));
            try
            {
                _shearConnectionsModel.Geometry.BeamSetback = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.CopeLengthTop = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.CopeHeightTop = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.CopeLengthBottom = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.CopeHeightBottom = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleLegOnSupportDim = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleLegOnBeamDim = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleThickness = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleEccToBeamCL = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleVerticalEdge = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.AngleHorizontalEdge = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Geometry.BoltVerticalSpacing = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Materials.BeamFy = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Materials.BeamEs = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Materials.AngleFy = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Calculations.WeldSize = double.Parse(asdReader.ReadLine());
                _shearConnectionsModel.Materials.ElectrodeStrength = double.Parse(asdReader.ReadLine());
                // The reader is closed before recalculation, so the steps below no longer touch
                // the file.
                asdReader.Close();

                // Estabish connection values
                _calculationsService.Calcs(_shearConnectionsModel);
                
                // Update the input values and redraw the results, as Refreshing does
                UpdateInput(false);
                // UpdateOutput follows UpdateInput(false), so the output reflects the inputs just
                // restored and the fresh calculation.
                UpdateOutput();
                // Condensed runs before Detailed and Render because all three pass the same
                // phi_Rn_Min field by reference. Condensed and Detailed also share the other
                // controlling-result fields.
                Condensed();
                Detailed();
                Render();
            }
            catch
            (IOException exc)
            {
                MessageBox.Show(exc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Builds the window caption from the calc name followed by fixed text. A null CalcName
        /// gives just the fixed text, since C# string concatenation treats null as empty.
        /// </summary>
        private void SetFormTitle()
        {
            this.Text = _shearConnectionsModel.GlobalVariables.CalcName + " - ALNORIO STEEL - Shear Connection Design";
        }

        /// <summary>
        /// Puts the focused control's text on the clipboard. The true argument keeps the data
        /// available after the application exits.
        /// </summary>
        private void CopyToClipboard()
        {
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        /// <summary>
        /// Replaces the focused control's whole text with the clipboard text, and does nothing when
        /// the clipboard holds no text format. The clipboard is read twice, once to test and once
        /// to fetch.
        /// </summary>
        private void PasteFromClipboard()
        {
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                ActiveControl.Text = (string)Clipboard.GetDataObject().GetData(DataFormats.Text);
        }

        /// <summary>
        /// Keeps one level of history in two files: fileredo holds the latest saved state and
        /// fileundo the one before it. The existing fileredo is first copied over fileundo, then
        /// SaveFile overwrites fileredo with the current model. Swapping these two steps would
        /// leave both files holding the current state. fileredo must already exist, or
        /// FileInfo.CopyTo throws FileNotFoundException. filename is left pointing at fileredo, so
        /// later SaveFile or OpenFile calls use that path until another method changes it.
        /// </summary>
        private void SaveUndo()
        {
            filename = fileredo;

            new FileInfo(filename).CopyTo(fileundo, true);
            SaveFile();
            // After a new save there is a state to go back to but nothing to redo. Undo is
            // therefore enabled and redo disabled, in both the menu and the toolbar.
            undoToolStripMenuItem.Enabled = true;
            undoToolStripButton.Enabled = true;
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Loads the previous state from fileundo through OpenFile, which also recalculates and
        /// redraws. Undo is then disabled because only one step is kept. Redo is enabled because
        /// fileredo still holds the newer state.
        /// </summary>
        private void Undo()
        {
            filename = fileundo;
            OpenFile();
            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }

        /// <summary>
        /// Reloads fileredo, the state most recently written by SaveUndo, then disables redo. The
        /// undo controls are not changed here.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Sets the scroll area, then draws the condensed report directly onto the panel through a
        /// temporary Graphics. The height is 1000 when PreCombined is exactly "y" and 1300 for any
        /// other value; the width follows Sheet. The scroll position is passed so the service can
        /// offset its drawing. The controlling limit state, phi_Rn_Min, phi, omega and Rn fields
        /// are passed by reference, and Detailed and Render pass the same fields.
        /// </summary>
        private void Condensed()
        {
            if (_shearConnectionsModel.Loads.PreCombined == "y")
                panelCondensed.AutoScrollMinSize = new Size(Sheet.Width, 1000);
            else
                panelCondensed.AutoScrollMinSize = new Size(Sheet.Width, 1300);
            // Graphics of the condensed panel
            System.Drawing.Graphics panCond = panelCondensed.CreateGraphics();
            // Redraw graphic
            _condensedService.Condensed(_shearConnectionsModel, panCond, panelCondensed.AutoScrollPosition.X, panelCondensed.AutoScrollPosition.Y, currentDPI, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            // A Graphics from CreateGraphics belongs to the caller and is used for this one
            // drawing pass only, so it is disposed right away.
            panCond.Dispose();
        }

        /// <summary>
        /// Draws the detailed report, then sizes the scroll area from the value left in
        /// detailedLength. The minimum size is therefore set after drawing, not before. For
        /// example, a detailedLength of 2000 gives a scroll height of 1960. endCoord is passed by
        /// reference along with the same controlling-result fields Condensed uses.
        /// </summary>
        private void Detailed()
        {
            System.Drawing.Graphics panDet = panelDetailed.CreateGraphics();
            
			_detailedService.Detailed(_shearConnectionsModel, panDet, panelDetailed.AutoScrollPosition.X, panelDetailed.AutoScrollPosition.Y, currentDPI, ref endCoord, ref detailedLength, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            panDet.Dispose();
            // Size the detailed panel for its scroll bars
            panelDetailed.AutoScrollMinSize = new Size(Sheet.Width, detailedLength - 40);
        }

        /// <summary>
        /// Builds four bitmaps through the graph service, stores each one in the model's
        /// GraphImages, and paints it at the panel's top-left corner at its own size. Every call
        /// draws the elevation, plan and summary views. The section view uses Graph5 for either
        /// angle type, Graph5a for Tee and Graph5b for any other connection type. Because the
        /// images are kept on the model, the latest views are still available after this method
        /// returns.
        /// </summary>
        private void Render()
        {
            //************************ ELEVATION **************************
            // GraphImage4 - redraw graphic
            _shearConnectionsModel.GraphImages.GraphImage4 = _graphServices.Graph4(_shearConnectionsModel, currentDPI);
            // The using statement disposes the panel Graphics right after its single DrawImage
            // call; the same pattern repeats for each view below.
            using (System.Drawing.Graphics graphics = panelGraphElev.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage4, 0, 0, _shearConnectionsModel.GraphImages.GraphImage4.Width, _shearConnectionsModel.GraphImages.GraphImage4.Height);

            //************************ SECTION B-B *************************
            // GraphImage5 - redraw graphic
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle" || _shearConnectionsModel.Geometry.ConnectionType == "Double-Angle")
            {
                _shearConnectionsModel.GraphImages.GraphImage5 = _graphServices.Graph5(_shearConnectionsModel, currentDPI);
                using (System.Drawing.Graphics graphics = panelGraphSection.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage5, 0, 0, _shearConnectionsModel.GraphImages.GraphImage5.Width, _shearConnectionsModel.GraphImages.GraphImage5.Height);
            }
            else if (_shearConnectionsModel.Geometry.ConnectionType == "Tee")
            {
                _shearConnectionsModel.GraphImages.GraphImage5 = _graphServices.Graph5a(_shearConnectionsModel, currentDPI);
                using (System.Drawing.Graphics graphics = panelGraphSection.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage5, 0, 0, _shearConnectionsModel.GraphImages.GraphImage5.Width, _shearConnectionsModel.GraphImages.GraphImage5.Height);
            }
            else // Plate
            {
                // Any string other than the three tested above reaches this branch, not only a
                // plate type.
                _shearConnectionsModel.GraphImages.GraphImage5 = _graphServices.Graph5b(_shearConnectionsModel, currentDPI);
                using (System.Drawing.Graphics graphics = panelGraphSection.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage5, 0, 0, _shearConnectionsModel.GraphImages.GraphImage5.Width, _shearConnectionsModel.GraphImages.GraphImage5.Height);
            }

            //************************ SUPPORT TOP PLAN VIEW *************************
            // GraphImage6 - redraw graphic
            _shearConnectionsModel.GraphImages.GraphImage6 = _graphServices.Graph6(_shearConnectionsModel, currentDPI);
            // Adjust position of label if support type is changed from Column-Flange to Girder-Web
            if (_shearConnectionsModel.Geometry.SupportType == "Column-Flange")
                labelTopView.Location = new Point(409, 542);
            else
                labelTopView.Location = new Point(409, 567);
            // The label is moved before the plan image is painted. Its y position is 542 for
            // Column-Flange and 567 for every other support type.
            using (System.Drawing.Graphics graphics = panelGraphPlan.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage6, 0, 0, _shearConnectionsModel.GraphImages.GraphImage6.Width, _shearConnectionsModel.GraphImages.GraphImage6.Height);

            //************************ DESIGN SUMMARY *************************
            // GraphImage7 - redraw graphic
            _shearConnectionsModel.GraphImages.GraphImage7 = _graphServices.Graph7(_shearConnectionsModel, currentDPI, ref phi_Rn_Min);
            // Graph7 receives phi_Rn_Min by reference, the same field Condensed and Detailed pass,
            // which is why OpenFile calls Render after them.
            using (System.Drawing.Graphics graphics = panelDesignSummary.CreateGraphics()) graphics.DrawImage(_shearConnectionsModel.GraphImages.GraphImage7, 0, 0, _shearConnectionsModel.GraphImages.GraphImage7.Width, _shearConnectionsModel.GraphImages.GraphImage7.Height);
        }
    }
}
