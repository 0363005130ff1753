/*
 * Rescales the stored dimensions, material strengths and loads of the connection form between
 * three unit sets (US, SI and ME) by multiplying or dividing fields in place with fixed factors.
 * All five methods change the same shared state: the Geometry, Materials, Loads and Properties
 * groups of the model, plus four separately held beam and support shape objects, so that every
 * copy of a section's values stays in one unit set. None of the methods records which set is
 * current. The caller must therefore pick the method whose source set matches the present values
 * and call it once per switch, because a second call scales the values again. Each pair of
 * opposite methods uses the same factors inverted, so running one after the other restores the
 * values apart from floating-point rounding.
 */
using System;
using System.Windows.Forms;
using ShearConnectionsManager.Models;

namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Holds the geometry, materials, loads and section properties that every conversion
        /// rescales. The field is readonly, so the reference never changes, but the object it
        /// points to is changed in place by each method.
        /// </summary>
        private readonly ShearConnectionsModel _shearConnectionsModel;
        /// <summary>
        /// Support shape of type SupportShapeW, kept apart from the model's Properties group. Its
        /// dimensions are scaled in every method that scales lengths, so they stay in the same unit
        /// set as the model.
        /// </summary>
        private readonly SupportShapeW _supportShapeW;
        /// <summary>
        /// Support shape of type SupportShapeHSS. Only its three dimensions are converted, with the
        /// plain length factor.
        /// </summary>
        private readonly SupportShapeHSS _supportShapeHSS;
        /// <summary>
        /// Beam shape of type BeamShapeW. Its dimensions and section constants are converted with
        /// the same factors as the matching W-shape entries in Properties.
        /// </summary>
        private readonly BeamShapeW _beamShapeW;
        /// <summary>
        /// Beam shape of type BeamShapeHSS, scaled with the same factors as the HSS beam entries in
        /// Properties.
        /// </summary>
        private readonly BeamShapeHSS _beamShapeHSS;

        /// <summary>
        /// Multiplies each value by its US-to-SI factor: 2.54 for lengths, 6.8947572931 for
        /// stresses and 4.4482216153 for forces, with powers of 2.54 for section constants. For
        /// example, a BeamSetback of 3.5 becomes 8.89, and a SupportFy of 50 becomes about 344.74.
        /// </summary>
        private void ConvertUStoSI()
        {
            //Length units
            _shearConnectionsModel.Geometry.BeamSetback *= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthTop *= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightTop *= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthBottom *= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightBottom *= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim *= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim *= 2.54;
            _shearConnectionsModel.Geometry.AngleThickness *= 2.54;
            _shearConnectionsModel.Geometry.AngleEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.AngleLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.AngleVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.AngleHorizontalEdge *= 2.54;
            _shearConnectionsModel.Geometry.BoltVerticalSpacing *= 2.54;
            _shearConnectionsModel.Geometry.BoltHorSpacing *= 2.54;
            // Weld sizes are treated as ordinary lengths and take the same 2.54 factor as the
            // plate and angle dimensions.
            _shearConnectionsModel.Geometry.WeldBeamTop_a *= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamBottom_b *= 2.54;
            _shearConnectionsModel.Geometry.WeldSupportBottom_k *= 2.54;
            _shearConnectionsModel.Geometry.PlateWidth *= 2.54;
            _shearConnectionsModel.Geometry.PlateThickness *= 2.54;
            _shearConnectionsModel.Geometry.PlateEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.PlateLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.PlateVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.PlateHorizontalEdge *= 2.54;
            _shearConnectionsModel.Geometry.TeeEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.TeeLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.TeeVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.TeeHorizontalEdge *= 2.54;



            //Stress units
            _shearConnectionsModel.Materials.SupportFy *= 6.8947572931;
            _shearConnectionsModel.Materials.SupportFu *= 6.8947572931;
            _shearConnectionsModel.Materials.BeamFy *= 6.8947572931;
            _shearConnectionsModel.Materials.BeamFu *= 6.8947572931;
            // BeamEs takes the stress factor, so it must be held in the same unit as the Fy and Fu
            // values around it. A value of 29000 becomes about 199948.
            _shearConnectionsModel.Materials.BeamEs *= 6.8947572931;
            _shearConnectionsModel.Materials.AngleFy *= 6.8947572931;
            _shearConnectionsModel.Materials.AngleFu *= 6.8947572931;
            _shearConnectionsModel.Materials.PlateFy *= 6.8947572931;
            _shearConnectionsModel.Materials.PlateFu *= 6.8947572931;
            _shearConnectionsModel.Materials.TeeFy *= 6.8947572931;
            _shearConnectionsModel.Materials.TeeFu *= 6.8947572931;
            // ElectrodeStrength is scaled as a stress as well, so weld strength stays in the same
            // unit as the base metals.
            _shearConnectionsModel.Materials.ElectrodeStrength *= 6.8947572931;



            //Force units
            _shearConnectionsModel.Loads.P_preCombined *= 4.4482216153;
            _shearConnectionsModel.Loads.P_Dead *= 4.4482216153;
            _shearConnectionsModel.Loads.P_Live *= 4.4482216153;
            _shearConnectionsModel.Loads.P_RLive *= 4.4482216153;
            _shearConnectionsModel.Loads.P_Snow *= 4.4482216153;

            // Only indices 0 to 11 are scaled, and any later entries keep their old values. If the
            // array has fewer than 12 elements, an IndexOutOfRangeException is thrown here, after
            // the fields above have already been converted.
            for (int i = 0; i < 12; i++)
                _shearConnectionsModel.Loads.P_WindImport[i] *= 4.4482216153;

            // Only indices 0 to 5 are scaled. A shorter array throws partway through, with every
            // earlier section already converted.
            for (int i = 0; i < 6; i++)
                _shearConnectionsModel.Loads.P_SeismicImport[i] *= 4.4482216153;



            //W-Shape Beam Properties
            _shearConnectionsModel.Properties.Depth *= 2.54;
            _shearConnectionsModel.Properties.Bf *= 2.54;
            _shearConnectionsModel.Properties.Tw *= 2.54;
            _shearConnectionsModel.Properties.Tf *= 2.54;
            _shearConnectionsModel.Properties.Kdes *= 2.54;
            // A second moment scales with the fourth power of the length factor, where 2.54^4 ≈
            // 41.62. An Ix of 100 therefore becomes about 4162.3.
            _shearConnectionsModel.Properties.Ix *= Math.Pow(2.54, 4);
            // Section moduli scale with the cube of the length factor, where 2.54^3 ≈ 16.387. A Zx
            // of 10 becomes about 163.87, and Sx follows the same rule.
            _shearConnectionsModel.Properties.Zx *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Sx *= Math.Pow(2.54, 3);
            // Rx is scaled by the plain factor rather than a power, so it is handled as a length.
            _shearConnectionsModel.Properties.Rx *= 2.54;



            //Support Properties
            _shearConnectionsModel.Properties.Depth_support *= 2.54;
            _shearConnectionsModel.Properties.Tw_support *= 2.54;
            _shearConnectionsModel.Properties.Bf_support *= 2.54;
            _shearConnectionsModel.Properties.Tf_support *= 2.54;
            _shearConnectionsModel.Properties.Kdes_support *= 2.54;
            // The tee dimensions sit in this block and take the same length factor as the support
            // dimensions.
            _shearConnectionsModel.Properties.Depth_tee *= 2.54;
            _shearConnectionsModel.Properties.Tw_tee *= 2.54;
            _shearConnectionsModel.Properties.Bf_tee *= 2.54;
            _shearConnectionsModel.Properties.Tf_tee *= 2.54;
            _shearConnectionsModel.Properties.Kdes_tee *= 2.54;



            //HSS Beam Shape Properties
            _shearConnectionsModel.Properties.b_HSS_beam *= 2.54 ;
            _shearConnectionsModel.Properties.Ht_HSS_beam *= 2.54;
            _shearConnectionsModel.Properties.t_HSS_beam *= 2.54;
            // As with the W-shape beam, the HSS beam's Ix uses the fourth power, while its Sx and
            // Zx use the cube.
            _shearConnectionsModel.Properties.Ix_HSS *= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Sx_HSS *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Zx_HSS *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx_HSS *= 2.54;



            //HSS Support Shape Properties
            _shearConnectionsModel.Properties.b_HSS_support *= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_support *= 2.54;
            _shearConnectionsModel.Properties.t_HSS_support *= 2.54;



            //Beam Shapes
            _beamShapeW.Depth *= 2.54;
            // The beam shape objects hold a second copy of section values that were already scaled
            // through Properties above. They are converted with the same factors so that a later
            // read from either source gives matching numbers.
            _beamShapeW.Bf *= 2.54;
            _beamShapeW.Tw *= 2.54;
            _beamShapeW.Tf *= 2.54;
            _beamShapeW.Kdes *= 2.54;
            _beamShapeW.Ix *= Math.Pow(2.54, 4);
            _beamShapeW.Zx *= Math.Pow(2.54, 3);
            _beamShapeW.Sx *= Math.Pow(2.54, 3);
            _beamShapeW.Rx *= 2.54;

            // The property names here differ in case from the Properties entries, but each takes
            // the same factor as its counterpart.
            _beamShapeHSS.B_HSS_beam *= 2.54;
            _beamShapeHSS.Ht_HSS_beam *= 2.54;
            _beamShapeHSS.T_HSS_beam *= 2.54;
            _beamShapeHSS.Ix_HSS *= Math.Pow(2.54, 4);
            _beamShapeHSS.Sx_HSS *= Math.Pow(2.54, 3);
            _beamShapeHSS.Zx_HSS *= Math.Pow(2.54, 3);
            _beamShapeHSS.Rx_HSS *= 2.54;



            //Support Shapes
            _supportShapeW.Depth_support *= 2.54;
            // Only the five listed support dimensions are converted, and each is treated as a
            // length.
            _supportShapeW.Bf_support *= 2.54;
            _supportShapeW.Tw_support *= 2.54;
            _supportShapeW.Tf_support *= 2.54;
            _supportShapeW.Kdes_support *= 2.54;

            // The support HSS object is scaled last. If an exception is thrown earlier in the
            // method, this object is left in its old units.
            _supportShapeHSS.B_HSS_support *= 2.54;
            _supportShapeHSS.Ht_HSS_support *= 2.54;
            _supportShapeHSS.T_HSS_support *= 2.54;


        }


        /// <summary>
        /// Converts from the US set to the ME set. Lengths, section constants and shape objects use
        /// exactly the same factors as ConvertUStoSI, so lengths end up identical in SI and ME.
        /// Only stresses and forces differ, using 70.3069579641 and 0.45359237. A stress of 50
        /// becomes about 3515.35, and a force of 10 becomes about 4.536.
        /// </summary>
        private void ConvertUStoME()
        {
            //Length units
            _shearConnectionsModel.Geometry.BeamSetback *= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthTop *= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightTop *= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthBottom *= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightBottom *= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim *= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim *= 2.54;
            _shearConnectionsModel.Geometry.AngleThickness *= 2.54;
            _shearConnectionsModel.Geometry.AngleEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.AngleLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.AngleVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.AngleHorizontalEdge *= 2.54;
            _shearConnectionsModel.Geometry.BoltVerticalSpacing *= 2.54;
            _shearConnectionsModel.Geometry.BoltHorSpacing *= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamTop_a *= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamBottom_b *= 2.54;
            _shearConnectionsModel.Geometry.WeldSupportBottom_k *= 2.54;
            _shearConnectionsModel.Geometry.PlateWidth *= 2.54;
            _shearConnectionsModel.Geometry.PlateThickness *= 2.54;
            _shearConnectionsModel.Geometry.PlateEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.PlateLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.PlateVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.PlateHorizontalEdge *= 2.54;
            _shearConnectionsModel.Geometry.TeeEccToBeamCL *= 2.54;
            _shearConnectionsModel.Geometry.TeeLengthWelded *= 2.54;
            _shearConnectionsModel.Geometry.TeeVerticalEdge *= 2.54;
            _shearConnectionsModel.Geometry.TeeHorizontalEdge *= 2.54;



            //Stress units
            _shearConnectionsModel.Materials.SupportFy *= 70.3069579641;
            _shearConnectionsModel.Materials.SupportFu *= 70.3069579641;
            _shearConnectionsModel.Materials.BeamFy *= 70.3069579641;
            _shearConnectionsModel.Materials.BeamFu *= 70.3069579641;
            // BeamEs again shares the stress factor, so 29000 becomes about 2038902.
            _shearConnectionsModel.Materials.BeamEs *= 70.3069579641;
            _shearConnectionsModel.Materials.AngleFy *= 70.3069579641;
            _shearConnectionsModel.Materials.AngleFu *= 70.3069579641;
            _shearConnectionsModel.Materials.PlateFy *= 70.3069579641;
            _shearConnectionsModel.Materials.PlateFu *= 70.3069579641;
            _shearConnectionsModel.Materials.TeeFy *= 70.3069579641;
            _shearConnectionsModel.Materials.TeeFu *= 70.3069579641;
            _shearConnectionsModel.Materials.ElectrodeStrength *= 70.3069579641;



            //Force units
            _shearConnectionsModel.Loads.P_preCombined *= 0.45359237;
            // The force factor agrees with 4.4482216153 / 9.8067 ≈ 0.4536. Going US→SI and then
            // SI→ME therefore gives about the same forces as this direct path, and the stress
            // factor likewise agrees with 6.8947572931 × 10.197 ≈ 70.31.
            _shearConnectionsModel.Loads.P_Dead *= 0.45359237;
            _shearConnectionsModel.Loads.P_Live *= 0.45359237;
            _shearConnectionsModel.Loads.P_RLive *= 0.45359237;
            _shearConnectionsModel.Loads.P_Snow *= 0.45359237;

            // The wind and seismic loops have the same length requirement as in ConvertUStoSI: at
            // least 12 and 6 entries, with any extra entries left unscaled.
            for (int i = 0; i < 12; i++)
                _shearConnectionsModel.Loads.P_WindImport[i] *= 0.45359237;

            for (int i = 0; i < 6; i++)
                _shearConnectionsModel.Loads.P_SeismicImport[i] *= 0.45359237;



            //W-Shape Beam Properties
            _shearConnectionsModel.Properties.Depth *= 2.54;
            _shearConnectionsModel.Properties.Bf *= 2.54;
            _shearConnectionsModel.Properties.Tw *= 2.54;
            _shearConnectionsModel.Properties.Tf *= 2.54;
            _shearConnectionsModel.Properties.Kdes *= 2.54;
            // These section constants are scaled exactly as in ConvertUStoSI. That is why
            // ConvertSItoME can leave them untouched.
            _shearConnectionsModel.Properties.Ix *= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Zx *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Sx *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx *= 2.54;



            //Support Properties
            _shearConnectionsModel.Properties.Depth_support *= 2.54;
            _shearConnectionsModel.Properties.Tw_support *= 2.54;
            _shearConnectionsModel.Properties.Bf_support *= 2.54;
            _shearConnectionsModel.Properties.Tf_support *= 2.54;
            _shearConnectionsModel.Properties.Kdes_support *= 2.54;
            _shearConnectionsModel.Properties.Depth_tee *= 2.54;
            _shearConnectionsModel.Properties.Tw_tee *= 2.54;
            _shearConnectionsModel.Properties.Bf_tee *= 2.54;
            _shearConnectionsModel.Properties.Tf_tee *= 2.54;
            _shearConnectionsModel.Properties.Kdes_tee *= 2.54;



            //HSS Beam Shape Properties
            _shearConnectionsModel.Properties.b_HSS_beam *= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_beam *= 2.54;
            _shearConnectionsModel.Properties.t_HSS_beam *= 2.54;
            _shearConnectionsModel.Properties.Ix_HSS *= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Sx_HSS *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Zx_HSS *= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx_HSS *= 2.54;



            //HSS Support Shape Properties
            _shearConnectionsModel.Properties.b_HSS_support *= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_support *= 2.54;
            _shearConnectionsModel.Properties.t_HSS_support *= 2.54;



            //Beam Shapes
            _beamShapeW.Depth *= 2.54;
            _beamShapeW.Bf *= 2.54;
            _beamShapeW.Tw *= 2.54;
            _beamShapeW.Tf *= 2.54;
            _beamShapeW.Kdes *= 2.54;
            _beamShapeW.Ix *= Math.Pow(2.54, 4);
            _beamShapeW.Zx *= Math.Pow(2.54, 3);
            _beamShapeW.Sx *= Math.Pow(2.54, 3);
            _beamShapeW.Rx *= 2.54;

            _beamShapeHSS.B_HSS_beam *= 2.54;
            _beamShapeHSS.Ht_HSS_beam *= 2.54;
            _beamShapeHSS.T_HSS_beam *= 2.54;
            _beamShapeHSS.Ix_HSS *= Math.Pow(2.54, 4);
            _beamShapeHSS.Sx_HSS *= Math.Pow(2.54, 3);
            _beamShapeHSS.Zx_HSS *= Math.Pow(2.54, 3);
            _beamShapeHSS.Rx_HSS *= 2.54;



            //Support Shapes
            _supportShapeW.Depth_support *= 2.54;
            _supportShapeW.Bf_support *= 2.54;
            _supportShapeW.Tw_support *= 2.54;
            _supportShapeW.Tf_support *= 2.54;
            _supportShapeW.Kdes_support *= 2.54;

            _supportShapeHSS.B_HSS_support *= 2.54;
            _supportShapeHSS.Ht_HSS_support *= 2.54;
            _supportShapeHSS.T_HSS_support *= 2.54;
        }


        /// <summary>
        /// Inverse of ConvertUStoSI: every field that method multiplied is divided here by the same
        /// factor. A length of 8.89 returns to 3.5, and a stress of 344.74 returns to about 50. The
        /// values must already be in the SI set, or the result is scaled wrongly without any error.
        /// </summary>
        private void ConvertSItoUS()
        {
            //Length units
            _shearConnectionsModel.Geometry.BeamSetback /= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthTop /= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightTop /= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthBottom /= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightBottom /= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim /= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim /= 2.54;
            _shearConnectionsModel.Geometry.AngleThickness /= 2.54;
            _shearConnectionsModel.Geometry.AngleEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.AngleLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.AngleVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.AngleHorizontalEdge /= 2.54;
            _shearConnectionsModel.Geometry.BoltVerticalSpacing /= 2.54;
            _shearConnectionsModel.Geometry.BoltHorSpacing /= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamTop_a /= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamBottom_b /= 2.54;
            _shearConnectionsModel.Geometry.WeldSupportBottom_k /= 2.54;
            _shearConnectionsModel.Geometry.PlateWidth /= 2.54;
            _shearConnectionsModel.Geometry.PlateThickness /= 2.54;
            _shearConnectionsModel.Geometry.PlateEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.PlateLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.PlateVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.PlateHorizontalEdge /= 2.54;
            _shearConnectionsModel.Geometry.TeeEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.TeeLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.TeeVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.TeeHorizontalEdge /= 2.54;



            //Stress units
            _shearConnectionsModel.Materials.SupportFy /= 6.8947572931;
            _shearConnectionsModel.Materials.SupportFu /= 6.8947572931;
            _shearConnectionsModel.Materials.BeamFy /= 6.8947572931;
            _shearConnectionsModel.Materials.BeamFu /= 6.8947572931;
            // BeamEs is divided by the stress factor, matching the multiplication in
            // ConvertUStoSI, so about 199948 returns to about 29000.
            _shearConnectionsModel.Materials.BeamEs /= 6.8947572931;
            _shearConnectionsModel.Materials.AngleFy /= 6.8947572931;
            _shearConnectionsModel.Materials.AngleFu /= 6.8947572931;
            _shearConnectionsModel.Materials.PlateFy /= 6.8947572931;
            _shearConnectionsModel.Materials.PlateFu /= 6.8947572931;
            _shearConnectionsModel.Materials.TeeFy /= 6.8947572931;
            _shearConnectionsModel.Materials.TeeFu /= 6.8947572931;
            _shearConnectionsModel.Materials.ElectrodeStrength /= 6.8947572931;



            //Force units
            _shearConnectionsModel.Loads.P_preCombined /= 4.4482216153;
            // Dividing by 4.4482216153 returns a force of 44.48 to about 10.
            _shearConnectionsModel.Loads.P_Dead /= 4.4482216153;
            _shearConnectionsModel.Loads.P_Live /= 4.4482216153;
            _shearConnectionsModel.Loads.P_RLive /= 4.4482216153;
            _shearConnectionsModel.Loads.P_Snow /= 4.4482216153;

            // Only the first 12 wind entries are divided. A shorter array throws here, with the
            // geometry, materials and earlier loads already converted.
            for (int i = 0; i < 12; i++)
                _shearConnectionsModel.Loads.P_WindImport[i] /= 4.4482216153;

            for (int i = 0; i < 6; i++)
                _shearConnectionsModel.Loads.P_SeismicImport[i] /= 4.4482216153;



            //W-Shape Beam Properties
            _shearConnectionsModel.Properties.Depth /= 2.54;
            _shearConnectionsModel.Properties.Bf /= 2.54;
            _shearConnectionsModel.Properties.Tw /= 2.54;
            _shearConnectionsModel.Properties.Tf /= 2.54;
            _shearConnectionsModel.Properties.Kdes /= 2.54;
            // Dividing by 2.54^4 reverses the fourth-power scaling, so 4162.3 returns to about
            // 100. The cube divisions below undo Zx and Sx in the same way.
            _shearConnectionsModel.Properties.Ix /= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Zx /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Sx /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx /= 2.54;



            //Support Properties
            _shearConnectionsModel.Properties.Depth_support /= 2.54;
            _shearConnectionsModel.Properties.Tw_support /= 2.54;
            _shearConnectionsModel.Properties.Bf_support /= 2.54;
            _shearConnectionsModel.Properties.Tf_support /= 2.54;
            _shearConnectionsModel.Properties.Kdes_support /= 2.54;
            _shearConnectionsModel.Properties.Depth_tee /= 2.54;
            _shearConnectionsModel.Properties.Tw_tee /= 2.54;
            _shearConnectionsModel.Properties.Bf_tee /= 2.54;
            _shearConnectionsModel.Properties.Tf_tee /= 2.54;
            _shearConnectionsModel.Properties.Kdes_tee /= 2.54;



            //HSS Beam Shape Properties
            _shearConnectionsModel.Properties.b_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.t_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.Ix_HSS /= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Sx_HSS /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Zx_HSS /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx_HSS /= 2.54;



            //HSS Support Shape Properties
            _shearConnectionsModel.Properties.b_HSS_support /= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_support /= 2.54;
            _shearConnectionsModel.Properties.t_HSS_support /= 2.54;



            //Beam Shapes
            _beamShapeW.Depth /= 2.54;
            _beamShapeW.Bf /= 2.54;
            _beamShapeW.Tw /= 2.54;
            _beamShapeW.Tf /= 2.54;
            _beamShapeW.Kdes /= 2.54;
            _beamShapeW.Ix /= Math.Pow(2.54, 4);
            _beamShapeW.Zx /= Math.Pow(2.54, 3);
            _beamShapeW.Sx /= Math.Pow(2.54, 3);
            _beamShapeW.Rx /= 2.54;

            _beamShapeHSS.B_HSS_beam /= 2.54;
            _beamShapeHSS.Ht_HSS_beam /= 2.54;
            _beamShapeHSS.T_HSS_beam /= 2.54;
            _beamShapeHSS.Ix_HSS /= Math.Pow(2.54, 4);
            _beamShapeHSS.Sx_HSS /= Math.Pow(2.54, 3);
            _beamShapeHSS.Zx_HSS /= Math.Pow(2.54, 3);
            _beamShapeHSS.Rx_HSS /= 2.54;



            //Support Shapes
            _supportShapeW.Depth_support /= 2.54;
            _supportShapeW.Bf_support /= 2.54;
            _supportShapeW.Tw_support /= 2.54;
            _supportShapeW.Tf_support /= 2.54;
            _supportShapeW.Kdes_support /= 2.54;


            // The HSS support object is the last to return to US units.
            _supportShapeHSS.B_HSS_support /= 2.54;
            _supportShapeHSS.Ht_HSS_support /= 2.54;
            _supportShapeHSS.T_HSS_support /= 2.54;
        }


        /// <summary>
        /// Moves values from the SI set to the ME set. Both sets hold lengths and section constants
        /// in the same unit, so no geometry, property or shape field is touched. Only stresses are
        /// multiplied by 10.197 and forces divided by 9.8067. A stress of 250 becomes 2549.25, and
        /// a force of 100 becomes about 10.197.
        /// </summary>
        private void ConvertSItoME()
        {
            //Stress units
            _shearConnectionsModel.Materials.SupportFy *= 10.197;
            _shearConnectionsModel.Materials.SupportFu *= 10.197;
            _shearConnectionsModel.Materials.BeamFy *= 10.197;
            _shearConnectionsModel.Materials.BeamFu *= 10.197;
            // BeamEs is multiplied by the same 10.197 as the strengths, keeping it in their unit.
            _shearConnectionsModel.Materials.BeamEs *= 10.197;
            _shearConnectionsModel.Materials.AngleFy *= 10.197;
            _shearConnectionsModel.Materials.AngleFu *= 10.197;
            _shearConnectionsModel.Materials.PlateFy *= 10.197;
            _shearConnectionsModel.Materials.PlateFu *= 10.197;
            _shearConnectionsModel.Materials.TeeFy *= 10.197;
            _shearConnectionsModel.Materials.TeeFu *= 10.197;
            _shearConnectionsModel.Materials.ElectrodeStrength *= 10.197;



            //Force units
            _shearConnectionsModel.Loads.P_preCombined /= 9.8067;
            // Forces are divided, not multiplied, so the numbers get smaller. A P_Dead of 98.067
            // becomes 10.
            _shearConnectionsModel.Loads.P_Dead /= 9.8067;
            _shearConnectionsModel.Loads.P_Live /= 9.8067;
            _shearConnectionsModel.Loads.P_RLive /= 9.8067;
            _shearConnectionsModel.Loads.P_Snow /= 9.8067;

            // Only indices 0 to 11 are divided. A shorter array throws after the stresses and the
            // single load fields have already changed.
            for (int i = 0; i < 12; i++)
                _shearConnectionsModel.Loads.P_WindImport[i] /= 9.8067;

            // Only indices 0 to 5 are divided. This is the last step, so the seismic entries are
            // converted only if everything before it succeeded.
            for (int i = 0; i < 6; i++)
                _shearConnectionsModel.Loads.P_SeismicImport[i] /= 9.8067;
        }


        /// <summary>
        /// Inverse of ConvertUStoME, dividing by the same three factors. After US→ME and then
        /// ME→US, the values return to their start apart from rounding. The length division matches
        /// the one in ConvertSItoUS, but the stresses and forces use the ME factors, so the input
        /// must be in the ME set.
        /// </summary>
        private void ConvertMEtoUS()
        {
            //Length units
            _shearConnectionsModel.Geometry.BeamSetback /= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthTop /= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightTop /= 2.54;
            _shearConnectionsModel.Geometry.CopeLengthBottom /= 2.54;
            _shearConnectionsModel.Geometry.CopeHeightBottom /= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim /= 2.54;
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim /= 2.54;
            _shearConnectionsModel.Geometry.AngleThickness /= 2.54;
            _shearConnectionsModel.Geometry.AngleEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.AngleLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.AngleVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.AngleHorizontalEdge /= 2.54;
            _shearConnectionsModel.Geometry.BoltVerticalSpacing /= 2.54;
            _shearConnectionsModel.Geometry.BoltHorSpacing /= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamTop_a /= 2.54;
            _shearConnectionsModel.Geometry.WeldBeamBottom_b /= 2.54;
            _shearConnectionsModel.Geometry.WeldSupportBottom_k /= 2.54;
            _shearConnectionsModel.Geometry.PlateWidth /= 2.54;
            _shearConnectionsModel.Geometry.PlateThickness /= 2.54;
            _shearConnectionsModel.Geometry.PlateEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.PlateLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.PlateVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.PlateHorizontalEdge /= 2.54;
            _shearConnectionsModel.Geometry.TeeEccToBeamCL /= 2.54;
            _shearConnectionsModel.Geometry.TeeLengthWelded /= 2.54;
            _shearConnectionsModel.Geometry.TeeVerticalEdge /= 2.54;
            _shearConnectionsModel.Geometry.TeeHorizontalEdge /= 2.54;



            //Stress units
            _shearConnectionsModel.Materials.SupportFy /= 70.3069579641;
            // Dividing by 70.3069579641 returns a stress of 3515.35 to about 50.
            _shearConnectionsModel.Materials.SupportFu /= 70.3069579641;
            _shearConnectionsModel.Materials.BeamFy /= 70.3069579641;
            _shearConnectionsModel.Materials.BeamFu /= 70.3069579641;
            _shearConnectionsModel.Materials.BeamEs /= 70.3069579641;
            _shearConnectionsModel.Materials.AngleFy /= 70.3069579641;
            _shearConnectionsModel.Materials.AngleFu /= 70.3069579641;
            _shearConnectionsModel.Materials.PlateFy /= 70.3069579641;
            _shearConnectionsModel.Materials.PlateFu /= 70.3069579641;
            _shearConnectionsModel.Materials.TeeFy /= 70.3069579641;
            _shearConnectionsModel.Materials.TeeFu /= 70.3069579641;
            _shearConnectionsModel.Materials.ElectrodeStrength /= 70.3069579641;



            //Force units
            _shearConnectionsModel.Loads.P_preCombined /= 0.45359237;
            // Dividing by a factor below one makes forces larger: 4.536 returns to about 10.
            _shearConnectionsModel.Loads.P_Dead /= 0.45359237;
            _shearConnectionsModel.Loads.P_Live /= 0.45359237;
            _shearConnectionsModel.Loads.P_RLive /= 0.45359237;
            _shearConnectionsModel.Loads.P_Snow /= 0.45359237;

            // As in the other methods, only the first 12 wind and 6 seismic entries are converted
            // back.
            for (int i = 0; i < 12; i++)
                _shearConnectionsModel.Loads.P_WindImport[i] /= 0.45359237;

            for (int i = 0; i < 6; i++)
                _shearConnectionsModel.Loads.P_SeismicImport[i] /= 0.45359237;



            //W-Shape Beam Properties
            _shearConnectionsModel.Properties.Depth /= 2.54;
            _shearConnectionsModel.Properties.Bf /= 2.54;
            _shearConnectionsModel.Properties.Tw /= 2.54;
            _shearConnectionsModel.Properties.Tf /= 2.54;
            _shearConnectionsModel.Properties.Kdes /= 2.54;
            // Section constants are divided by the same powers used in ConvertUStoME, so an Ix of
            // about 4162.3 returns to 100.
            _shearConnectionsModel.Properties.Ix /= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Zx /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Sx /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx /= 2.54;



            //Support Properties
            _shearConnectionsModel.Properties.Depth_support /= 2.54;
            _shearConnectionsModel.Properties.Tw_support /= 2.54;
            _shearConnectionsModel.Properties.Bf_support /= 2.54;
            _shearConnectionsModel.Properties.Tf_support /= 2.54;
            _shearConnectionsModel.Properties.Kdes_support /= 2.54;
            _shearConnectionsModel.Properties.Depth_tee /= 2.54;
            _shearConnectionsModel.Properties.Tw_tee /= 2.54;
            _shearConnectionsModel.Properties.Bf_tee /= 2.54;
            _shearConnectionsModel.Properties.Tf_tee /= 2.54;
            _shearConnectionsModel.Properties.Kdes_tee /= 2.54;



            //HSS Beam Shape Properties
            _shearConnectionsModel.Properties.b_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.t_HSS_beam /= 2.54;
            _shearConnectionsModel.Properties.Ix_HSS /= Math.Pow(2.54, 4);
            _shearConnectionsModel.Properties.Sx_HSS /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Zx_HSS /= Math.Pow(2.54, 3);
            _shearConnectionsModel.Properties.Rx_HSS /= 2.54;



            //HSS Support Shape Properties
            _shearConnectionsModel.Properties.b_HSS_support /= 2.54;
            _shearConnectionsModel.Properties.Ht_HSS_support /= 2.54;
            _shearConnectionsModel.Properties.t_HSS_support /= 2.54;



            //Beam Shapes
            _beamShapeW.Depth /= 2.54;
            _beamShapeW.Bf /= 2.54;
            _beamShapeW.Tw /= 2.54;
            _beamShapeW.Tf /= 2.54;
            _beamShapeW.Kdes /= 2.54;
            _beamShapeW.Ix /= Math.Pow(2.54, 4);
            _beamShapeW.Zx /= Math.Pow(2.54, 3);
            _beamShapeW.Sx /= Math.Pow(2.54, 3);
            _beamShapeW.Rx /= 2.54;

            _beamShapeHSS.B_HSS_beam /= 2.54;
            _beamShapeHSS.Ht_HSS_beam /= 2.54;
            _beamShapeHSS.T_HSS_beam /= 2.54;
            _beamShapeHSS.Ix_HSS /= Math.Pow(2.54, 4);
            _beamShapeHSS.Sx_HSS /= Math.Pow(2.54, 3);
            _beamShapeHSS.Zx_HSS /= Math.Pow(2.54, 3);
            _beamShapeHSS.Rx_HSS /= 2.54;



            //Support Shapes
            _supportShapeW.Depth_support /= 2.54;
            _supportShapeW.Bf_support /= 2.54;
            _supportShapeW.Tw_support /= 2.54;
            _supportShapeW.Tf_support /= 2.54;
            _supportShapeW.Kdes_support /= 2.54;

            // The support HSS dimensions are divided last, which completes the return of every
            // length-based field to the US set.
            _supportShapeHSS.B_HSS_support /= 2.54;
            _supportShapeHSS.Ht_HSS_support /= 2.54;
            _supportShapeHSS.T_HSS_support /= 2.54;
        }
    }
}
