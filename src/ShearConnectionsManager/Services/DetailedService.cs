using System;
using System.Drawing;
using ShearConnectionsManager.Models;
using static ShearConnectionsManager.Services.LimitStates;
using static ShearConnectionsManager.Services.Sheet;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// The detailed calculation sheet: the design, the combined loads, each limit state that
    /// applies with its code equation and the values put into it, the controlling state and the
    /// checks. Inputs are recomputed from the model (Fnv, Ab, hole sizes, areas); the strengths of
    /// eccentric bolt and weld groups are shown with the coefficient the results imply. Where a
    /// recomputed Rn differs from the results by more than 1 %, the results' value is shown too.
    /// </summary>
    public class DetailedService
    {
        /// <summary>
        /// Draws the sheet on the Detailed tab, scrolled by the panel's AutoScrollPosition;
        /// endCoord is the sheet's height and detailedLength that plus a margin of 60 (the form
        /// scrolls detailedLength - 40).
        /// </summary>
        public void Detailed(ShearConnectionsModel model, Graphics g, int scrollX, int scrollY, int dpi, ref int endCoord, ref int detailedLength, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            LimitState controlling;
            Sheet s = Build(model, out controlling);
            g.Clear(Color.White);
            s.Draw(g, scrollX, scrollY, dpi, 0, int.MaxValue);
            endCoord = s.Height;
            detailedLength = s.Height + 60;
            Return(model, controlling, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        internal static Sheet Build(ShearConnectionsModel m, out LimitState controlling)
        {
            var states = Applicable(m);
            controlling = Controlling(m, states);
            var s = new Sheet();
            s.Title("DETAILED CALCULATIONS");
            s.Brief(m);
            s.Loads(m, controlling == null ? 0 : controlling.Available(Lrfd(m)));
            var w = new Work(m, s);
            foreach (LimitState st in states)
                w.State(st);
            s.Controlling(m, controlling);
            s.Checks(m);
            return s;
        }

        /// <summary>Writes the equations of one limit state after another onto the sheet.</summary>
        private sealed class Work
        {
            private readonly ShearConnectionsModel m;
            private readonly Sheet s;
            private readonly Calculations c;
            private readonly Parts x;
            private readonly string len, area, kip, ksi, cc;
            private readonly double sf, ff, fnv, ab, rnBolt;
            private readonly int rows;

            public Work(ShearConnectionsModel model, Sheet sheet)
            {
                m = model;
                s = sheet;
                c = m.Calculations;
                x = new Parts(m);
                UnitsVariables u = m.UnitsVariables;
                len = u.Inches;
                area = u.In2;
                kip = u.Kip;
                ksi = u.Ksi;
                cc = Condition(m);
                // ksi to the model's stress unit, and stress × area to its force unit
                sf = u.Units == "us" ? 1 : u.Units == "si" ? 6.894757 : 70.30696;
                ff = u.Units == "us" ? 1 : u.Units == "si" ? 0.1 : 0.001;
                rows = x.Rows;
                // Table J3.2: Fnv = 0.450 Fu (threads included) or 0.563 Fu of the bolt, to the table's values
                string bm = m.Materials.BoltMaterial;
                double fub = bm == "A307" ? 60 : bm == "A490" ? 150 : bm == "A354-BC" ? 125 : 120;
                fnv = sf * (bm == "A307" ? 27 : bm == "A325" ? (x.Excluded ? 68 : 54) : bm == "A490" ? (x.Excluded ? 84 : 68) : (x.Excluded ? 0.563 : 0.450) * fub);
                ab = Math.PI * x.D * x.D / 4;
                rnBolt = fnv * ab * ff;
            }

            private void T(string text, Style style = Style.Text)
            {
                s.Text(text, 40, style);
            }

            /// <summary>
            /// A side of the connector: its name, thickness, the number of plies its bolts pass
            /// (nc) and its bolt lines (cols); nb ns = nc × cols × n. A double angle's beam-side
            /// bolts are in double shear; a tee's flange has a bolt line each side of the stem.
            /// </summary>
            private void Side(bool beam, out string name, out double t, out int nc, out int cols)
            {
                Geometry g = m.Geometry;
                bool tee = g.ConnectionType == "Tee";
                name = beam ? "Beam side" : "Support side";
                t = g.ConnectionType == "Single-Plate" ? g.PlateThickness : tee ? (beam ? m.Properties.Tw_tee : m.Properties.Tf_tee) : g.AngleThickness;
                nc = g.ConnectionType == "Double-Angle" || (tee && !beam) ? 2 : 1;
                cols = beam ? x.Cols : 1;
            }

            private string Key(bool beam)
            {
                string name;
                double t;
                int nc, cols;
                Side(beam, out name, out t, out nc, out cols);
                return $"{t} {nc} {cols}";
            }

            /// <summary>C / nb ns of a side's bolt group: the share of its bolts' strength the eccentricity leaves.</summary>
            private double Eta(bool beam)
            {
                string name;
                double t;
                int nc, cols;
                Side(beam, out name, out t, out nc, out cols);
                double r = Finite((beam ? c.Rn_boltRuptureBeam_Min : c.Rn_boltRuptureSupport_Min) / (rnBolt * nc * cols * rows));
                return r > 0 && r <= 1 ? r : 1;
            }

            /// <summary>The state's heading, equations, available strength and ratio.</summary>
            public void State(LimitState st)
            {
                bool aisc = !(m.CriteriaVariables.SteelCode ?? "").StartsWith("CSA"), lrfd = Lrfd(m);
                string[] refs = References(st.Key);
                s.Head(st.Name, Far(!aisc ? "CSA S16-19 " + refs[1] : refs[0].StartsWith("Manual") ? "AISC " + refs[0] : m.CriteriaVariables.SteelCode + " " + refs[0], 550, Style.Note));
                double mine = double.NaN;
                if (aisc)
                    mine = Equations(st);
                else
                    T(refs[2]);
                if (!double.IsNaN(mine) && Math.Abs(mine - st.Rn) > 0.01 * Math.Abs(st.Rn) + 1e-9)
                    T($"Rn from the design results = {F(st.Rn)} {kip}", Style.Note);
                double a = st.Available(lrfd), ratio = Governing(c, st.Ratios), load = At(c.P, c.P_MaxIndex, c.StepIndex);
                T(lrfd ? $"φRn = {F(st.Phi, "F2")} × {F(st.Rn)} = {F(a)} {kip}" : $"Rn / Ω = {F(st.Rn)} / {F(st.Omega, "F2")} = {F(a)} {kip}");
                string p = m.Loads.DesignMethod == "ASD" ? "Pa" : "Pu";
                s.Checked($"{p} = {F(load)} {kip},   ratio = {p} / {(lrfd ? "φRn" : "(Rn/Ω)")} = {F(ratio, "F2")}", !(ratio > 1), 40);
            }

            /// <summary>AISC reference, CSA clause and the CSA resistance in words, by state.</summary>
            private static string[] References(string key)
            {
                switch (key)
                {
                    case "bolt": return new[] { "J3.6", "13.12.1.2(c)", "Vr = 0.60 φb n m Ab Fu (× 0.70 where threads are intercepted)" };
                    case "connBearing":
                    case "supBearing":
                    case "beamBearing": return new[] { "J3.10", "13.12.1.2(a)", "Br = 3 φbr n t d Fu" };
                    case "connBlock":
                    case "beamBlock": return new[] { "J4.3", "13.11", "Tr = φu [Ut An Fu + 0.60 Agv (Fy + Fu) / 2]" };
                    case "weldSup":
                    case "weldBeam": return new[] { "J2.4", "13.13.2.2", "Vr = 0.67 φw Aw Xu (1.00 + 0.50 sin^1.5 θ) Mw" };
                    case "connYield":
                    case "beamYield":
                    case "hssYield": return new[] { "J4.2(a)", "", "Shear yielding of the gross section, 0.66 Fy Ag" };
                    case "connRupture":
                    case "beamRupture":
                    case "hssRupture": return new[] { "J4.2(b)", "", "Shear rupture of the net section, 0.60 Fu An" };
                    case "hssPunch": return new[] { "Ch. K", "", "Punching shear of the HSS wall" };
                    case "plateBuckling": return new[] { "Manual Part 10", "", "Flexural local buckling of the plate" };
                    default: return new[] { "Manual Part 9", "", "Flexure of the coped beam at the cope" };
                }
            }

            /// <summary>The AISC equations with their values; the recomputed Rn, or NaN if none.</summary>
            private double Equations(LimitState st)
            {
                Geometry g = m.Geometry;
                SectionProperties p = m.Properties;
                Materials mt = m.Materials;
                bool[] bolted = { cc == "B-B" || cc == "B-W", cc == "B-B" || cc == "W-B" };
                bool hssBeam = g.BeamType == "HSS-Beam", copeT = g.BeamIsCopedTop == "y", copeB = g.BeamIsCopedBottom == "y";
                string name, sup = g.SupportType ?? "";
                double t, r = double.MaxValue;
                int nc, cols;
                double db = hssBeam ? p.Ht_HSS_beam : p.Depth, tw = hssBeam ? p.t_HSS_beam : p.Tw, dct = copeT ? g.CopeHeightTop : 0, ho = db - dct - (copeB ? g.CopeHeightBottom : 0);
                double dTop = db / 2 + x.Ecc - x.L / 2, e = x.WBeam - x.Leh - x.Sh / 2, tH = p.t_HSS_support;
                switch (st.Key)
                {
                    case "bolt":
                        T($"Fnv = {N(fnv)} {ksi} ({mt.BoltMaterial}, threads {(x.Excluded ? "excluded" : "included")}),  Ab = π d² / 4 = π × {N(x.D)}² / 4 = {F(ab, "F3")} {area}");
                        T($"rn = Fnv Ab = {N(fnv)} × {F(ab, "F3")} = {F(rnBolt, "F2")} {kip} per bolt and shear plane");
                        for (int i = 0; i < 2; i++)
                            if (bolted[i])
                            {
                                Side(i == 1, out name, out t, out nc, out cols);
                                double rs = i == 0 ? c.Rn_boltRuptureSupport_Min : c.Rn_boltRuptureBeam_Min;
                                T($"{name}: Rn = C rn = {F(Finite(rs / rnBolt), "F2")} × {F(rnBolt, "F2")} = {F(rs)} {kip}   (nb ns = {nc * cols * rows}, C: eccentric group)");
                            }
                        if (bolted[0] && bolted[1])
                            T($"Rn = the smaller side = {F(st.Rn)} {kip}");
                        return double.NaN;
                    case "connBearing":
                        BearingHead(x.Fu);
                        for (int i = 0; i < 2; i++)
                            if (bolted[i])
                            {
                                Side(i == 1, out name, out t, out nc, out cols);
                                r = Math.Min(r, Bearing(name, t, x.Fu, nc * cols, x.Lev - x.Dh / 2, Eta(i == 1), 1));
                            }
                        return r;
                    case "supBearing":
                        Side(false, out name, out t, out nc, out cols);
                        BearingHead(mt.SupportFu);
                        return Bearing(sup, sup.StartsWith("HSS") ? tH : sup == "Column-Flange" ? p.Tf_support : p.Tw_support, mt.SupportFu, nc, double.PositiveInfinity, Eta(false), g.ConnOtherSideSupport == "y" ? 2 : 1);
                    case "beamBearing":
                        BearingHead(mt.BeamFu);
                        return Bearing("Beam web", tw, mt.BeamFu, x.Cols, dTop + x.Lev - dct - x.Dh / 2, Eta(true), 1);
                    case "connYield":
                        Side(true, out name, out t, out nc, out cols);
                        if (g.ConnectionType == "Tee")
                            t = Math.Min(t, 2 * p.Tf_tee);
                        return Shear(true, $"Agv = {nc} × {N(t)} × {N(x.L)}", nc * t * x.L, x.Fy);
                    case "connRupture":
                    case "connBlock":
                        // each bolted side, once where both sides are alike
                        bool differ = bolted[0] && bolted[1] && Key(false) != Key(true);
                        for (int i = 0; i < 2; i++)
                            if (bolted[i] && (i == 0 || differ || !bolted[0]))
                            {
                                Side(i == 1, out name, out t, out nc, out cols);
                                name = differ ? name + ": " : "";
                                r = Math.Min(r, st.Key == "connBlock" ? Block(name, t, nc, x.L - x.Lev, x.Leh + (cols - 1) * x.Sh, cols, x.Fy, x.Fu, 1)
                                    : Shear(false, name + $"Anv = {nc} × {N(t)} × ({N(x.L)} − {rows} × {N(x.Dn)})", nc * t * (x.L - rows * x.Dn), x.Fu));
                            }
                        return r;
                    case "beamYield":
                        T($"h = d − dct − dcb = {N(ho)} {len}  (beam coped at both flanges)");
                        return Shear(true, $"Agv = {N(tw)} × {N(ho)}", tw * ho, mt.BeamFy);
                    case "beamRupture":
                        return Shear(false, $"Anv = {N(tw)} × ({N(ho)} − {rows} × {N(x.Dn)})", tw * (ho - rows * x.Dn), mt.BeamFu);
                    case "beamBlock":
                        T($"Web below the top cope: shear plane to the lowest bolt, tension plane to the beam end");
                        return Block("", tw, 1, dTop + x.Lev - dct + (rows - 1) * g.BoltVerticalSpacing, x.WBeam - x.Leh - g.BeamSetback, x.Cols, mt.BeamFy, mt.BeamFu, x.Cols > 1 ? 0.5 : 1);
                    case "copeBuckling":
                    case "copeYield":
                        double cope = Math.Max(copeT ? g.CopeLengthTop : 0, copeB ? g.CopeLengthBottom : 0), bf = hssBeam ? p.b_HSS_beam : p.Bf, tf = hssBeam ? tw : p.Tf;
                        double snet = copeT && copeB ? tw * ho * ho / 6 : TeeModulus(bf, tf, tw, ho);
                        T(copeT && copeB ? $"Snet = tw ho² / 6 = {N(tw)} × {N(ho)}² / 6 = {F(snet, "F2")} {m.UnitsVariables.In3}"
                            : $"Snet of the tee left by the cope: bf = {N(bf)}, tf = {N(tf)}, tw = {N(tw)}, ho = {N(ho)} {len};  Snet = {F(snet, "F2")} {m.UnitsVariables.In3}");
                        return Flexure(st.Key == "copeBuckling", ho, cope, tw, mt.BeamFy, snet, cope + g.BeamSetback, "c + setback");
                    case "plateBuckling":
                        if (!bolted[1])
                        {
                            T("Rn = Fcr Snet / e, Snet = tp L² / 6, Fcr = Q Fy (h = L, c = e), e to the beam weld group");
                            T($"tp = {N(g.PlateThickness)}, L = {N(x.L)} {len}, Fy = {N(x.Fy)} {ksi}");
                            break;
                        }
                        double sp = g.PlateThickness * x.L * x.L / 6;
                        T($"Snet = tp L² / 6 = {N(g.PlateThickness)} × {N(x.L)}² / 6 = {F(sp, "F2")} {m.UnitsVariables.In3}");
                        return Flexure(true, x.L, e, g.PlateThickness, x.Fy, sp, e, "W − Leh − sh/2");
                    case "weldSup":
                    case "weldBeam":
                        double size = c.WeldSize > 0 ? c.WeldSize : LimitStates.Inches(mt.WeldSizeString) * x.Lf;
                        double rn = 0.60 * mt.ElectrodeStrength * 0.707 * size * ff;
                        T($"rn = 0.60 FEXX × 0.707 w = 0.60 × {N(mt.ElectrodeStrength)} × 0.707 × {N(size)} = {F(rn, "F2")} {kip}/{len}  (J2-4)");
                        T($"Rn = rn Le = {F(rn, "F2")} × {N(Finite(st.Rn / rn))} = {F(st.Rn)} {kip}   (Le: effective length, eccentricity included)");
                        break;
                    case "hssPunch":
                        if (!bolted[1])
                        {
                            T($"Rn = 0.60 Fu t L² / (5 e), e to the beam weld group;  Fu = {N(mt.SupportFu)} {ksi}, t = {N(tH)}, L = {N(x.L)} {len}");
                            break;
                        }
                        r = Finite(0.6 * mt.SupportFu * tH * x.L * x.L / (5 * e)) * ff;
                        T($"Rn = 0.60 Fu t L² / (5 e),  e = W − Leh − sh/2 = {N(e)} {len}");
                        T($"Rn = 0.60 × {N(mt.SupportFu)} × {N(tH)} × {N(x.L)}² / (5 × {N(e)}) = {F(r)} {kip}");
                        return r;
                    default:
                        T("HSS front wall in shear on both sides of the through plate");
                        return Shear(st.Key == "hssYield", $"{(st.Key == "hssYield" ? "Agv" : "Anv")} = 2 × {N(tH)} × {N(x.L)}", 2 * tH * x.L, st.Key == "hssYield" ? mt.SupportFy : mt.SupportFu);
                }
                return double.NaN;
            }

            private void BearingHead(double fu)
            {
                T($"rn = 1.2 lc t Fu ≤ 2.4 d t Fu  (J3-6a),  Fu = {N(fu)} {ksi},  d = {N(x.D)}, dh = {N(x.Dh)} {len}");
            }

            /// <summary>
            /// Bearing at the holes of one part: lines bolt lines of n bolts, the end bolt lcEnd
            /// from the edge it is pushed toward (infinite: no edge), the rest s − dh apart; eta
            /// the bolt group's C / nb ns, and share the number of connections on the part.
            /// </summary>
            private double Bearing(string name, double t, double fu, int lines, double lcEnd, double eta, int share)
            {
                double lc = m.Geometry.BoltVerticalSpacing - x.Dh;
                Func<double, double> rn = l => Math.Min(1.2 * Math.Max(l, 0), 2.4 * x.D) * t * fu * ff;
                double sum = rn(lcEnd) + (rows - 1) * rn(lc), r = eta * lines * sum / share;
                bool edge = !double.IsInfinity(lcEnd);
                T($"{name}: t = {N(t)},  lc = " + (edge ? $"{N(lcEnd)} (end) / " : "") + $"s − dh = {N(lc)} {len},  rn = {F(rn(lcEnd))} / {F(rn(lc))} {kip}");
                T($"      Rn = η × {lines} × ({F(rn(lcEnd))} + {rows - 1} × {F(rn(lc))}){(share > 1 ? " / 2" : "")} = {F(eta, "F2")} × {F(lines * sum / share)} = {F(r)} {kip}   (η = C / nb ns)");
                return r;
            }

            /// <summary>Shear yielding 0.60 Fy Agv (J4-3) or rupture 0.60 Fu Anv (J4-4) on the area a.</summary>
            private double Shear(bool yielding, string areaText, double a, double f)
            {
                double r = 0.60 * f * a * ff;
                T($"{areaText} = {F(a, "F2")} {area}");
                T(yielding ? $"Rn = 0.60 Fy Agv = 0.60 × {N(f)} × {F(a, "F2")} = {F(r)} {kip}  (J4-3)" : $"Rn = 0.60 Fu Anv = 0.60 × {N(f)} × {F(a, "F2")} = {F(r)} {kip}  (J4-4)");
                return r;
            }

            /// <summary>Block shear (J4-5) of n plies t thick: a shear plane hv long through n holes, a tension plane lt long through cols holes.</summary>
            private double Block(string name, double t, int n, double hv, double lt, int cols, double fy, double fu, double ubs)
            {
                double agv = n * t * Math.Max(hv, 0), anv = n * t * Math.Max(hv - (rows - 0.5) * x.Dn, 0), ant = n * t * Math.Max(lt - (cols - 0.5) * x.Dn, 0);
                double yield = 0.60 * fy * agv * ff, rupture = 0.60 * fu * anv * ff, tension = ubs * fu * ant * ff;
                T($"{name}Agv = {n} × {N(t)} × {N(hv)} = {F(agv, "F2")},  Anv = {n} × {N(t)} × ({N(hv)} − {N(rows - 0.5)} × {N(x.Dn)}) = {F(anv, "F2")} {area}");
                T($"Ant = {n} × {N(t)} × ({N(lt)} − {N(cols - 0.5)} × {N(x.Dn)}) = {F(ant, "F2")} {area},  Ubs = {ubs:F1}");
                T($"Rn = Ubs Fu Ant + min(0.60 Fu Anv, 0.60 Fy Agv) = {F(tension)} + min({F(rupture)}, {F(yield)}) = {F(tension + Math.Min(rupture, yield))} {kip}");
                return tension + Math.Min(rupture, yield);
            }

            /// <summary>
            /// Rn = Fcr Snet / e, with Fcr = Q Fy for local buckling of a web or plate h deep and t
            /// thick, c from the support (Manual Part 9: λ = h √Fy / (10 t √(475 + 280 (h/c)²)),
            /// Q = 1, 1.34 − 0.486 λ or 1.30 / λ²; Fy in ksi), or Fcr = Fy for yielding.
            /// </summary>
            private double Flexure(bool buckling, double h, double cl, double t, double fy, double snet, double e, string eText)
            {
                double l = h * Math.Sqrt(Math.Max(fy / sf, 0)) / (10 * Math.Max(t, 1e-9) * Math.Sqrt(475 + 280 * Math.Pow(h / Math.Max(cl, 1e-9), 2)));
                double q = buckling ? Finite(l <= 0.7 ? 1 : l <= 1.41 ? 1.34 - 0.486 * l : 1.3 / (l * l)) : 1, r = Finite(q * fy * snet / e) * ff;
                if (buckling)
                {
                    T($"λ = h √Fy / (10 t √(475 + 280 (h/c)²)) = {F(l, "F3")},  h = {N(h)}, c = {N(cl)} {len}");
                    T($"Q = {F(q, "F3")},  Fcr = Q Fy = {F(q * fy)} {ksi}");
                }
                T($"e = {eText} = {N(e)} {len};   Rn = {(buckling ? "Fcr" : "Fy")} Snet / e = {F(q * fy)} × {F(snet, "F2")} / {N(e)} = {F(r)} {kip}");
                return r;
            }

            /// <summary>Elastic section modulus at the web's tip of the tee left by one cope (flange bf × tf, depth h).</summary>
            private static double TeeModulus(double bf, double tf, double tw, double h)
            {
                double af = bf * tf, aw = tw * Math.Max(h - tf, 0), y = (af * tf / 2 + aw * (tf + h) / 2) / Math.Max(af + aw, 1e-9);
                double i = bf * tf * tf * tf / 12 + af * Math.Pow(y - tf / 2, 2) + tw * Math.Pow(h - tf, 3) / 12 + aw * Math.Pow((tf + h) / 2 - y, 2);
                return Finite(i / Math.Max(h - y, 1e-9));
            }
        }
    }
}
