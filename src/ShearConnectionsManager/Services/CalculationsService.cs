using System;
using System.Collections.Generic;
using System.Globalization;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// Load combinations and strength checks of the connection. The model holds its inputs in the
    /// current unit system; Calcs turns them into in, ksi and kip, checks the connection there by
    /// AISC 360-16 (360-10) with the Steel Construction Manual's methods, or by CSA S16-19, and
    /// hands every nominal strength back in the current force unit, so no ratio depends on the
    /// units. Omega is 1.5 / Phi throughout, which gives AISC's pairs (0.75/2.00, 0.90/1.67,
    /// 1.00/1.50).
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Nominal strength of a limit state that does not apply: it never governs, its ratios are
        /// 0, and UpdateOutput reads exactly this value as "N.A." for coped beam flexural yielding.
        /// </summary>
        internal const double NA = 10000;

        /// <summary>Marks, inside Calcs, a strength (in kip) whose limit state does not apply.</summary>
        private const double No = double.NegativeInfinity;

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] LoadNames = { "D", "L", "Lr", "S", "W", "E" };

        /// <summary>
        /// The combinations of each code for ASD (service) and LRFD (factored), the codes' "or"
        /// terms written out one by one; f1 is the live-load factor of the combinations with
        /// roof, snow, wind or seismic loads. For CSA S16-19 (NBCC) L includes the roof live load,
        /// and the service set takes each principal load at 1.0 with the ultimate companion factors.
        /// </summary>
        private static readonly Dictionary<string, string> Sets = new Dictionary<string, string>
        {
            { "ASCE 7-10/16 ASD", "D,D+L,D+Lr,D+S,D+0.75L+0.75Lr,D+0.75L+0.75S,D+0.6W,D+0.7E,D+0.75L+0.45W+0.75Lr,D+0.75L+0.45W+0.75S,D+0.75L+0.525E+0.75S,0.6D+0.6W,0.6D+0.7E" },
            { "ASCE 7-10/16 LRFD", "1.4D,1.2D+1.6L+0.5Lr,1.2D+1.6L+0.5S,1.2D+1.6Lr+f1L,1.2D+1.6S+f1L,1.2D+1.6Lr+0.5W,1.2D+1.6S+0.5W,1.2D+W+f1L+0.5Lr,1.2D+W+f1L+0.5S,1.2D+E+f1L+0.2S,0.9D+W,0.9D+E" },
            { "ASCE 7-05 ASD", "D,D+L,D+Lr,D+S,D+0.75L+0.75Lr,D+0.75L+0.75S,D+W,D+0.7E,D+0.75L+0.75W+0.75Lr,D+0.75L+0.75W+0.75S,D+0.75L+0.525E+0.75S,0.6D+W,0.6D+0.7E" },
            { "ASCE 7-05 LRFD", "1.4D,1.2D+1.6L+0.5Lr,1.2D+1.6L+0.5S,1.2D+1.6Lr+f1L,1.2D+1.6S+f1L,1.2D+1.6Lr+0.8W,1.2D+1.6S+0.8W,1.2D+1.6W+f1L+0.5Lr,1.2D+1.6W+f1L+0.5S,1.2D+E+f1L+0.2S,0.9D+1.6W,0.9D+E" },
            { "CSA S16-19 ASD", "D,D+L+S,D+L+0.4W,D+S+0.4W,D+W+0.5L,D+W+0.5S,D+E+0.5L+0.25S" },
            { "CSA S16-19 LRFD", "1.4D,1.25D+1.5L+S,1.25D+1.5L+0.4W,1.25D+1.5S+L,1.25D+1.5S+0.4W,1.25D+1.4W+0.5L,1.25D+1.4W+0.5S,0.9D+1.4W,D+E+0.5L+0.25S" },
        };

        /// <summary>
        /// Sets Combo[1…NumberOfCombs] and their factors on D, L, Lr, S, W and E for the
        /// combinations code and design method; any code without a built-in set is "User-defined",
        /// whose non-empty rows (service for ASD, factored for LRFD) are taken in order.
        /// </summary>
        public void LoadCombinations(ShearConnectionsModel model)
        {
            CombinationsVariables cv = model.CombinationsVariables;
            bool lrfd = model.Loads.DesignMethod == "LRFD";
            string code = model.CriteriaVariables.CombinationsCode, set;
            double f1;
            if (!double.TryParse(cv.F1, NumberStyles.Float, CultureInfo.CurrentCulture, out f1) && !double.TryParse(cv.F1, NumberStyles.Float, Inv, out f1))
                f1 = 0.5;
            if (cv.Combo == null || cv.Combo.Length < 14)
                cv.Combo = new string[14];
            cv.Factors = new double[14, 6];
            int n = 0;
            if (Sets.TryGetValue(code + (lrfd ? " LRFD" : " ASD"), out set))
            {
                foreach (string combo in set.Split(','))
                {
                    n++;
                    foreach (string term in combo.Split('+'))
                    {
                        int j = term.EndsWith("Lr") ? 2 : Array.IndexOf(LoadNames, term.Substring(term.Length - 1));
                        string k = term.Substring(0, term.Length - LoadNames[j].Length);
                        cv.Factors[n, j] = k == "" ? 1 : k == "f1" ? f1 : double.Parse(k, Inv);
                    }
                    if (code == "CSA S16-19")
                        cv.Factors[n, 2] = cv.Factors[n, 1];
                    cv.Combo[n] = combo.Replace("f1", f1.ToString("0.0##", Inv));
                }
            }
            else
            {
                double[,] user = lrfd ? cv.FactoredFactors_UserDefined : cv.ServiceFactors_UserDefined;
                for (int i = 0; user != null && i < user.GetLength(0) && n < 13; i++)
                {
                    string label = "";
                    for (int j = 0; j < 6 && j < user.GetLength(1); j++)
                    {
                        double f = user[i, j];
                        if (f != 0)
                            label += (f < 0 ? "-" : label == "" ? "" : "+") + (Math.Abs(f) == 1 ? "" : Math.Abs(f).ToString("0.###", Inv)) + LoadNames[j];
                    }
                    if (label == "")
                        continue;
                    n++;
                    for (int j = 0; j < 6 && j < user.GetLength(1); j++)
                        cv.Factors[n, j] = user[i, j];
                    cv.Combo[n] = label;
                }
            }
            cv.NumberOfCombs = n;
            cv.Combo[0] = "Pre-combined Loads";
            for (int i = n + 1; i < cv.Combo.Length; i++)
                cv.Combo[i] = "";
        }

        /// <summary>
        /// Calculates the loads, every limit state of the At a Glance page (Rn, Phi, Omega and the
        /// ratio of each load to the available strength), the design checks and the geometric checks.
        /// </summary>
        public void Calcs(ShearConnectionsModel model)
        {
            LoadCombinations(model);
            Geometry g = model.Geometry;
            Materials m = model.Materials;
            SectionProperties p = model.Properties;
            Calculations c = model.Calculations;
            string units = model.UnitsVariables.Units;
            bool us = units == "us";
            double kL = us ? 1 : 2.54, kS = us ? 1 : units == "si" ? 6.8947572931 : 70.3069579641, kF = us ? 1 : units == "si" ? 4.4482216153 : 0.45359237;
            bool csa = model.CriteriaVariables.SteelCode == "CSA S16-19", lrfd = model.Loads.DesignMethod == "LRFD";

            // Fasteners (in): standard holes d + 1/16" (J3.3M: + 2 mm to M22, + 3 mm above), net
            // section holes 1/16" wider (B4.3b), minimum edge distance of Table J3.4(M) = d + 1/4"
            // (d + 6 mm) for the sizes offered.
            bool metric, weldMm;
            double d = Size(m.BoltDiameterString, 0.75, out metric), w = Size(m.WeldSizeString, 0.25, out weldMm);
            double dh = d + (metric ? (d * 25.4 < 23.5 ? 2 : 3) / 25.4 : (d < 0.99 ? 1 / 16.0 : 1 / 8.0)), dn = dh + 1 / 16.0, Ab = Math.PI * d * d / 4;
            double minEdge = d + (metric ? 6 / 25.4 : 0.25);
            c.Factor254 = kL;
            if (c.Fastener == null)
                c.Fastener = new Fastener();
            c.BoltDiameter = c.Fastener.Diameter = Math.Round(d * kL, 6);
            c.WeldSize = Math.Round(w * kL, 6);
            c.MinEdge = Math.Round(minEdge * kL, 6);

            // Connector: sides bolted or welded (an HSS support is always welded), its material,
            // edges, width on the beam side (from the support face) and length.
            string type = g.ConnectionType;
            bool angle = type == "Single-Angle" || type == "Double-Angle", plate = type == "Single-Plate", tee = !angle && !plate;
            string support = g.SupportType;
            bool hssSup = support == "HSS-Column" || support == "HSS-Beam";
            bool supB = !plate && !hssSup && (angle ? g.AngleLegOnSupportConn : g.TeeSupportConn) == "Bolted";
            bool beamB = (angle ? g.AngleLegOnBeamConn : plate ? g.PlateBeamConn : g.TeeBeamConn) == "Bolted";
            c.ConnectionCondition = (supB ? "B" : "W") + "-" + (beamB ? "B" : "W");
            c.Connector = angle ? "Angle" : plate ? "Plate" : "Tee";
            double nc = type == "Double-Angle" ? 2 : 1;
            double t = (angle ? g.AngleThickness : plate ? g.PlateThickness : p.Tw_tee) / kL, tf = tee ? p.Tf_tee / kL : t;
            double Fy = (angle ? m.AngleFy : plate ? m.PlateFy : m.TeeFy) / kS, Fu = (angle ? m.AngleFu : plate ? m.PlateFu : m.TeeFu) / kS;
            double lev = (angle ? g.AngleVerticalEdge : plate ? g.PlateVerticalEdge : g.TeeVerticalEdge) / kL;
            double leh = (angle ? g.AngleHorizontalEdge : plate ? g.PlateHorizontalEdge : g.TeeHorizontalEdge) / kL;
            double wBeam = (angle ? g.AngleLegOnBeamDim : plate ? g.PlateWidth : p.Depth_tee) / kL;
            double wSup = (angle ? g.AngleLegOnSupportDim : p.Bf_tee / 2) / kL, gSup = wSup - leh;
            double ecc = (angle ? g.AngleEccToBeamCL : plate ? g.PlateEccToBeamCL : g.TeeEccToBeamCL) / kL;
            int n = Math.Max(1, g.BoltRows), cols = Math.Max(1, Math.Min(2, g.BoltColumnsAtBeam));
            double s = g.BoltVerticalSpacing / kL, sh = cols > 1 ? g.BoltHorSpacing / kL : 0, setback = g.BeamSetback / kL;
            double L = supB || beamB ? 2 * lev + (n - 1) * s : (angle ? g.AngleLengthWelded : plate ? g.PlateLengthWelded : g.TeeLengthWelded) / kL;
            double xFar = wBeam - leh, xNear = xFar - sh;
            c.ConnectorWidth = wBeam * kL;
            c.ConnectorHorizontalEdge = beamB ? leh * kL : 0;

            // Beam (W or HSS), its copes and the connector's place on it: the connector's centre
            // lies ecc below the beam's centre line (negative: above).
            bool hssBeam = g.BeamType == "HSS-Beam", copeT = g.BeamIsCopedTop == "y", copeB = g.BeamIsCopedBottom == "y";
            double db = (hssBeam ? p.Ht_HSS_beam : p.Depth) / kL, tw = (hssBeam ? p.t_HSS_beam : p.Tw) / kL;
            double tfb = hssBeam ? tw : p.Tf / kL, bf = (hssBeam ? p.b_HSS_beam : p.Bf) / kL, kdes = hssBeam ? 1.5 * tw : p.Kdes / kL;
            double Fyb = m.BeamFy / kS, Fub = m.BeamFu / kS, E = m.BeamEs / kS;
            double dct = copeT ? g.CopeHeightTop / kL : 0, dcb = copeB ? g.CopeHeightBottom / kL : 0;
            double cope = Math.Max(copeT ? g.CopeLengthTop / kL : 0, copeB ? g.CopeLengthBottom / kL : 0);
            double dTop = db / 2 + ecc - L / 2, dBot = db - dTop - L, ho = Math.Max(db - dct - dcb, 0);

            // Support: the plies the bolts or welds go into.
            double tSup = (hssSup ? p.t_HSS_support : support == "Column-Flange" ? p.Tf_support : p.Tw_support) / kL;
            double FyS = m.SupportFy / kS, FuS = m.SupportFu / kS, other = g.ConnOtherSideSupport == "y" ? 2 : 1;

            // Resistance factors: AISC 360 or CSA S16-19 (bolts 0.80, bearing 0.80, yielding 0.90,
            // rupture and block shear 0.75, welds 0.67).
            double phiBolt = csa ? 0.8 : 0.75, phiYield = csa ? 0.9 : 1.0, phiRupt = 0.75, phiFlex = 0.9, phiWeld = csa ? 0.67 : 0.75;

            // Bolt shear per plane: Table J3.2 Fnv Ab (threads excluded only where the form offers
            // it), or CSA 13.12.1.2 0.60 Ab Fu (x 0.70 with threads intercepted).
            string bm = m.BoltMaterial;
            bool x = m.ThreadsExcluded && (bm == "A325" || bm == "A490");
            double FuBolt = bm == "A307" ? 60 : bm == "A490" ? 150 : bm == "A354-BC" ? 125 : 120;
            double rnBolt = csa ? 0.6 * Ab * FuBolt * (x ? 1 : 0.7)
                : Ab * (bm == "A307" ? 27 : bm == "A325" ? (x ? 68 : 54) : bm == "A490" ? (x ? 84 : 68) : (x ? 0.563 : 0.45) * FuBolt);

            // Bolt groups by the instantaneous-centre method: C is the number of bolts a group is
            // worth under its eccentric load. Support side: one row per angle, the load on the
            // angle's heel (a gage from the bolts); a tee flange's two rows are concentric. Beam
            // side: the load acts at the support face.
            CriteriaVariables cr = model.CriteriaVariables;
            List<double[]> supBolts = new List<double[]>(), beamBolts = new List<double[]>();
            for (int i = 0; i < n; i++)
            {
                supBolts.Add(new double[] { 0, i * s, 1, 1 });
                for (int j = 0; j < cols; j++)
                    beamBolts.Add(new double[] { xFar - j * sh, i * s, 1, 1 });
            }
            bool single = type == "Single-Angle";
            double cSup = tee ? 2 * n : Group(supBolts, gSup, 0, (single ? cr.NeglectBoltsEccSupportSingleAngle : cr.NeglectBoltsEccSupportDoubleAngle) == "y");
            double cBeam = Group(beamBolts, 0, 0, (single ? cr.NeglectBoltsEccBeamSingleAngle : angle ? cr.NeglectBoltsEccBeamDoubleAngle : plate ? cr.NeglectBoltsEccBeamSinglePlate : cr.NeglectBoltsEccBeamTee) == "y");
            double nSup = tee ? 2 * n : n, nBeam = n * cols;

            // Bearing and tear-out per bolt (J3.10: 1.2 lc t Fu <= 2.4 d t Fu; CSA: 3 d t Fu) for
            // a column of n bolts whose end bolt is lcEnd from the edge it is pushed towards.
            Func<double, double, double, double> bear = (lc, th, fu) => csa ? 3 * d * th * fu : Math.Min(1.2 * Math.Max(lc, 0), 2.4 * d) * th * fu;
            Func<double, double, double, double> column = (lcEnd, th, fu) => bear(lcEnd, th, fu) + (n - 1) * bear(s - dh, th, fu);
            double lcBeamTop = dTop + lev - dct - dh / 2;

            double rnBoltSup = supB ? nc * cSup * rnBolt : No;
            double rnBoltBeam = beamB ? cBeam * rnBolt * nc : No;
            double rnBearSup = supB ? nc * cSup / nSup * (tee ? 2 : 1) * column(lev - dh / 2, tf, Fu) : No;
            double rnBearBeam = beamB ? nc * cBeam / nBeam * cols * column(lev - dh / 2, t, Fu) : No;
            double rnBearSupport = supB ? nc * cSup / nSup * (tee ? 2 : 1) * column(1e3, tSup, FuS) / other : No;
            double rnBearBeamWeb = beamB ? cBeam / nBeam * cols * column(lcBeamTop, tw, Fub) : No;

            // Connector shear (J4.2; CSA 0.66 Fy gross), net shear rupture on each bolted side and
            // block shear (J4.3; CSA 13.11) on each bolted side.
            double rnYield = (csa ? 0.66 : 0.6) * Fy * nc * L * (tee ? Math.Min(t, 2 * tf) : t);
            double anvBeam = nc * (L - n * dn) * t, anvSup = (tee ? 2 * tf : nc * t) * (L - n * dn);
            double rnRupt = c.ConnectionCondition == "W-W" ? No : 0.6 * Fu * Math.Max(0, Math.Min(beamB ? anvBeam : 1e9, supB ? anvSup : 1e9));
            double rnBlock = c.ConnectionCondition == "W-W" ? No : Math.Min(
                beamB ? nc * Block(t, L - lev, leh + sh, cols, Fy, Fu, dn, n, 1, csa) : 1e9,
                supB ? (tee ? 2 * Block(tf, L - lev, leh, 1, Fy, Fu, dn, n, 1, csa) : nc * Block(t, L - lev, leh, 1, Fy, Fu, dn, n, 1, csa)) : 1e9);

            // Single plate: the plate at the support as a double-coped beam (Manual Parts 9-10) with
            // its bending arm e from the weld line to the bolt group, or to the beam weld group.
            List<double[]> weldBeam = new List<double[]>(), weldSup = new List<double[]>();
            double a = Math.Max(0, Math.Min(g.WeldBeamTop_a / kL, wBeam - setback)), b = Math.Max(0, Math.Min(g.WeldBeamBottom_b / kL, wBeam - setback));
            Line(weldBeam, wBeam - a, L, wBeam, L);
            Line(weldBeam, wBeam, 0, wBeam, L);
            Line(weldBeam, wBeam - b, 0, wBeam, 0);
            double ePlate = beamB ? xFar - sh / 2 : Centroid(weldBeam);
            double rnPlateFlb = plate ? Div(Q(L, ePlate, t, Fy) * Fy * t * L * L / 6, ePlate) : No;

            // Coped beam (Manual Part 9): flexural yielding Fy Snet / e and local buckling
            // Fcr Snet / e, Fcr = Q Fy, e = cope length + setback.
            double snet = copeT && copeB ? tw * ho * ho / 6 : Tee(bf, tfb, tw, db - dct - dcb);
            double eCope = cope + setback;
            double rnCopeY = copeT || copeB ? Fyb * snet / eCope : No;
            double rnCopeB = copeT || copeB ? Q(ho, cope, tw, Fyb) * Fyb * snet / eCope : No;

            // Beam web: shear on the double-coped section, block shear below a top cope.
            bool webShear = beamB && copeT && copeB;
            double rnWebYield = webShear ? (csa ? 0.66 : 0.6) * Fyb * tw * ho : No;
            double rnWebRupt = webShear ? 0.6 * Fub * tw * Math.Max(0, ho - n * dn) : No;
            double rnWebBlock = beamB && copeT ? Block(tw, dTop + lev - dct + (n - 1) * s, xFar - setback, cols, Fyb, Fub, dn, n, csa ? (cols > 1 ? 0.3 : 0.9) : (cols > 1 ? 0.5 : 1), csa) : No;

            // Fillet welds (J2.4; CSA 13.13.2.2), q per inch of weld, IC method for the angles'
            // eccentric groups and the C-shaped beam welds, capped by the base metal's shear
            // rupture (0.6 Fu t, CSA 0.67) where each weld meets it. Support: an L weld down the
            // toe of each outstanding leg with a return k, loaded at the heel; a plate's two welds
            // and a tee's flange welds are concentric.
            double cw = csa ? 0.67 : 0.6, q = cw * m.ElectrodeStrength / kS * w / Math.Sqrt(2);
            Func<double, double, double, double> baseMetal = (th, fu, welds) => Math.Min(1, cw * fu * th / Math.Max(welds * q, 1e-9));
            double k = Math.Max(0, Math.Min(g.WeldSupportBottom_k / kL, wSup));
            Line(weldSup, 0, 0, 0, L);
            Line(weldSup, 0, 0, k, 0);
            double rnWeldSup = supB ? No : angle
                ? nc * q * Group(weldSup, wSup, w, (single ? cr.NeglectWeldEccSupportSingleAngle : cr.NeglectWeldEccSupportDoubleAngle) == "y") * Math.Min(baseMetal(t, Fu, 1), baseMetal(tSup, FuS, other))
                : 2 * q * L * Math.Min(baseMetal(tf, Fu, plate ? 2 : 1), baseMetal(tSup, FuS, other));
            double rnWeldBeam = beamB ? No : nc * q * Group(weldBeam, 0, w, (single ? cr.NeglectWeldEccBeamSingleAngle : angle ? cr.NeglectWeldEccBeamDoubleAngle : plate ? cr.NeglectWeldEccBeamSinglePlate : cr.NeglectWeldEccBeamTee) == "y")
                * Math.Min(baseMetal(t, Fu, 1), baseMetal(tw, Fub, nc));

            // Single plate on an HSS column: wall punching 0.6 Fu t L^2 / (5 e) (AISC 360-16), or
            // for a through plate, shear of the front wall on both sides of the plate.
            bool plateHss = plate && support == "HSS-Column";
            double tH = p.t_HSS_support / kL;
            double rnPunch = plateHss && !g.ThroughPlate && cr.SteelCode == "AISC 360-16" ? Div(0.6 * FuS * tH * L * L, 5 * ePlate) : No;
            double rnHssYield = plateHss && g.ThroughPlate ? (csa ? 0.66 : 0.6) * FyS * 2 * tH * L : No;
            double rnHssRupt = plateHss && g.ThroughPlate ? 0.6 * FuS * 2 * tH * L : No;

            // Loads: P[0, 0] pre-combined, else every combination at every wind/seismic step; the
            // largest governs.
            Loads ld = model.Loads;
            CombinationsVariables cv = model.CombinationsVariables;
            double[,] P = c.P = new double[14, 12];
            double pMax = -1;
            c.P_MaxIndex = c.StepIndex = 0;
            if (ld.PreCombined == "y")
                P[0, 0] = ld.P_preCombined;
            else
                for (int i = 1; i <= cv.NumberOfCombs; i++)
                    for (int j = 0; j < 12; j++)
                    {
                        double[] load = { ld.P_Dead, ld.P_Live, ld.P_RLive, ld.P_Snow, At(ld.P_WindImport, j), j < 6 ? At(ld.P_SeismicImport, j) : 0 };
                        for (int l = 0; l < 6; l++)
                            P[i, j] += cv.Factors[i, l] * load[l];
                        if (Math.Abs(P[i, j]) > pMax)
                        {
                            pMax = Math.Abs(P[i, j]);
                            c.P_MaxIndex = i;
                            c.StepIndex = j;
                        }
                    }

            // Strengths in the current force unit (NA where the state does not apply), factors
            // and ratios.
            Func<double, double> rn = r => r == No ? NA : Math.Max(0, Fin(r)) * kF;
            c.Phi_boltRupture = phiBolt;
            c.Phi_connectorHoleBearing = c.Phi_beamHoleBearing = csa ? 0.8 : 0.75;
            c.Phi_connectorShearYielding = c.Phi_beamShearYielding = c.Phi_HSS_ShearYielding = phiYield;
            c.Phi_connectorShearRupture = c.Phi_beamShearRupture = c.Phi_HSS_ShearRupture = c.Phi_connectorBlockShear = c.Phi_beamBlockShear = phiRupt;
            c.Phi_beamFlexuralYielding = c.Phi_beamFlexuralLocalBuckling = phiFlex;
            c.Phi_weldShear = phiWeld;
            c.Omega_boltRupture = 1.5 / phiBolt;
            c.Omega_connectorHoleBearing = c.Omega_beamHoleBearing = 1.5 / c.Phi_beamHoleBearing;
            c.Omega_connectorShearYielding = c.Omega_beamShearYielding = c.Omega_HSS_ShearYielding = 1.5 / phiYield;
            c.Omega_connectorShearRupture = c.Omega_beamShearRupture = c.Omega_HSS_ShearRupture = c.Omega_connectorBlockShear = c.Omega_beamBlockShear = 1.5 / phiRupt;
            c.Omega_beamFlexuralYielding = c.Omega_beamFlexuralLocalBuckling = 1.5 / phiFlex;
            c.Omega_weldShear = 1.5 / phiWeld;

            c.Rn_boltRuptureSupport_Min = rn(rnBoltSup);
            c.Rn_boltRuptureBeam_Min = rn(rnBoltBeam);
            c.Rn_connectorHoleBearingSupport = rn(rnBearSup);
            c.Rn_connectorHoleBearingBeam = rn(rnBearBeam);
            c.Rn_connectorShearYielding = rn(rnYield);
            c.Rn_connectorShearRupture = rn(rnRupt);
            c.Rn_connectorBlockShear = rn(rnBlock);
            c.Rn_plateFlexuralLocalBuckling = rn(rnPlateFlb);
            c.Rn_supportHoleBearing = rn(rnBearSupport);
            c.Rn_beamHoleBearing = rn(rnBearBeamWeb);
            c.Rn_beamShearYielding = rn(rnWebYield);
            c.Rn_beamShearRupture = rn(rnWebRupt);
            c.Rn_beamBlockShear = rn(rnWebBlock);
            c.Rn_beamFlexuralYielding = rn(rnCopeY);
            c.Rn_beamFlexuralLocalBuckling = rn(rnCopeB);
            c.Rn_weldShearSupport = rn(rnWeldSup);
            c.Rn_weldShearBeam = rn(rnWeldBeam);
            c.Rn_HSS_PunchingShear = rn(rnPunch);
            c.Rn_HSS_ShearYielding = rn(rnHssYield);
            c.Rn_HSS_ShearRupture = rn(rnHssRupt);

            c.Ratio_boltRupture = Ratios(P, Either(rnBoltSup, rnBoltBeam), phiBolt, lrfd, kF);
            c.Ratio_connectorHoleBearing = Ratios(P, Either(rnBearSup, rnBearBeam), c.Phi_connectorHoleBearing, lrfd, kF);
            c.Ratio_connectorShearYielding = Ratios(P, rnYield, phiYield, lrfd, kF);
            c.Ratio_connectorShearRupture = Ratios(P, rnRupt, phiRupt, lrfd, kF);
            c.Ratio_connectorBlockShear = Ratios(P, rnBlock, phiRupt, lrfd, kF);
            c.Ratio_plateFlexuralLocalBuckling = Ratios(P, rnPlateFlb, phiFlex, lrfd, kF);
            c.Ratio_supportHoleBearing = Ratios(P, rnBearSupport, c.Phi_beamHoleBearing, lrfd, kF);
            c.Ratio_beamHoleBearing = Ratios(P, rnBearBeamWeb, c.Phi_beamHoleBearing, lrfd, kF);
            c.Ratio_beamShearYielding = Ratios(P, rnWebYield, phiYield, lrfd, kF);
            c.Ratio_beamShearRupture = Ratios(P, rnWebRupt, phiRupt, lrfd, kF);
            c.Ratio_beamBlockShear = Ratios(P, rnWebBlock, phiRupt, lrfd, kF);
            c.Ratio_beamFlexuralYielding = Ratios(P, rnCopeY, phiFlex, lrfd, kF);
            c.Ratio_beamFlexuralLocalBuckling = Ratios(P, rnCopeB, phiFlex, lrfd, kF);
            c.Ratio_weldShearSupport = Ratios(P, rnWeldSup, phiWeld, lrfd, kF);
            c.Ratio_weldShearBeam = Ratios(P, rnWeldBeam, phiWeld, lrfd, kF);
            c.Ratio_HSS_PunchingShear = Ratios(P, rnPunch, phiWeld, lrfd, kF);
            c.Ratio_HSS_ShearYielding = Ratios(P, rnHssYield, phiYield, lrfd, kF);
            c.Ratio_HSS_ShearRupture = Ratios(P, rnHssRupt, phiRupt, lrfd, kF);

            // Design checks (> 1 fails): Table J2.4 minimum welds, angle or plate edge thickness
            // w + 1/16" under welds along its edges, a plate weld of 5/8 tp, a 1/4" plate, the
            // extended single-plate tmax = 6 Mmax / (Fy L^2) with Mmax = Fnv / 0.90 Ab C' (C' of
            // pure moment), the tee's ductility limits (stem <= d/2 + 1/16", flange bolts
            // db >= 0.163 tf sqrt(Fy / b (b^2/L^2 + 2)) <= 0.69 sqrt(ts)), the plate's shear-bending
            // interaction, the HSS wall b/t <= 1.40 sqrt(E/Fy) and, by AISC 360-10, tp <= Fu t / Fyp.
            double vGov = Math.Abs(P[c.P_MaxIndex, c.StepIndex]) / kF;
            c.Ratio_angleThick_Min = Div(w + 1 / 16.0, t);
            c.Ratio_angleWeld_Min = Div(Math.Max(supB ? 0 : MinWeld(Math.Min(t, tSup)), beamB ? 0 : MinWeld(Math.Min(t, tw))), w);
            c.Ratio_plateThick_Min = Div(Math.Max(0.25, beamB ? 0 : w + 1 / 16.0), t);
            c.Ratio_plateWeld_Min = Div(Math.Max(0.625 * t, MinWeld(Math.Min(t, tSup))), w);
            c.Ratio_plateThick_Max = Div(t * Fy * L * L, 6 * rnBolt / 0.9 * Moment(beamBolts));
            c.Ratio_teeWeld_Min = Div(MinWeld(Math.Min(tf, tSup)), w);
            double bTee = Math.Max((p.Bf_tee / kL - 2 * leh - t) / 2, 1e-3);
            c.Ratio_teeBoltDiameter_Min = Div(Math.Min(0.163 * tf * Math.Sqrt(Fy / bTee * (bTee * bTee / Math.Max(L * L, 1e-6) + 2)), 0.69 * Math.Sqrt(t)), d);
            c.Ratio_teeTw_Max = Div(t, d / 2 + 1 / 16.0);
            double vc = Fy * 0.6 * L * t * (lrfd ? phiYield : phiYield / 1.5), mc = Fy * t * L * L / 4 * (lrfd ? phiFlex : phiFlex / 1.5);
            c.Ratio_plateCombinedStresses_Max = Fin(Math.Pow(Div(vGov, vc), 2) + Math.Pow(Div(vGov * ePlate, mc), 2));
            double face = g.ConnectingFace == "Short Face" ? Math.Min(p.Ht_HSS_support, p.b_HSS_support) : Math.Max(p.Ht_HSS_support, p.b_HSS_support);
            c.Ratio_b_Over_t_Max = Div(Div(face / kL - 3 * tH, tH), 1.4 * Math.Sqrt(Div(E, FyS)));
            c.Ratio_tp_Max = Div(t * Fy, FuS * tH);

            // Geometric checks (0 passes): the connector (or, bolted to a column flange, its bolts
            // with their edge distance) fits across its support and within the support's flat
            // depth; its edges meet Table J3.4 and its bolts clear its thickness; the beam end
            // keeps the minimum edge distance past the setback (or the welds some overlap); the
            // connector is no shorter than T/2 and lies between the beam's fillets or copes.
            double tSupport = p.Depth_support / kL - 2 * p.Kdes_support / kL, tBeam = db - 2 * kdes;
            double across = type == "Double-Angle" ? 2 * wSup + tw : angle ? wSup + tw : tee ? p.Bf_tee / kL : t + 2 * w;
            if (support == "Column-Flange" && supB)
                across = 2 * ((tee ? 0 : tw / 2) + gSup + minEdge);
            double room = support == "Column-Flange" ? p.Bf_support / kL : support == "Column-Web" ? tSupport : hssSup ? face / kL - 3 * tH : 1e9;
            double deep = support == "Beam-Web" ? tSupport : support == "HSS-Beam" ? p.Ht_HSS_support / kL - 3 * tH : 1e9;
            const double tol = 1e-6;
            c.ConnectorSupportCheck = across > room + tol || L > deep + tol ? 1 : 0;
            c.ConnectorWidthCheck = ((supB || beamB) && (Math.Min(lev, leh) < minEdge - tol || (supB && gSup < (tee ? t / 2 : t) + tol)))
                || (beamB ? xNear <= t : wBeam <= setback) ? 1 : 0;
            c.BeamSetbackCheck = setback < 0 || (beamB && xNear - setback < minEdge - tol) ? 1 : 0;
            c.ConnectorLengthCheck = L < tBeam / 2 - tol || L > db - (copeT ? dct : kdes) - (copeB ? dcb : kdes) + tol ? 1 : 0;
            c.BeamTopCopeCheck = dTop < (copeT ? dct : kdes) - tol || dct > db / 2 + tol ? 1 : 0;
            c.BeamBottomCopeCheck = dBot < (copeB ? dcb : kdes) - tol || dcb > db / 2 + tol ? 1 : 0;
        }

        /// <summary>
        /// Strength of a bolt or weld group under a vertical load whose line lies at x = xLoad, in
        /// bolts (w = 0) or in inches of weld at full strength (w = weld size). Elements are
        /// {x, y, length, 1 if the weld runs vertically}. The instantaneous centre lies on the
        /// horizontal through the centroid, on the far side from the load; bolts follow
        /// R = Rult (1 - e^(-10Δ))^0.55 with Δmax = 0.34 in, weld elements AISC J2.4's
        /// (1 + 0.5 sin^1.5 θ)[p(1.9 - 0.9p)]^0.3 up to the critical element's Δu. Concentric:
        /// every bolt, or J2.4(b) for the longitudinal and transverse welds.
        /// </summary>
        private static double Group(List<double[]> el, double xLoad, double w, bool concentric)
        {
            double sum = 0, xc = 0, yc = 0, lon = 0;
            foreach (double[] e in el)
            {
                sum += e[2];
                xc += e[0] * e[2];
                yc += e[1] * e[2];
                lon += e[2] * e[3];
            }
            if (sum <= 0)
                return 0;
            xc /= sum;
            yc /= sum;
            if (concentric)
                return w > 0 ? Math.Max(sum, 0.85 * lon + 1.5 * (sum - lon)) : sum;
            double ex = Math.Abs(xLoad - xc), side = xLoad > xc ? -1 : 1, lo = 1e-6, hi = 1e5, pv = 0;
            for (int it = 0; it < 80; it++)
            {
                double r0 = Math.Sqrt(lo * hi), crit = double.MaxValue, pm = 0;
                pv = 0;
                for (int pass = 0; pass < 2; pass++)
                    foreach (double[] e in el)
                    {
                        double dx = side * (e[0] - xc) - r0, dy = e[1] - yc, r = Math.Sqrt(dx * dx + dy * dy);
                        if (r < 1e-9)
                            continue;
                        double th = Math.Acos(Math.Min(1, (e[3] > 0 ? Math.Abs(dx) : Math.Abs(dy)) / r)) * 180 / Math.PI;
                        if (pass == 0)
                        {
                            crit = Math.Min(crit, (w > 0 ? Math.Min(1.087 * Math.Pow(th + 6, -0.65), 0.17) * w : 0.34) / r);
                            continue;
                        }
                        double pp = w > 0 ? crit * r / (0.209 * Math.Pow(th + 2, -0.32) * w) : 0;
                        double R = e[2] * (w > 0 ? (1 + 0.5 * Math.Pow(Math.Sin(th * Math.PI / 180), 1.5)) * Math.Pow(Math.Max(pp * (1.9 - 0.9 * pp), 0), 0.3)
                            : Math.Pow(1 - Math.Exp(-10 * crit * r), 0.55));
                        pm += R * r;
                        pv -= R * dx / r;
                    }
                pm /= ex + r0;
                if (pm > pv)
                    lo = r0;
                else
                    hi = r0;
            }
            return Fin(Math.Max(pv, 0));
        }

        /// <summary>
        /// C' of a bolt group: its moment strength about its centroid in bolt-inches, the farthest
        /// bolt deformed 0.34 in.
        /// </summary>
        private static double Moment(List<double[]> el)
        {
            double xc = 0, yc = 0, dMax = 1e-9, m = 0;
            foreach (double[] e in el)
            {
                xc += e[0] / el.Count;
                yc += e[1] / el.Count;
            }
            foreach (double[] e in el)
                dMax = Math.Max(dMax, Math.Sqrt((e[0] - xc) * (e[0] - xc) + (e[1] - yc) * (e[1] - yc)));
            foreach (double[] e in el)
            {
                double r = Math.Sqrt((e[0] - xc) * (e[0] - xc) + (e[1] - yc) * (e[1] - yc));
                m += r * Math.Pow(1 - Math.Exp(-3.4 * r / dMax), 0.55);
            }
            return m;
        }

        /// <summary>Adds a weld line from (x0, y0) to (x1, y1) to a group as 20 elements.</summary>
        private static void Line(List<double[]> el, double x0, double y0, double x1, double y1)
        {
            double len = Math.Sqrt((x1 - x0) * (x1 - x0) + (y1 - y0) * (y1 - y0)) / 20;
            for (int i = 0; i < 20 && len > 0; i++)
                el.Add(new double[] { x0 + (x1 - x0) * (i + 0.5) / 20, y0 + (y1 - y0) * (i + 0.5) / 20, len, Math.Abs(x1 - x0) < Math.Abs(y1 - y0) ? 1 : 0 });
        }

        /// <summary>Horizontal distance of a weld group's centroid from x = 0.</summary>
        private static double Centroid(List<double[]> el)
        {
            double sum = 0, x = 0;
            foreach (double[] e in el)
            {
                sum += e[2];
                x += e[0] * e[2];
            }
            return sum > 0 ? x / sum : 0;
        }

        /// <summary>
        /// Block shear (J4.3: Ubs Fu Ant + min(0.6 Fu Anv, 0.6 Fy Agv); CSA 13.11: Ut Fu Ant +
        /// 0.6 Agv (Fy + Fu) / 2) of a ply th thick: a shear plane hv long through the n holes of a
        /// bolt line and a tension plane lt long through cols holes.
        /// </summary>
        private static double Block(double th, double hv, double lt, int cols, double fy, double fu, double dn, int n, double ubs, bool csa)
        {
            double agv = Math.Max(hv, 0) * th, anv = Math.Max(hv - (n - 0.5) * dn, 0) * th, ant = Math.Max(lt - (cols - 0.5) * dn, 0) * th;
            return ubs * fu * ant + (csa ? 0.6 * agv * (fy + fu) / 2 : Math.Min(0.6 * fu * anv, 0.6 * fy * agv));
        }

        /// <summary>
        /// Local buckling reduction of a web or plate h deep and tw thick, c from the support
        /// (Manual Part 9: λ = h √Fy / (10 tw √(475 + 280 (h/c)^2)), Q = 1, 1.34 - 0.486 λ or
        /// 1.30 / λ^2).
        /// </summary>
        private static double Q(double h, double c, double tw, double fy)
        {
            double l = h * Math.Sqrt(Math.Max(fy, 0)) / (10 * Math.Max(tw, 1e-9) * Math.Sqrt(475 + 280 * Math.Pow(h / Math.Max(c, 1e-9), 2)));
            return Fin(l <= 0.7 ? 1 : l <= 1.41 ? 1.34 - 0.486 * l : 1.3 / (l * l));
        }

        /// <summary>
        /// Elastic section modulus, at the web's tip, of a tee left by a single cope: a flange
        /// bf x tf and the web tw thick, depth h overall.
        /// </summary>
        private static double Tee(double bf, double tf, double tw, double h)
        {
            double af = bf * tf, aw = tw * Math.Max(h - tf, 0), y = (af * tf / 2 + aw * (tf + h) / 2) / Math.Max(af + aw, 1e-9);
            double i = bf * tf * tf * tf / 12 + af * Math.Pow(y - tf / 2, 2) + tw * Math.Pow(Math.Max(h - tf, 0), 3) / 12 + aw * Math.Pow((tf + h) / 2 - y, 2);
            return Fin(i / Math.Max(h - y, 1e-9));
        }

        /// <summary>Minimum fillet weld of Table J2.4 for the thinner part joined (in).</summary>
        private static double MinWeld(double t)
        {
            return t <= 0.25 ? 0.125 : t <= 0.5 ? 0.1875 : t <= 0.75 ? 0.25 : 0.3125;
        }

        /// <summary>
        /// Ratio of each load (current unit, kF per kip) to the available strength φRn or Rn/Ω
        /// (Ω = 1.5/φ) of a nominal strength rn in kip; 0 for a state that does not apply.
        /// </summary>
        private static double[,] Ratios(double[,] P, double rn, double phi, bool lrfd, double kF)
        {
            double[,] r = new double[14, 12];
            for (int i = 0; i < 14 && rn != No; i++)
                for (int j = 0; j < 12; j++)
                    r[i, j] = Div(Math.Abs(P[i, j]) / kF, Math.Max(0, Fin(rn)) * (lrfd ? phi : phi / 1.5));
            return r;
        }

        /// <summary>The smaller of two strengths, either of which may not apply.</summary>
        private static double Either(double a, double b)
        {
            return a == No ? b : b == No ? a : Math.Min(a, b);
        }

        /// <summary>
        /// Size named by a combo item ("3/4\"", "1\"", "M20", "6 mm") in inches; metric tells whether
        /// it was given in millimetres.
        /// </summary>
        private static double Size(string text, double fallback, out bool metric)
        {
            double inches = LimitStates.Inches(text);
            string v = (text ?? "").Trim();
            metric = inches > 0 && (v.StartsWith("M") || v.EndsWith("mm"));
            return inches > 0 ? inches : fallback;
        }

        private static double At(double[] values, int i)
        {
            return values != null && i < values.Length ? values[i] : 0;
        }

        /// <summary>A quotient kept finite: a zero or tiny divisor gives a large ratio.</summary>
        private static double Div(double a, double b)
        {
            return Fin(a / Math.Max(b, 1e-9));
        }

        /// <summary>Keeps a value a window can show: NaN becomes 0, the rest is held within ±1e6.</summary>
        private static double Fin(double v)
        {
            return double.IsNaN(v) ? 0 : Math.Max(-1e6, Math.Min(1e6, v));
        }
    }
}
