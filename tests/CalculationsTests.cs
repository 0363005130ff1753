using System;
using ShearConnectionsManager.Models;
using ShearConnectionsManager.Services;
using Xunit;

namespace Connections.Tests
{
    /// <summary>
    /// CalculationsService on hand-checked designs: (a) the model's default, a bolted double angle
    /// 2L4x3.5x3/8, 3 rows of 3/4" A325-N at 3", W12X26 to a W14X53 flange, D = 10, L = 5 kip LRFD
    /// (Pu = 1.2D + 1.6L = 20 kip); (b) a 10 mm single plate welded to the column and bolted to the
    /// beam with 3 M20 A325-N, in SI (Pu = 100 kN).
    /// </summary>
    public class CalculationsTests
    {
        private readonly CalculationsService service = new CalculationsService();

        /// <summary>One bolt's single shear strength, 54 ksi x 0.4418 in².</summary>
        private const double Rn1 = 54 * Math.PI * 0.75 * 0.75 / 4;

        private static void Near(double expected, double actual, double tolerance = 2e-3)
        {
            Assert.InRange(actual, expected - tolerance * Math.Abs(expected), expected + tolerance * Math.Abs(expected));
        }

        private ShearConnectionsModel Calc(Action<ShearConnectionsModel> change = null)
        {
            ShearConnectionsModel m = new ShearConnectionsModel();
            if (change != null)
                change(m);
            service.Calcs(m);
            return m;
        }

        private static void PlateSi(ShearConnectionsModel m)
        {
            m.UnitsVariables.Units = "si";
            m.Geometry = new Geometry { ConnectionType = "Single-Plate", PlateWidth = 11.5, PlateThickness = 1.0, PlateEccToBeamCL = 2.5, PlateVerticalEdge = 3.5, PlateHorizontalEdge = 3.5, BoltVerticalSpacing = 7.5, BeamSetback = 1.3 };
            m.Materials = new Materials { BoltDiameterString = "M20", WeldSizeString = "8 mm", ElectrodeStrength = 482.6, PlateFy = 248, PlateFu = 400, BeamFy = 345, BeamFu = 450, SupportFy = 345, SupportFu = 450, BeamEs = 200000 };
            m.Properties = new SectionProperties { Depth = 31.0, Tw = 0.58, Bf = 16.5, Tf = 0.97, Kdes = 1.73, Tf_support = 1.68, Bf_support = 20.5 };
            m.Loads.P_Dead = 50;
            m.Loads.P_Live = 25;
        }

        // Bolts: C of the 3-bolt row by the IC method is 2.0986 at e = 2.25" (beam leg gage, double
        // shear) and 1.8621 at e = 2.75" (support leg gage, one row per angle); neglected, C = n.
        [Theory]
        [InlineData("n", false, 2 * 1.8621 * Rn1, 2 * 2.0986 * Rn1)]
        [InlineData("y", false, 6 * Rn1, 2 * 3 * Rn1)]
        [InlineData("y", true, 6 * Rn1 * 68 / 54, 2 * 3 * Rn1 * 68 / 54)]
        public void BoltShearFollowsTableJ32AndTheInstantaneousCentre(string neglect, bool threadsExcluded, double support, double beam)
        {
            ShearConnectionsModel m = Calc(x =>
            {
                x.CriteriaVariables.NeglectBoltsEccSupportDoubleAngle = x.CriteriaVariables.NeglectBoltsEccBeamDoubleAngle = neglect;
                x.Materials.ThreadsExcluded = threadsExcluded;
            });
            Near(support, m.Calculations.Rn_boltRuptureSupport_Min);
            Near(beam, m.Calculations.Rn_boltRuptureBeam_Min);
            Near(20 / (0.75 * Math.Min(support, beam)), m.Calculations.Ratio_boltRupture[2, 0]);
        }

        [Fact]
        public void CsaBoltsUseSeventyPercentOfPointSixAbFuWithThreadsIntercepted()
        {
            ShearConnectionsModel m = Calc(x => x.CriteriaVariables.SteelCode = "CSA S16-19");
            Near(0.8, m.Calculations.Phi_boltRupture, 1e-9);
            Near(2 * 1.8621 * 0.6 * 0.7 * 120 * Rn1 / 54, m.Calculations.Rn_boltRuptureSupport_Min);
        }

        // Bearing (J3.10): angle end bolt 1.2 x 0.84375 x 0.375 x 58 = 22.02, others 2.4 d t Fu =
        // 39.15 per angle; beam web 2.4 x 0.75 x 0.23 x 65 = 26.91; column flange 77.22 a bolt;
        // each scaled by C/n of its group.
        [Fact]
        public void BearingAtBoltHolesOfConnectorBeamAndSupport()
        {
            Calculations c = Calc().Calculations;
            double angle = 2 * (22.0219 + 2 * 39.15);
            Near(angle * 1.8621 / 3, c.Rn_connectorHoleBearingSupport);
            Near(angle * 2.0986 / 3, c.Rn_connectorHoleBearingBeam);
            Near(3 * 26.91 * 2.0986 / 3, c.Rn_beamHoleBearing);
            Near(6 * 77.22 * 1.8621 / 3, c.Rn_supportHoleBearing);
            Near(20 / (0.75 * 56.474), c.Ratio_beamHoleBearing[2, 0]);
            Near(6 * 77.22 * 1.8621 / 3 / 2, Calc(x => { x.Geometry.SupportType = "Column-Web"; x.Properties.Tw_support = 0.66; x.Geometry.ConnOtherSideSupport = "y"; }).Calculations.Rn_supportHoleBearing);
        }

        // Angles: yielding 0.6 x 36 x 2 x 8.5 x 0.375; rupture 0.6 x 58 x 2 x (8.5 - 3 x 0.875) x
        // 0.375; block shear 2 x (58 x 0.3047 + 0.6 x 36 x 2.719). Plate (b): 0.6 x 248 x 220 x 10 N,
        // rupture 0.6 x 400 x (220 - 3 x 23.59) x 10 N, flexural buckling Q = 1: 248 x 10 x 220² / 6 / 80.
        [Fact]
        public void ConnectorShearYieldingRuptureBlockShearAndPlateBuckling()
        {
            Calculations c = Calc().Calculations;
            Near(137.7, c.Rn_connectorShearYielding);
            Near(153.34, c.Rn_connectorShearRupture);
            Near(152.79, c.Rn_connectorBlockShear);
            Assert.Equal(10000, c.Rn_plateFlexuralLocalBuckling);
            c = Calc(PlateSi).Calculations;
            Assert.Equal("W-B", c.ConnectionCondition);
            Near(327.36, c.Rn_connectorShearYielding);
            Near(358.17, c.Rn_connectorShearRupture);
            Near(368.10, c.Rn_connectorBlockShear);
            Near(250.07, c.Rn_plateFlexuralLocalBuckling);
            Near(195.78, c.Rn_boltRuptureBeam_Min);
            Near(100 / (0.75 * 195.78), c.Ratio_boltRupture[2, 0]);
        }

        // Top cope 2 x 6 (e = 6.75): Snet = 6.45 in³ of the tee left; λ = 0.875, Q = 0.915;
        // block shear 65 x 0.244 + 0.6 x 65 x 1.360. Both copes: 0.6 Fy tw ho with ho = 8.2.
        [Fact]
        public void CopedBeamFlexureBlockShearAndWebShear()
        {
            Calculations c = Calc(x => x.Geometry.BeamIsCopedTop = "y").Calculations;
            Near(47.78, c.Rn_beamFlexuralYielding);
            Near(43.71, c.Rn_beamFlexuralLocalBuckling);
            Near(68.92, c.Rn_beamBlockShear);
            Assert.Equal(10000, c.Rn_beamShearYielding);
            c = Calc(x => x.Geometry.BeamIsCopedTop = x.Geometry.BeamIsCopedBottom = "y").Calculations;
            Near(0.6 * 50 * 0.23 * 8.2, c.Rn_beamShearYielding);
            Near(0.6 * 65 * 0.23 * (8.2 - 3 * 0.875), c.Rn_beamShearRupture);
            Near(50 * 0.23 * 8.2 * 8.2 / 6 / 6.75, c.Rn_beamFlexuralYielding);
            Assert.Equal(10000, Calc().Calculations.Rn_beamFlexuralYielding);
        }

        // (b): two 8 mm E70 welds on the plate, 2 x 220 x 1.638 kN/mm, capped by the plate's shear
        // rupture 0.6 x 400 x 10 N/mm against both welds. All-welded double angle at the column:
        // L welds 9 + 3 in, concentric J2.4(b) 0.85 x 9 + 1.5 x 3 = 12.15 in of 7.425 kip/in each.
        [Fact]
        public void WeldsByBaseMetalConcentricAndInstantaneousCentre()
        {
            Calculations c = Calc(PlateSi).Calculations;
            Near(2 * 220 * 0.6 * 400 * 10 / 2 / 1000, c.Rn_weldShearSupport);
            Assert.Equal(10000, c.Rn_weldShearBeam);
            Action<ShearConnectionsModel> welded = x => x.Geometry.AngleLegOnSupportConn = x.Geometry.AngleLegOnBeamConn = "Welded";
            c = Calc(x => { welded(x); x.CriteriaVariables.NeglectWeldEccSupportDoubleAngle = "y"; }).Calculations;
            Assert.Equal("W-W", c.ConnectionCondition);
            Near(2 * 12.15 * 0.6 * 70 * 0.25 / Math.Sqrt(2), c.Rn_weldShearSupport);
            Assert.Equal(10000, c.Rn_boltRuptureSupport_Min);
            Assert.Equal(0, c.Ratio_boltRupture[2, 0]);
            double eccentric = Calc(welded).Calculations.Rn_weldShearSupport;
            Assert.InRange(eccentric, 0.6 * c.Rn_weldShearSupport, 0.9 * c.Rn_weldShearSupport);
        }

        // Plate to an HSS8X8X3/8 column (L = 8.5, e = 3.25): punching 0.6 x 65 x 0.349 x 8.5² /
        // (5 x 3.25) by 360-16, tp = 0.375 <= Fu t / Fyp by 360-10; through plate: 0.6 Fy 2 t L.
        [Fact]
        public void HssWallPunchingAndThroughPlateShear()
        {
            Action<ShearConnectionsModel> hss = x => { x.Geometry.ConnectionType = "Single-Plate"; x.Geometry.SupportType = "HSS-Column"; x.Geometry.PlateWidth = 4.5; };
            Calculations c = Calc(hss).Calculations;
            Near(60.52, c.Rn_HSS_PunchingShear);
            Near((8 - 3 * 0.349) / 0.349 / (1.4 * Math.Sqrt(29000 / 50.0)), c.Ratio_b_Over_t_Max);
            c = Calc(x => { hss(x); x.CriteriaVariables.SteelCode = "AISC 360-10"; }).Calculations;
            Assert.Equal(10000, c.Rn_HSS_PunchingShear);
            Near(0.375 * 36 / (65 * 0.349), c.Ratio_tp_Max);
            c = Calc(x => { hss(x); x.Geometry.ThroughPlate = true; }).Calculations;
            Near(0.6 * 50 * 2 * 0.349 * 8.5, c.Rn_HSS_ShearYielding);
            Near(0.6 * 65 * 2 * 0.349 * 8.5, c.Rn_HSS_ShearRupture);
        }

        [Fact]
        public void DesignAndGeometricChecks()
        {
            Calculations c = Calc(PlateSi).Calculations;
            Near(0.625 * 10 / 8, c.Ratio_plateWeld_Min);
            Near(6.35 / 10, c.Ratio_plateThick_Min);
            Near(Math.Pow(100 / 327.36, 2) + Math.Pow(100 * 0.08 / (0.9 * 248e3 * 0.01 * 0.22 * 0.22 / 4), 2), c.Ratio_plateCombinedStresses_Max);
            Assert.Equal(0, c.ConnectorSupportCheck + c.ConnectorWidthCheck + c.ConnectorLengthCheck + c.BeamSetbackCheck + c.BeamTopCopeCheck + c.BeamBottomCopeCheck);
            c = Calc(x => { x.Geometry.BeamIsCopedTop = "y"; x.Geometry.CopeHeightTop = 3; }).Calculations;
            Assert.Equal(1, c.BeamTopCopeCheck);
            Assert.Equal(0, c.BeamBottomCopeCheck + c.ConnectorSupportCheck);
            Assert.Equal(1, Calc(x => x.Geometry.BeamSetback = 1.5).Calculations.BeamSetbackCheck);
        }

        // Loads D 10, L 5, Lr 2, S 3, wind 8 at step 4 (index 3), seismic 6 at step 2 (index 1).
        [Theory]
        [InlineData("ASCE 7-10/16", "LRFD", "0.5", 12, 9, 3, 24.0, "1.2D+W+0.5L+0.5S")]
        [InlineData("ASCE 7-10/16", "LRFD", "1", 12, 9, 3, 26.5, "1.2D+W+1.0L+0.5S")]
        [InlineData("ASCE 7-10/16", "ASD", "0.5", 13, 10, 3, 19.6, "D+0.75L+0.45W+0.75S")]
        [InlineData("ASCE 7-05", "LRFD", "0.5", 12, 9, 3, 28.8, "1.2D+1.6W+0.5L+0.5S")]
        [InlineData("ASCE 7-05", "ASD", "0.5", 13, 10, 3, 22.0, "D+0.75L+0.75W+0.75S")]
        [InlineData("CSA S16-19", "LRFD", "0.5", 9, 6, 3, 27.2, "1.25D+1.4W+0.5L")]
        [InlineData("CSA S16-19", "ASD", "0.5", 7, 5, 3, 21.5, "D+W+0.5L")]
        [InlineData("User-defined", "LRFD", "0.5", 2, 1, 0, 21.5, "1.3D+1.7L")]
        public void CombinationsOfEachCode(string code, string method, string f1, int count, int governing, int step, double pu, string label)
        {
            ShearConnectionsModel m = Calc(x =>
            {
                x.CriteriaVariables.CombinationsCode = code;
                x.Loads.DesignMethod = method;
                x.CombinationsVariables.F1 = f1;
                x.Loads.P_RLive = 2;
                x.Loads.P_Snow = 3;
                x.Loads.P_WindImport[3] = 8;
                x.Loads.P_SeismicImport[1] = 6;
                x.CombinationsVariables.FactoredFactors_UserDefined[1, 0] = 1.3;
                x.CombinationsVariables.FactoredFactors_UserDefined[1, 1] = 1.7;
                x.CombinationsVariables.FactoredFactors_UserDefined[4, 0] = x.CombinationsVariables.FactoredFactors_UserDefined[4, 5] = 1;
            });
            Calculations c = m.Calculations;
            Assert.Equal(count, m.CombinationsVariables.NumberOfCombs);
            Assert.Equal(governing, c.P_MaxIndex);
            Assert.Equal(step, c.StepIndex);
            Near(pu, c.P[governing, step], 1e-9);
            Assert.Equal(label, m.CombinationsVariables.Combo[governing]);
            Near(pu / ((method == "LRFD" ? 0.75 : 0.5) * c.Rn_beamHoleBearing), c.Ratio_beamHoleBearing[governing, step], 1e-6);
        }

        [Fact]
        public void PreCombinedLoadGovernsAtIndexZero()
        {
            Calculations c = Calc(x => { x.Loads.PreCombined = "y"; x.Loads.P_preCombined = 30; }).Calculations;
            Assert.Equal(0, c.P_MaxIndex + c.StepIndex);
            Assert.Equal(30, c.P[0, 0]);
            Near(30 / (0.75 * 56.474), c.Ratio_beamHoleBearing[0, 0]);
        }

        // The form's US to SI / metric factors (Connections.UnitConversion.cs) applied to every input.
        [Theory]
        [InlineData("si", 6.8947572931, 4.4482216153)]
        [InlineData("me", 70.3069579641, 0.45359237)]
        public void SwitchingUnitsChangesNoRatio(string units, double stress, double force)
        {
            Action<ShearConnectionsModel> design = x => { x.Geometry.BeamIsCopedTop = "y"; x.Loads.P_WindImport[2] = 4; };
            Calculations us = Calc(design).Calculations;
            Calculations other = Calc(x =>
            {
                design(x);
                x.UnitsVariables.Units = units;
                foreach (object part in new object[] { x.Geometry, x.Materials, x.Properties, x.Loads })
                    foreach (var p in part.GetType().GetProperties())
                    {
                        double factor = part == x.Materials ? stress : part == x.Loads ? force : 2.54;
                        if (p.PropertyType == typeof(double) && !p.Name.EndsWith("x") && !p.Name.EndsWith("HSS"))
                            p.SetValue(part, (double)p.GetValue(part) * factor);
                        else if (p.PropertyType == typeof(double[]))
                        {
                            double[] v = (double[])p.GetValue(part);
                            for (int i = 0; i < v.Length; i++)
                                v[i] *= factor;
                        }
                    }
            }).Calculations;
            foreach (var p in typeof(Calculations).GetProperties())
                if (p.Name.StartsWith("Ratio") && p.PropertyType == typeof(double))
                    Near((double)p.GetValue(us), (double)p.GetValue(other), 1e-9);
                else if (p.Name.StartsWith("Ratio"))
                    foreach (int i in new[] { 0, 2, 9 })
                        Near(((double[,])p.GetValue(us))[i, 2], ((double[,])p.GetValue(other))[i, 2], 1e-9);
            Near(us.Rn_beamBlockShear * force, other.Rn_beamBlockShear, 1e-9);
            Assert.Equal(2.54, other.Factor254);
        }
    }
}
