/*
 * Turns a connection's calculation results into lists of limit states and checks for the output
 * sheets. Applicable works out the connection condition (Condition) and the connector name
 * (Connector), then builds one LimitState for each state that applies, in a fixed order.
 * Controlling picks the weakest of those states, and Return copies it into the caller's ref
 * variables. DesignChecks and GeometricChecks produce name/value pairs. Finite, At and F stop NaN,
 * infinities and out-of-range indices from reaching the output by turning them into 0 or "—".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// One limit state of the connection as the results give it: its nominal strength Rn, its
    /// factors and its ratios [combination, step]. Key names the state for the detailed sheet.
    /// </summary>
    internal sealed class LimitState
    {
        public string Key, Name;
        /// <summary>
        /// Phi is used only under LRFD and Omega only otherwise; an Omega of zero or less gives an
        /// available strength of 0 instead of a division.
        /// </summary>
        public double Rn, Phi, Omega;
        public double[,] Ratios;

        /// <summary>φRn for "LRFD", Rn/Ω otherwise; 0 where that is not a finite number.</summary>
        public double Available(bool lrfd)
        {
            // With Rn = 100, Phi = 0.75 and Omega = 2, this returns 75 under LRFD and 50 under
            // ASD. A non-finite result becomes 0, which Controlling then treats as the weakest
            // state.
            return LimitStates.Finite(lrfd ? Phi * Rn : (Omega > 0 ? Rn / Omega : 0));
        }
    }

    /// <summary>
    /// The selection rules of the At a Glance page (UpdateOutput) in one place, for the condensed
    /// and detailed sheets and the reports: which limit states and design checks apply, and which
    /// state controls.
    /// </summary>
    internal static class LimitStates
    {
        public static bool Lrfd(ShearConnectionsModel m)
        {
            // The comparison is exact and case-sensitive, so any other value, null included, is
            // treated as ASD by every caller.
            return m.Loads.DesignMethod == "LRFD";
        }

        public static double Finite(double v)
        {
            // A failed result such as 0/0 therefore reads as zero strength or a zero ratio, not
            // NaN.
            return double.IsNaN(v) || double.IsInfinity(v) ? 0 : v;
        }

        /// <summary>A number for the sheets; "—" where it is not finite.</summary>
        public static string F(double v, string format = "F1")
        {
            // The format runs in the current culture. F(12.345) gives "12.3" where the decimal
            // separator is a point.
            return double.IsNaN(v) || double.IsInfinity(v) ? "—" : v.ToString(format);
        }

        /// <summary>An input value: up to three decimals, one from 100 up.</summary>
        public static string N(double v)
        {
            // For example, 150.26 becomes "150.3", 0.75 becomes "0.75" and 0.1234 becomes "0.123".
            return F(v, Math.Abs(v) >= 100 ? "0.#" : "0.###");
        }

        /// <summary>a[i, j], or 0 where the array or the index is missing.</summary>
        public static double At(double[,] a, int i, int j)
        {
            // Both dimensions are checked, and a finite test is applied to the element as well, so
            // a NaN entry also yields 0.
            return a != null && i >= 0 && j >= 0 && i < a.GetLength(0) && j < a.GetLength(1) ? Finite(a[i, j]) : 0;
        }

        /// <summary>a at the governing load [P_MaxIndex, StepIndex].</summary>
        public static double Governing(Calculations c, double[,] a)
        {
            // P_MaxIndex selects the combination row and StepIndex selects the step column.
            return At(a, c.P_MaxIndex, c.StepIndex);
        }

        /// <summary>
        /// "B" bolted or "W" welded, support side then beam side. The results' value, or, before
        /// the first calculation, the one the geometry implies (a single plate is welded to the
        /// support).
        /// </summary>
        public static string Condition(ShearConnectionsModel m)
        {
            Geometry g = m.Geometry;
            // A non-empty value from the results wins, even if it disagrees with the geometry
            // fields below.
            if (!string.IsNullOrEmpty(m.Calculations.ConnectionCondition))
                return m.Calculations.ConnectionCondition;
            // Only the exact text "Welded" maps to "W"; any other value, null included, counts as
            // bolted.
            Func<string, string> bw = s => s == "Welded" ? "W" : "B";
            // The support side of a single plate is always "W", so a plate bolted to the beam
            // gives "W-B".
            if (g.ConnectionType == "Single-Plate")
                return "W-" + bw(g.PlateBeamConn);
            if (g.ConnectionType == "Tee")
                return bw(g.TeeSupportConn) + "-" + bw(g.TeeBeamConn);
            // Every other connection type, both angle types included, is read from the angle
            // fields.
            return bw(g.AngleLegOnSupportConn) + "-" + bw(g.AngleLegOnBeamConn);
        }

        public static string Connector(ShearConnectionsModel m)
        {
            string t = m.Geometry.ConnectionType ?? "";
            // A non-null Connector from the results wins. Otherwise "Single-Angle" and
            // "Double-Angle" give "Angle", "Tee" gives "Tee", and anything else, empty included,
            // gives "Plate".
            return m.Calculations.Connector ?? (t.Contains("Angle") ? "Angle" : t == "Tee" ? "Tee" : "Plate");
        }

        /// <summary>The limit states UpdateOutput draws in black, in its order.</summary>
        public static List<LimitState> Applicable(ShearConnectionsModel m)
        {
            Calculations c = m.Calculations;
            Geometry g = m.Geometry;
            string cc = Condition(m), k = Connector(m);
            // The first letter of cc is the support side and the last is the beam side. For "B-W",
            // bs and wb are true, while bb and ws are false.
            bool bs = cc == "B-B" || cc == "B-W", bb = cc == "B-B" || cc == "W-B";
            bool ws = cc == "W-B" || cc == "W-W", wb = cc == "B-W" || cc == "W-W";
            bool sp = g.ConnectionType == "Single-Plate", hss = sp && g.SupportType == "HSS-Column";
            // Copes count only when flagged with exactly "y".
            bool top = g.BeamIsCopedTop == "y", bottom = g.BeamIsCopedBottom == "y";
            var list = new List<LimitState>();
            // add appends only when applies is true, so the list keeps the order of the calls
            // below. Controlling relies on that order to break ties.
            Action<bool, string, string, double, double, double, double[,]> add = (applies, key, name, rn, phi, omega, ratios) =>
            {
                if (applies)
                    list.Add(new LimitState { Key = key, Name = name, Rn = rn, Phi = phi, Omega = omega, Ratios = ratios });
            };
            // Under "B-B" the bolt strength is the smaller of the support and beam minimums, for
            // example min(40, 35) = 35.
            add(bs || bb, "bolt", "Bolt Shear Rupture", Side(bs, bb, c.Rn_boltRuptureSupport_Min, c.Rn_boltRuptureBeam_Min), c.Phi_boltRupture, c.Omega_boltRupture, c.Ratio_boltRupture);
            add(bs || bb, "connBearing", k + " Bearing at Bolt Holes", Side(bs, bb, c.Rn_connectorHoleBearingSupport, c.Rn_connectorHoleBearingBeam), c.Phi_connectorHoleBearing, c.Omega_connectorHoleBearing, c.Ratio_connectorHoleBearing);
            add(true, "connYield", k + " Shear Yielding", c.Rn_connectorShearYielding, c.Phi_connectorShearYielding, c.Omega_connectorShearYielding, c.Ratio_connectorShearYielding);
            add(cc != "W-W", "connRupture", k + " Shear Rupture", c.Rn_connectorShearRupture, c.Phi_connectorShearRupture, c.Omega_connectorShearRupture, c.Ratio_connectorShearRupture);
            add(cc != "W-W", "connBlock", k + " Block Shear", c.Rn_connectorBlockShear, c.Phi_connectorBlockShear, c.Omega_connectorBlockShear, c.Ratio_connectorBlockShear);
            add(sp, "plateBuckling", "Plate Flexural Local Buckling", c.Rn_plateFlexuralLocalBuckling, c.Phi_beamFlexuralLocalBuckling, c.Omega_beamFlexuralLocalBuckling, c.Ratio_plateFlexuralLocalBuckling);
            add(bs, "supBearing", "Support Bearing at Bolt Holes", c.Rn_supportHoleBearing, c.Phi_beamHoleBearing, c.Omega_beamHoleBearing, c.Ratio_supportHoleBearing);
            add(bb, "beamBearing", "Beam Bearing at Bolt Holes", c.Rn_beamHoleBearing, c.Phi_beamHoleBearing, c.Omega_beamHoleBearing, c.Ratio_beamHoleBearing);
            // Web shear yielding and rupture need a bolted beam side coped both top and bottom,
            // while block shear below needs only the top cope.
            add(bb && top && bottom, "beamYield", "Beam Web Shear Yielding", c.Rn_beamShearYielding, c.Phi_beamShearYielding, c.Omega_beamShearYielding, c.Ratio_beamShearYielding);
            add(bb && top && bottom, "beamRupture", "Beam Web Shear Rupture", c.Rn_beamShearRupture, c.Phi_beamShearRupture, c.Omega_beamShearRupture, c.Ratio_beamShearRupture);
            add(bb && top, "beamBlock", "Beam Web Block Shear", c.Rn_beamBlockShear, c.Phi_beamBlockShear, c.Omega_beamBlockShear, c.Ratio_beamBlockShear);
            add(top || bottom, "copeBuckling", "Coped Beam Flexural Local Buckling", c.Rn_beamFlexuralLocalBuckling, c.Phi_beamFlexuralLocalBuckling, c.Omega_beamFlexuralLocalBuckling, c.Ratio_beamFlexuralLocalBuckling);
            // Flexural yielding is listed whenever its Rn differs from CalculationsService.NA,
            // whatever the cope flags say.
            add(c.Rn_beamFlexuralYielding != CalculationsService.NA, "copeYield", "Coped Beam Flexural Yielding", c.Rn_beamFlexuralYielding, c.Phi_beamFlexuralYielding, c.Omega_beamFlexuralYielding, c.Ratio_beamFlexuralYielding);
            add(ws, "weldSup", "Weld Shear at Support", c.Rn_weldShearSupport, c.Phi_weldShear, c.Omega_weldShear, c.Ratio_weldShearSupport);
            add(wb, "weldBeam", "Weld Shear at Beam Web", c.Rn_weldShearBeam, c.Phi_weldShear, c.Omega_weldShear, c.Ratio_weldShearBeam);
            // Punching shear appears here only under "AISC 360-16" without a through plate. Under
            // "AISC 360-10", DesignChecks lists a punching-shear ratio instead.
            add(hss && !g.ThroughPlate && m.CriteriaVariables.SteelCode == "AISC 360-16", "hssPunch", "Punching Shear at HSS Column", c.Rn_HSS_PunchingShear, c.Phi_weldShear, c.Omega_weldShear, c.Ratio_HSS_PunchingShear);
            add(hss && g.ThroughPlate, "hssYield", "Shear Yielding at HSS Column", c.Rn_HSS_ShearYielding, c.Phi_HSS_ShearYielding, c.Omega_HSS_ShearYielding, c.Ratio_HSS_ShearYielding);
            add(hss && g.ThroughPlate, "hssRupture", "Shear Rupture at HSS Column", c.Rn_HSS_ShearRupture, c.Phi_HSS_ShearRupture, c.Omega_HSS_ShearRupture, c.Ratio_HSS_ShearRupture);
            return list;
        }

        /// <summary>Both bolted sides: the smaller; otherwise the bolted side's value.</summary>
        private static double Side(bool support, bool beam, double atSupport, double atBeam)
        {
            // With neither flag set this returns atBeam, but Applicable then drops the entry
            // because applies is false.
            return support && beam ? Math.Min(atSupport, atBeam) : support ? atSupport : atBeam;
        }

        /// <summary>The applicable state with the smallest available strength (the first on a tie).</summary>
        public static LimitState Controlling(ShearConnectionsModel m, List<LimitState> states)
        {
            bool lrfd = Lrfd(m);
            LimitState best = null;
            // Because the comparison is strict, the earliest of equal strengths stays. An empty
            // list returns null.
            foreach (LimitState s in states)
                if (best == null || s.Available(lrfd) < best.Available(lrfd))
                    best = s;
            return best;
        }

        /// <summary>Hands the controlling state back through the callers' ref fields.</summary>
        public static void Return(ShearConnectionsModel m, LimitState s, ref string name, ref double phi_Rn_Min, ref double phi, ref double omega, ref double rn)
        {
            // With no controlling state, the callers' ref values are left as they were.
            if (s == null)
                return;
            name = s.Name;
            // Despite its name, phi_Rn_Min receives Rn/Ω under ASD.
            phi_Rn_Min = s.Available(Lrfd(m));
            phi = Finite(s.Phi);
            omega = Finite(s.Omega);
            rn = Finite(s.Rn);
        }

        /// <summary>The design checks of the At a Glance page 3 that apply, as (name, ratio).</summary>
        public static List<KeyValuePair<string, double>> DesignChecks(ShearConnectionsModel m)
        {
            Calculations c = m.Calculations;
            Geometry g = m.Geometry;
            string cc = Condition(m), t = g.ConnectionType;
            bool angle = t == "Single-Angle" || t == "Double-Angle", sp = t == "Single-Plate", tee = t == "Tee";
            bool hss = sp && g.SupportType == "HSS-Column" && !g.ThroughPlate;
            // With no fastener, d is 0 and lim reduces to 0.0625 × Factor254. With d = 0.75 and a
            // factor of 1, lim = 0.4375.
            double d = c.Fastener == null ? 0 : c.Fastener.Diameter, lim = d / 2 + 0.0625 * c.Factor254;
            bool thinPlate = g.PlateThickness <= lim, thinWeb = m.Properties.Tw <= lim;
            // With one bolt column, the maximum-thickness check is listed only when both plate and
            // web are thicker than lim. With two columns, it is dropped only when both are thin
            // and both edge distances reach 2d. Other column counts always list it. For example,
            // one column with a 0.375 plate and lim 0.4375 hides the check.
            bool maxPlate = (g.BoltColumnsAtBeam != 1 || (!thinPlate && !thinWeb))
                && (g.BoltColumnsAtBeam != 2 || !thinPlate || !thinWeb || !(g.PlateHorizontalEdge >= 2 * d) || !(g.PlateWidth - g.PlateHorizontalEdge - g.BeamSetback >= 2 * d));
            var list = new List<KeyValuePair<string, double>>();
            // Each ratio passes through Finite, so a non-finite ratio is listed as 0 and is marked
            // OK by the sheet.
            Action<bool, string, double> add = (applies, name, ratio) =>
            {
                if (applies)
                    list.Add(new KeyValuePair<string, double>(name, Finite(ratio)));
            };
            // Angle checks apply to single and double angles with a weld on either side, so only
            // "B-B" skips them.
            add(angle && cc != "B-B", "Minimum Angle Thickness Ratio", c.Ratio_angleThick_Min);
            add(angle && cc != "B-B", "Minimum Angle Weld Size Ratio", c.Ratio_angleWeld_Min);
            add(sp, "Minimum Plate Thickness Ratio", c.Ratio_plateThick_Min);
            add(sp, "Minimum Plate Weld Size Ratio", c.Ratio_plateWeld_Min);
            add(sp && cc == "W-B" && maxPlate, "Maximum Plate Thickness Ratio", c.Ratio_plateThick_Max);
            add(tee && cc == "W-B", "Minimum Tee Weld Size Ratio", c.Ratio_teeWeld_Min);
            add(tee && (cc == "B-B" || cc == "B-W"), "Minimum Tee Bolt Diameter Ratio", c.Ratio_teeBoltDiameter_Min);
            add(sp, "Plate Shear-Bending Interaction Ratio", c.Ratio_plateCombinedStresses_Max);
            add(tee && (cc == "B-B" || cc == "W-B"), "Maximum Tee Stem Thickness Ratio", c.Ratio_teeTw_Max);
            // hss already excludes through plates, so both HSS checks concern plates welded to the
            // column wall.
            add(hss, "Support Wall Slenderness Ratio", c.Ratio_b_Over_t_Max);
            add(hss && m.CriteriaVariables.SteelCode == "AISC 360-10", "Punching Shear at HSS Column", c.Ratio_tp_Max);
            return list;
        }

        /// <summary>The six geometric checks as (name, value); 0 passes.</summary>
        public static List<KeyValuePair<string, int>> GeometricChecks(Calculations c)
        {
            // The six values are returned as stored and in a fixed order. The sheet marks any
            // non-zero value as failing.
            return new List<KeyValuePair<string, int>>
            {
                new KeyValuePair<string, int>("Connector fits the support", c.ConnectorSupportCheck),
                new KeyValuePair<string, int>("Connector width", c.ConnectorWidthCheck),
                new KeyValuePair<string, int>("Connector length fits the beam", c.ConnectorLengthCheck),
                new KeyValuePair<string, int>("Beam setback", c.BeamSetbackCheck),
                new KeyValuePair<string, int>("Top cope", c.BeamTopCopeCheck),
                new KeyValuePair<string, int>("Bottom cope", c.BeamBottomCopeCheck),
            };
        }

        /// <summary>Inches in a size string ("3/4\"", "1\"", "M20", "6 mm"); 0 when unreadable.</summary>
        public static double Inches(string s)
        {
            // A null string becomes empty, and inch marks are removed before parsing.
            s = (s ?? "").Replace("\"", "").Trim();
            // Metric means a leading "M" or a trailing "mm", as in "M20" or "6 mm".
            bool metric = s.StartsWith("M") || s.EndsWith("mm");
            // Trimming strips M, m and spaces from both ends, and the split separates a fraction.
            // So "3/4" gives ["3", "4"], "M20" gives ["20"] and "6 mm" gives ["6"].
            string[] p = s.Trim('M', 'm', ' ').Split('/');
            double a, b = 1;
            // The invariant culture makes "0.5" parse the same in every locale. An unparsable part
            // or a zero denominator returns 0, and parts after the second are ignored.
            if (!double.TryParse(p[0], NumberStyles.Float, CultureInfo.InvariantCulture, out a) || (p.Length > 1 && !double.TryParse(p[1], NumberStyles.Float, CultureInfo.InvariantCulture, out b)) || b == 0)
                return 0;
            // For example, "3/4" gives 0.75, while "M20" gives 20 / 25.4 ≈ 0.787 and "6 mm" ≈
            // 0.236.
            return metric ? a / b / 25.4 : a / b;
        }
    }
}
