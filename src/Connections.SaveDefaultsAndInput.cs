/*
 * Moves shear-connection settings between the form's _shearConnectionsModel and two holders: the
 * initial field, which is kept on disk at fileInitial through BinaryFormatter, and the calcResult
 * field, which receives a full copy of the inputs. SaveInitial and ReadInitial are a round trip
 * over the same file, but only the eccentricity flags, the steel code and the combinations code go
 * through it. ReadInitial limits deserialization to the Default type through the nested binder.
 * ConvertMEtoSI rescales material and load values in place on the model. SaveInput only fills
 * calcResult and writes no file.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using Steel;

namespace Connections
{
    public partial class Connections:Form
    {
        /// <summary>
        /// Restricts the formatter to the Default type by comparing the requested type's full name
        /// only, so the assembly name is ignored. Any other name throws SerializationException,
        /// which ReadInitial catches and reports like any other read error.
        /// </summary>
        private sealed class DefaultBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Default).FullName) return typeof(Default);
                // Throwing here stops Deserialize at once, before ReadInitial assigns anything to
                // the model.
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in defaults file: " + typeName);
            }
        }

        /// <summary>
        /// Rescales the model in place. Every material value listed (Fy and Fu of support, beam,
        /// angle, plate and tee, plus BeamEs and ElectrodeStrength) is divided by 10.197, and every
        /// load is multiplied by 9.8067. Nothing records that the conversion ran, so each call
        /// applies the factors again; calling it twice divides a stress by 10.197 twice.
        /// </summary>
        private void ConvertMEtoSI()
        {
            // Example: a stored SupportFy of 2530 becomes 2530 / 10.197 ≈ 248.1.
            _shearConnectionsModel.Materials.SupportFy /= 10.197;
            _shearConnectionsModel.Materials.SupportFu /= 10.197;
            _shearConnectionsModel.Materials.BeamFy /= 10.197;
            _shearConnectionsModel.Materials.BeamFu /= 10.197;
            _shearConnectionsModel.Materials.BeamEs /= 10.197;
            _shearConnectionsModel.Materials.AngleFy /= 10.197;
            _shearConnectionsModel.Materials.AngleFu /= 10.197;
            _shearConnectionsModel.Materials.PlateFy /= 10.197;
            _shearConnectionsModel.Materials.PlateFu /= 10.197;
            _shearConnectionsModel.Materials.TeeFy /= 10.197;
            _shearConnectionsModel.Materials.TeeFu /= 10.197;
            _shearConnectionsModel.Materials.ElectrodeStrength /= 10.197;

            // Loads scale by multiplication: a P_Dead of 10 becomes 98.067. The pre-combined load
            // and the separate P_Dead, P_Live, P_RLive and P_Snow are all scaled, so whichever set
            // PreCombined selects stays on the same scale.
            _shearConnectionsModel.Loads.P_preCombined *= 9.8067;
            _shearConnectionsModel.Loads.P_Dead *= 9.8067;
            _shearConnectionsModel.Loads.P_Live *= 9.8067;
            _shearConnectionsModel.Loads.P_RLive *= 9.8067;
            _shearConnectionsModel.Loads.P_Snow *= 9.8067;
            // The counts 12 and 6 are fixed here. P_WindImport needs at least 12 entries and
            // P_SeismicImport at least 6, or the loop throws IndexOutOfRangeException after the
            // earlier values have already been scaled. Entries past those counts are left
            // unscaled.
            for (int i = 0; i < 12; i++) _shearConnectionsModel.Loads.P_WindImport[i] *= 9.8067;
            for (int i = 0; i < 6; i++) _shearConnectionsModel.Loads.P_SeismicImport[i] *= 9.8067;

        }

        /// <summary>
        /// Copies the twelve eccentricity flags and the two code strings from CriteriaVariables
        /// into initial, then writes initial to fileInitial. Only these fourteen values persist as
        /// defaults; geometry, materials and loads are not stored.
        /// </summary>
        private void SaveInitial() //Save default values
        {
            initial.neglectBoltsEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle;
            initial.neglectBoltsEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle;
            initial.neglectBoltsEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle;
            initial.neglectBoltsEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle;
            initial.neglectBoltsEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate;
            initial.neglectBoltsEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee;
            initial.neglectWeldEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle;
            initial.neglectWeldEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle;
            initial.neglectWeldEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle;
            initial.neglectWeldEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle;
            initial.neglectWeldEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate;
            initial.neglectWeldEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee;
            initial.steelCode = _shearConnectionsModel.CriteriaVariables.SteelCode;
            initial.combinationsCode = _shearConnectionsModel.CriteriaVariables.CombinationsCode;

            // Serialization and I/O failures are shown as a warning and swallowed, so the caller
            // cannot tell whether the write succeeded. Exception types outside these two, such as
            // UnauthorizedAccessException, are not caught here.
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // FileMode.Create truncates an existing file before writing. A Serialize that
                // fails part way can therefore leave fileInitial empty or partly written, which
                // ReadInitial would later report as a SerializationException.
                using (FileStream stream = new FileStream(fileInitial, FileMode.Create, FileAccess.Write))
                {
                    bf.Serialize(stream, initial);
                    stream.Close();
                }
            }
            catch (System.Runtime.Serialization.SerializationException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        /// <summary>
        /// Reads fileInitial back and applies its fourteen values to CriteriaVariables, the inverse
        /// of SaveInitial. The local named initial hides the field of the same name, so the field
        /// itself is not updated by this read.
        /// </summary>
        private void ReadInitial()
        {
            try
            {
                BinaryFormatter bf = new BinaryFormatter();
                // Set before Deserialize so the binder checks the type names read from the stream.
                bf.Binder = new DefaultBinder();
                // A missing file raises FileNotFoundException, which is an IOException, so the
                // warning below is shown and the model keeps its current criteria.
                using (FileStream stream = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                    // Deserialize runs before any assignment, so if it throws, nothing in the
                    // model has changed yet.
                    Default initial = bf.Deserialize(stream) as Default;
                    
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle = initial.neglectBoltsEccSupportSingleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle = initial.neglectBoltsEccBeamSingleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle = initial.neglectBoltsEccSupportDoubleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle = initial.neglectBoltsEccBeamDoubleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate = initial.neglectBoltsEccBeamSinglePlate;
                    _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee = initial.neglectBoltsEccBeamTee;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle = initial.neglectWeldEccSupportSingleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle = initial.neglectWeldEccBeamSingleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle = initial.neglectWeldEccSupportDoubleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle = initial.neglectWeldEccBeamDoubleAngle;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate = initial.neglectWeldEccBeamSinglePlate;
                    _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee = initial.neglectWeldEccBeamTee;
                    _shearConnectionsModel.CriteriaVariables.SteelCode = initial.steelCode;
                    // A stored "ASCE 7-10" is mapped to "ASCE 7-10/16"; any other string, null
                    // included, is copied unchanged. Example: a file saved with "ASCE 7-10" opens
                    // with CombinationsCode "ASCE 7-10/16", and the next SaveInitial writes the
                    // new string.
                    if (initial.combinationsCode == "ASCE 7-10") 
                    {
                        _shearConnectionsModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                    }
                    else {
                        _shearConnectionsModel.CriteriaVariables.CombinationsCode = initial.combinationsCode;
                    }
                    
                    stream.Close();
                }
            }
            catch (System.Runtime.Serialization.SerializationException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Fills calcResult with a copy of the whole model: geometry, materials, loads, criteria
        /// and combination settings, section properties, and the engineer, description, First and
        /// Units values. Nothing is written to disk here. Values are copied one field at a time;
        /// only the two imported load arrays are cloned.
        /// </summary>
        private void SaveInput() 
        {
            // Geometry for angle, plate and tee connections is copied whatever ConnectionType
            // holds; no field is chosen by the selected type.
            calcResult.connectionType = _shearConnectionsModel.Geometry.ConnectionType;
            calcResult.supportType = _shearConnectionsModel.Geometry.SupportType;
            calcResult.connOtherSideSupport = _shearConnectionsModel.Geometry.ConnOtherSideSupport;
            calcResult.beamSetback = _shearConnectionsModel.Geometry.BeamSetback;
            calcResult.beamIsCopedTop = _shearConnectionsModel.Geometry.BeamIsCopedTop;
            calcResult.copeLengthTop = _shearConnectionsModel.Geometry.CopeLengthTop;
            calcResult.copeHeightTop = _shearConnectionsModel.Geometry.CopeHeightTop;
            calcResult.beamIsCopedBottom = _shearConnectionsModel.Geometry.BeamIsCopedBottom;
            calcResult.copeLengthBottom = _shearConnectionsModel.Geometry.CopeLengthBottom;
            calcResult.copeHeightBottom = _shearConnectionsModel.Geometry.CopeHeightBottom;
            calcResult.angleLegOnSupportDim = _shearConnectionsModel.Geometry.AngleLegOnSupportDim;
            calcResult.angleLegOnBeamDim = _shearConnectionsModel.Geometry.AngleLegOnBeamDim;
            calcResult.angleThickness = _shearConnectionsModel.Geometry.AngleThickness;
            calcResult.angleEccToBeamCL = _shearConnectionsModel.Geometry.AngleEccToBeamCL;
            calcResult.angleLengthWelded = _shearConnectionsModel.Geometry.AngleLengthWelded;
            calcResult.angleVerticalEdge = _shearConnectionsModel.Geometry.AngleVerticalEdge;
            calcResult.angleHorizontalEdge = _shearConnectionsModel.Geometry.AngleHorizontalEdge;
            calcResult.angleLegOnSupportConn = _shearConnectionsModel.Geometry.AngleLegOnSupportConn;
            calcResult.angleLegOnBeamConn = _shearConnectionsModel.Geometry.AngleLegOnBeamConn;
            calcResult.boltRows = _shearConnectionsModel.Geometry.BoltRows;
            calcResult.boltColumnsAtBeam = _shearConnectionsModel.Geometry.BoltColumnsAtBeam;
            calcResult.boltVerticalSpacing = _shearConnectionsModel.Geometry.BoltVerticalSpacing;
            calcResult.boltHorSpacing = _shearConnectionsModel.Geometry.BoltHorSpacing;
            calcResult.weldBeamTop_a = _shearConnectionsModel.Geometry.WeldBeamTop_a;
            calcResult.weldBeamBottom_b = _shearConnectionsModel.Geometry.WeldBeamBottom_b;
            calcResult.weldSupportBottom_k = _shearConnectionsModel.Geometry.WeldSupportBottom_k;
            calcResult.plateWidth = _shearConnectionsModel.Geometry.PlateWidth;
            calcResult.plateThickness = _shearConnectionsModel.Geometry.PlateThickness;
            calcResult.plateEccToBeamCL = _shearConnectionsModel.Geometry.PlateEccToBeamCL;
            calcResult.plateLengthWelded = _shearConnectionsModel.Geometry.PlateLengthWelded;
            calcResult.plateVerticalEdge = _shearConnectionsModel.Geometry.PlateVerticalEdge;
            calcResult.plateHorizontalEdge = _shearConnectionsModel.Geometry.PlateHorizontalEdge;
            calcResult.plateBeamConn = _shearConnectionsModel.Geometry.PlateBeamConn;
            calcResult.teeEccToBeamCL = _shearConnectionsModel.Geometry.TeeEccToBeamCL;
            calcResult.teeLengthWelded = _shearConnectionsModel.Geometry.TeeLengthWelded;
            calcResult.teeVerticalEdge = _shearConnectionsModel.Geometry.TeeVerticalEdge;
            calcResult.teeHorizontalEdge = _shearConnectionsModel.Geometry.TeeHorizontalEdge;
            calcResult.teeSupportConn = _shearConnectionsModel.Geometry.TeeSupportConn;
            calcResult.teeBeamConn = _shearConnectionsModel.Geometry.TeeBeamConn;
            calcResult.BeamType = _shearConnectionsModel.Geometry.BeamType;
            calcResult.ThroughPlate = _shearConnectionsModel.Geometry.ThroughPlate;
            calcResult.ConnectingFace = _shearConnectionsModel.Geometry.ConnectingFace;

            // Material values are copied as currently stored and are not converted here. Whether
            // ConvertMEtoSI ran before this call therefore decides the scale that is saved.
            calcResult.supportFy = _shearConnectionsModel.Materials.SupportFy;
            calcResult.supportFu = _shearConnectionsModel.Materials.SupportFu;
            calcResult.beamFy = _shearConnectionsModel.Materials.BeamFy;
            calcResult.beamFu = _shearConnectionsModel.Materials.BeamFu;
            calcResult.beamEs = _shearConnectionsModel.Materials.BeamEs;
            calcResult.angleFy = _shearConnectionsModel.Materials.AngleFy;
            calcResult.angleFu = _shearConnectionsModel.Materials.AngleFu;
            calcResult.plateFy = _shearConnectionsModel.Materials.PlateFy;
            calcResult.plateFu = _shearConnectionsModel.Materials.PlateFu;
            calcResult.teeFy = _shearConnectionsModel.Materials.TeeFy;
            calcResult.teeFu = _shearConnectionsModel.Materials.TeeFu;
            calcResult.boltDiameterString = _shearConnectionsModel.Materials.BoltDiameterString;
            calcResult.boltMaterial = _shearConnectionsModel.Materials.BoltMaterial;
            calcResult.weldSizeString = _shearConnectionsModel.Materials.WeldSizeString;
            calcResult.electrodeStrength = _shearConnectionsModel.Materials.ElectrodeStrength;
            calcResult.ThreadsExcluded = _shearConnectionsModel.Materials.ThreadsExcluded;
            // ImportImplemented is always set to the constant "y" rather than read from the model.
            calcResult.ImportImplemented = "y";

            // PreCombined is saved together with both load sets, so the pre-combined load and the
            // separate loads are all kept whichever one is selected.
            calcResult.preCombined = _shearConnectionsModel.Loads.PreCombined;
            calcResult.designMethod = _shearConnectionsModel.Loads.DesignMethod;
            calcResult.verticalLoad_preCombined = _shearConnectionsModel.Loads.P_preCombined;
            calcResult.verticalLoad_Dead = _shearConnectionsModel.Loads.P_Dead;
            calcResult.verticalLoad_Live = _shearConnectionsModel.Loads.P_Live;
            calcResult.verticalLoad_RLive = _shearConnectionsModel.Loads.P_RLive;
            calcResult.verticalLoad_Snow = _shearConnectionsModel.Loads.P_Snow;
            // Clone gives calcResult its own arrays, so later changes to the model's wind and
            // seismic arrays, including a later ConvertMEtoSI, do not alter the copy. A shallow
            // clone is enough because the elements are doubles.
            calcResult.P_WindImport = (double[])_shearConnectionsModel.Loads.P_WindImport.Clone();
            calcResult.P_SeismicImport = (double[])_shearConnectionsModel.Loads.P_SeismicImport.Clone();

            // The criteria flags copied in SaveInitial are copied here as well, so calcResult
            // holds them apart from the defaults file.
            calcResult.steelCode = _shearConnectionsModel.CriteriaVariables.SteelCode;
            calcResult.combinationsCode = _shearConnectionsModel.CriteriaVariables.CombinationsCode;
            calcResult.f1 = _shearConnectionsModel.CombinationsVariables.F1;
            calcResult.serviceFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = _shearConnectionsModel.CombinationsVariables.FactoredFactors_UserDefined;
            calcResult.neglectBoltsEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportSingleAngle;
            calcResult.neglectBoltsEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSingleAngle;
            calcResult.neglectBoltsEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle;
            calcResult.neglectBoltsEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle;
            calcResult.neglectBoltsEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamSinglePlate;
            calcResult.neglectBoltsEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectBoltsEccBeamTee;
            calcResult.neglectWeldEccSupportSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportSingleAngle;
            calcResult.neglectWeldEccBeamSingleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSingleAngle;
            calcResult.neglectWeldEccSupportDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccSupportDoubleAngle;
            calcResult.neglectWeldEccBeamDoubleAngle = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamDoubleAngle;
            calcResult.neglectWeldEccBeamSinglePlate = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamSinglePlate;
            calcResult.neglectWeldEccBeamTee = _shearConnectionsModel.CriteriaVariables.NeglectWeldEccBeamTee;

            // Beam, support, tee and HSS properties are all copied regardless of ConnectionType or
            // BeamType, so values for shapes not in use are saved too.
            calcResult.BeamDesignation = _shearConnectionsModel.Properties.BeamDesignation;
            calcResult.depth = _shearConnectionsModel.Properties.Depth;
            calcResult.tw = _shearConnectionsModel.Properties.Tw;
            calcResult.bf = _shearConnectionsModel.Properties.Bf;
            calcResult.tf = _shearConnectionsModel.Properties.Tf;
            calcResult.kdes = _shearConnectionsModel.Properties.Kdes;
            calcResult.Ix = _shearConnectionsModel.Properties.Ix;
            calcResult.Zx = _shearConnectionsModel.Properties.Zx;
            calcResult.Sx = _shearConnectionsModel.Properties.Sx;
            calcResult.rx = _shearConnectionsModel.Properties.Rx;
            calcResult.SupportDesignation = _shearConnectionsModel.Properties.SupportDesignation;
            calcResult.depth_support = _shearConnectionsModel.Properties.Depth_support;
            calcResult.tw_support = _shearConnectionsModel.Properties.Tw_support;
            calcResult.bf_support = _shearConnectionsModel.Properties.Bf_support;
            calcResult.tf_support = _shearConnectionsModel.Properties.Tf_support;
            calcResult.kdes_support = _shearConnectionsModel.Properties.Kdes_support;
            calcResult.TeeDesignation = _shearConnectionsModel.Properties.TeeDesignation;
            calcResult.depth_tee = _shearConnectionsModel.Properties.Depth_tee;
            calcResult.tw_tee = _shearConnectionsModel.Properties.Tw_tee;
            calcResult.bf_tee = _shearConnectionsModel.Properties.Bf_tee;
            calcResult.tf_tee = _shearConnectionsModel.Properties.Tf_tee;
            calcResult.kdes_tee = _shearConnectionsModel.Properties.Kdes_tee;
            calcResult.Ht_HSS_support = _shearConnectionsModel.Properties.Ht_HSS_support;
            calcResult.b_HSS_support = _shearConnectionsModel.Properties.b_HSS_support;
            calcResult.t_HSS_support = _shearConnectionsModel.Properties.t_HSS_support;
            calcResult.Ht_HSS_beam = _shearConnectionsModel.Properties.Ht_HSS_beam;
            calcResult.b_HSS_beam = _shearConnectionsModel.Properties.b_HSS_beam;
            calcResult.t_HSS_beam = _shearConnectionsModel.Properties.t_HSS_beam;
            calcResult.Ix_HSS = _shearConnectionsModel.Properties.Ix_HSS;
            calcResult.Sx_HSS = _shearConnectionsModel.Properties.Sx_HSS;
            calcResult.Zx_HSS = _shearConnectionsModel.Properties.Zx_HSS;
            calcResult.Rx_HSS = _shearConnectionsModel.Properties.Rx_HSS;

            // Engineer, description and First are copied as they stand, with no check for empty or
            // null.
            calcResult.engineer = _shearConnectionsModel.GlobalVariables.Engineer;
            calcResult.description = _shearConnectionsModel.GlobalVariables.Description;
            calcResult.first = _shearConnectionsModel.GlobalVariables.First;
            // Units is stored next to the numbers above, which this method never rescales.
            calcResult.units = _shearConnectionsModel.UnitsVariables.Units;
        }
    }
}
