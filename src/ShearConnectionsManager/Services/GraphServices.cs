using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// The Graph tab's pictures: side view, front view (section B-B) and top view of the connection,
    /// and the design summary. Each has its panel's size and one scale that fits the parts in, with
    /// dimensions in the current length unit. Negative or NaN lengths are read as zero, so any input
    /// the form lets through still gives a picture.
    /// </summary>
    public class GraphServices
    {
        private static readonly Brush Face = new SolidBrush(Color.FromArgb(236, 236, 236));
        private static readonly Brush Cut = new HatchBrush(HatchStyle.BackwardDiagonal, Color.DarkGray, Color.FromArgb(236, 236, 236));
        private static readonly Brush Part = new SolidBrush(Color.FromArgb(198, 222, 245));
        private static readonly Brush CutPart = new HatchBrush(HatchStyle.ForwardDiagonal, Color.SteelBlue, Color.FromArgb(198, 222, 245));
        private static readonly Brush Weld = new HatchBrush(HatchStyle.DiagonalCross, Color.Red, Color.MistyRose);
        private static readonly Pen Hidden = new Pen(Color.Gray) { DashStyle = DashStyle.Dash };
        private static readonly Pen Thin = new Pen(Color.RoyalBlue, 0.5f);
        private static readonly Pen DimLine = new Pen(Color.RoyalBlue) { CustomStartCap = new AdjustableArrowCap(2.5f, 3), CustomEndCap = new AdjustableArrowCap(2.5f, 3) };

        /// <summary>Side view: support, beam with copes and setback, connector, bolts and welds (panelGraphElev, 240 x 240).</summary>
        public Image Graph4(ShearConnectionsModel model, int dpi)
        {
            return Draw(model, dpi, 240, 240, null, (j, c) => j.Elevation(c));
        }

        /// <summary>Front view, section B-B, of a single or double angle connection (panelGraphSection, 240 x 240).</summary>
        public Image Graph5(ShearConnectionsModel model, int dpi)
        {
            return Draw(model, dpi, 240, 240, model?.Geometry?.ConnectionType == "Single-Angle" ? "Single-Angle" : "Double-Angle", (j, c) => j.Front(c));
        }

        /// <summary>Front view, section B-B, of a tee connection.</summary>
        public Image Graph5a(ShearConnectionsModel model, int dpi)
        {
            return Draw(model, dpi, 240, 240, "Tee", (j, c) => j.Front(c));
        }

        /// <summary>Front view, section B-B, of a single-plate connection.</summary>
        public Image Graph5b(ShearConnectionsModel model, int dpi)
        {
            return Draw(model, dpi, 240, 240, "Single-Plate", (j, c) => j.Front(c));
        }

        /// <summary>Top view: the support cut at the connection, the connector and the beam (panelGraphPlan, 240 x 180).</summary>
        public Image Graph6(ShearConnectionsModel model, int dpi)
        {
            return Draw(model, dpi, 240, 180, null, (j, c) => j.Plan(c));
        }

        /// <summary>
        /// Design summary (panelDesignSummary, 270 x 180): the governing limit state, the available
        /// strength phi_Rn_Min that UpdateOutput found, the governing demand, the ratio and pass or fail.
        /// </summary>
        public Image Graph7(ShearConnectionsModel model, int dpi, ref double phi_Rn_Min)
        {
            double strength = phi_Rn_Min;
            return Draw(model, dpi, 270, 180, null, (j, c) => j.Summary(c, strength));
        }

        /// <summary>Runs a view on a white image; a call GDI+ refuses leaves the picture as far as it got.</summary>
        private static Image Draw(ShearConnectionsModel model, int dpi, int width, int height, string type, Action<Joint, Canvas> view)
        {
            Canvas canvas = new Canvas(width, height, dpi);
            try
            {
                if (model != null)
                    view(new Joint(model, type), canvas);
            }
            catch (Exception e) when (e is ArgumentException || e is ArithmeticException || e is ExternalException)
            {
            }
            finally
            {
                canvas.Dispose();
            }
            return canvas.Image;
        }

        /// <summary>
        /// The connection read once from the model, and the views drawn from it: x from the support
        /// face along the beam, y down from the beam's top, z across from the beam's centreline
        /// toward the single angle, plate or tee stem.
        /// </summary>
        private sealed class Joint
        {
            private readonly ShearConnectionsModel M;
            private readonly string Type, Support, Unit;
            private readonly bool HssBeam, Girder, BoltSup, BoltBeam, Through;
            // Beam: depth, flange (HSS: wall) and web thickness, flange (tube) width, half the width the connector bears on, copes, setback
            private readonly double D, Tf, Tw, Bf, Hw, CtL, CtH, CbL, CbH, Gap;
            // Support: depth (HSS column: square to the connecting face; HSS girder: height), width, flange and web (wall) thickness,
            // thickness under the support bolts, and how far it reaches back from the face
            private readonly double Sd, Sb, Stf, Stw, Ply, Back;
            // Connector: width on the beam (along x) and on the support (along z), thickness on the beam and on the support,
            // centre of a tee stem, length, top; bolts, weld size and the weld lengths a, b and k
            private readonly double Wb, Ws, T, Tfl, Zc, L, Top, BeamEnd, Lev, Leh, S, Sh, Db, Hole, W, A, B, Kw;
            private readonly int Sides, Rows, Cols;
            // z of the support bolt lines; the welded edges on the support face with their outward direction (z, ±1, …)
            private readonly List<double> Gauges = new List<double>(), Tips = new List<double>();

            public Joint(ShearConnectionsModel m, string type)
            {
                M = m;
                Geometry g = m.Geometry ?? new Geometry();
                SectionProperties p = m.Properties ?? new SectionProperties();
                Calculations c = m.Calculations ?? new Calculations();
                double inch = m.UnitsVariables == null || m.UnitsVariables.Units == "us" ? 1 : 2.54;
                Type = type ?? g.ConnectionType ?? "";
                Support = g.SupportType ?? "";
                Unit = m.UnitsVariables?.Inches ?? "in";

                HssBeam = g.BeamType == "HSS-Beam";
                D = Len(HssBeam ? p.Ht_HSS_beam : p.Depth);
                Bf = Len(HssBeam ? p.b_HSS_beam : p.Bf);
                Tf = Math.Min(Len(HssBeam ? p.t_HSS_beam : p.Tf), D / 2);
                Tw = HssBeam ? Tf : Len(p.Tw);
                Hw = HssBeam ? Bf / 2 : Tw / 2;
                bool top = !HssBeam && g.BeamIsCopedTop == "y", bottom = !HssBeam && g.BeamIsCopedBottom == "y";
                CtL = top ? Len(g.CopeLengthTop) : 0;
                CtH = top ? Math.Min(Len(g.CopeHeightTop), D) : 0;
                CbL = bottom ? Len(g.CopeLengthBottom) : 0;
                CbH = bottom ? Math.Min(Len(g.CopeHeightBottom), D - CtH) : 0;
                Gap = Len(g.BeamSetback);

                Girder = Support == "Beam-Web" || Support == "HSS-Beam";
                double hb = Len(p.b_HSS_support), ht = Len(p.Ht_HSS_support);
                bool narrow = g.ConnectingFace != "Long Face";
                Sd = Support == "HSS-Column" ? (narrow ? Math.Max(hb, ht) : Math.Min(hb, ht)) : Support == "HSS-Beam" ? ht : Len(p.Depth_support);
                Sb = Support == "HSS-Column" ? (narrow ? Math.Min(hb, ht) : Math.Max(hb, ht)) : Support == "HSS-Beam" ? hb : Len(p.Bf_support);
                Stf = Support.StartsWith("HSS") ? Len(p.t_HSS_support) : Len(p.Tf_support);
                Stw = Support.StartsWith("HSS") ? Stf : Len(p.Tw_support);
                Ply = Support == "Column-Flange" ? Stf : Stw;
                Back = Support == "Column-Web" || Support == "Beam-Web" ? (Stw + Sb) / 2 : Support == "HSS-Beam" ? Sb : Sd;

                bool plate = Type == "Single-Plate", tee = Type == "Tee";
                Wb = Len(plate ? g.PlateWidth : tee ? p.Depth_tee : g.AngleLegOnBeamDim);
                Ws = plate ? 0 : Len(tee ? p.Bf_tee : g.AngleLegOnSupportDim);
                T = Len(plate ? g.PlateThickness : tee ? p.Tw_tee : g.AngleThickness);
                Tfl = plate ? 0 : Math.Min(Len(tee ? p.Tf_tee : g.AngleThickness), Wb);
                Lev = Len(plate ? g.PlateVerticalEdge : tee ? g.TeeVerticalEdge : g.AngleVerticalEdge);
                Leh = Len(plate ? g.PlateHorizontalEdge : tee ? g.TeeHorizontalEdge : g.AngleHorizontalEdge);
                BoltSup = !plate && (tee ? g.TeeSupportConn : g.AngleLegOnSupportConn) == "Bolted";
                BoltBeam = (plate ? g.PlateBeamConn : tee ? g.TeeBeamConn : g.AngleLegOnBeamConn) == "Bolted";
                Through = plate && g.ThroughPlate && Support == "HSS-Column";
                Sides = Type == "Double-Angle" ? 2 : 1;

                // Bolted on either side: the rows at their spacing between the vertical edge distances; welded on both: its length
                Rows = BoltSup || BoltBeam ? Math.Max(1, Math.Min(g.BoltRows, 50)) : 0;
                Cols = BoltBeam ? Math.Max(1, Math.Min(g.BoltColumnsAtBeam, 10)) : 0;
                S = Len(g.BoltVerticalSpacing);
                Sh = Len(g.BoltHorSpacing);
                L = Rows > 0 ? 2 * Lev + (Rows - 1) * S : Len(plate ? g.PlateLengthWelded : tee ? g.TeeLengthWelded : g.AngleLengthWelded);
                Db = c.BoltDiameter > 0 && c.BoltDiameter < 1e4 ? c.BoltDiameter : Len(LimitStates.Inches(m.Materials?.BoltDiameterString) * inch);
                Hole = Db + inch / 16;
                W = c.WeldSize > 0 && c.WeldSize < 1e4 ? c.WeldSize : Len(LimitStates.Inches(m.Materials?.WeldSizeString) * inch);
                A = Math.Min(Len(g.WeldBeamTop_a), Wb);
                B = Math.Min(Len(g.WeldBeamBottom_b), Wb);
                Kw = Math.Min(Len(g.WeldSupportBottom_k), Math.Max(Ws, T));

                // The connector sits in the middle of the web left between the copes or the flange fillets
                double k = HssBeam ? 0 : Math.Max(Len(p.Kdes), Tf);
                Top = (Math.Max(CtH, k) + D - Math.Max(CbH, k) - L) / 2;
                BeamEnd = Math.Max(Wb + W, Gap + Math.Max(CtL, CbL)) + Math.Max(0.3 * D, Bf / 2);
                Zc = Hw + T / 2;
                for (int s = 1; s >= 2 - 2 * Sides; s -= 2)
                {
                    double[] tips = tee ? new[] { Zc + Ws / 2, 1, Zc - Ws / 2, -1 } : plate ? new[] { Hw + T, 1, Hw, -1 } : new double[] { s * (Hw + Ws), s };
                    Tips.AddRange(tips);
                    for (int i = 0; i < tips.Length && !plate; i += 2)
                        Gauges.Add(tips[i] - tips[i + 1] * Leh);
                }
            }

            /// <summary>Side view: support on the left (a deep column broken off, a girder in section), beam to the right.</summary>
            public void Elevation(Canvas c)
            {
                double y1 = Top + L, big = 20 * (D + Sd + 10), xl = Girder ? -Back : -Math.Min(Back, 0.4 * D + Stf), xr = BeamEnd;
                double yt = Math.Min(0, Top - W), yb = Math.Max(Math.Max(D, y1 + W), Girder ? Sd : 0), a = Gap + CtL, b = Gap + CbL;
                c.Fit(xl, yt, xr, yb, 6, 36, 22, CbL > 0 ? 34 : 22);
                c.G.SetClip(new RectangleF(c.X(xl), 0, c.Image.Width, c.Image.Height));
                if (Support == "Beam-Web")
                    c.IShape(false, -Stw / 2, 0, Sd, Sb, Sb, Stf, Stw);
                else if (Support == "HSS-Beam")
                    c.Tube(-Sb, 0, 0, Sd, Stw);
                else if (Support == "Column-Web")
                {
                    // The web, and the near flange cut away (hidden) so that the connection shows
                    c.Box(Face, -Stw, -big, 0, big);
                    c.Box(null, -Back, -big, Back - Stw, big, Hidden);
                }
                else
                {
                    c.Box(Face, -Sd, -big, 0, big);
                    Pen pen = Support == "HSS-Column" ? Hidden : Pens.Black;
                    c.Line(pen, -Stf, -big, -Stf, big);
                    c.Line(pen, Stf - Sd, -big, Stf - Sd, big);
                }
                c.G.ResetClip();
                if (!Girder && xl > -Back + 1e-9)
                    c.Break(xl, -big, xl, big);

                // The beam with its copes (an HSS has none), open at the right where it breaks off
                c.Poly(Face, Pens.Black, false, xr, 0, a, 0, a, CtH, Gap, CtH, Gap, D - CbH, b, D - CbH, b, D, xr, D);
                c.Line(HssBeam ? Hidden : Pens.Black, a, Tf, xr, Tf);
                c.Line(HssBeam ? Hidden : Pens.Black, b, D - Tf, xr, D - Tf);
                c.Break(xr, 0, xr, D);

                // The connector; a leg or flange on the support is seen edge-on at the support face
                c.Box(Part, Through ? xl : 0, Top, Wb, y1);
                if (Tfl > 0)
                    c.Line(Pens.Black, Tfl, Top, Tfl, y1);
                if (!BoltSup)
                    c.Box(Weld, 0, Top, W, y1);
                if (!BoltBeam)
                {
                    c.Box(Weld, Wb, Top, Wb + W, y1);
                    c.Box(Weld, Wb - A, Top - W, Wb, Top);
                    c.Box(Weld, Wb - B, y1, Wb, y1 + W);
                }
                for (int r = 0; r < Rows; r++)
                {
                    if (BoltSup)
                        c.Bolt(-Ply, Row(r), Tfl, Row(r), Db);
                    for (int i = 0; i < Cols; i++)
                        c.Hole(Col(i), Row(r), Hole);
                }

                float over = c.Y(yt) - 7, under = c.Y(yb) + 7, at = c.X(Wb + W) + 6;
                c.Dim(0, 0, Gap, 0, false, over, -1, Fmt(Gap), true);
                c.Dim(Gap, 0, a, 0, false, over, -1, Fmt(CtL));
                c.Dim(a, 0, a, CtH, true, c.X(a) + 5, 1, Fmt(CtH));
                c.Dim(b, D - CbH, b, D, true, c.X(b) + 5, 1, Fmt(CbH));
                c.Dim(0, y1, Wb, y1, false, under, 1, Fmt(Wb));
                c.Dim(Gap, D, b, D, false, under + 12, 1, Fmt(CbL));
                c.Dim(xr, 0, xr, D, true, c.X(xr) + 7, 1, Fmt(D));
                // Beside the connector: edge distance, bolt pitch, edge distance; or its length when it has no bolts
                double[] y = Rows == 0 ? new[] { Top, Top, y1, y1 } : new[] { Top, Row(0), Row(Rows - 1), y1 };
                for (int i = 0; i < 3; i++)
                    c.Dim(Wb, y[i], Wb, y[i + 1], true, at, 1, Rows == 0 ? Fmt(L) : i == 1 ? (Rows - 1) + " @ " + Fmt(S) : Fmt(Lev, false));
                c.Caption(M.Properties?.BeamDesignation + ", " + Type, 3, 2);
            }

            /// <summary>Front view, section B-B, looking at the support: beam and connector cut, the support face beyond.</summary>
            public void Front(Canvas c)
            {
                double y1 = Top + L, zmax = HalfWidth(), big = 20 * (D + Sd + zmax + 10);
                double yt = Math.Min(0, Top - W), yb = Math.Max(Math.Max(D, y1 + 2 * W), Girder ? Sd : 0);
                c.Fit(-zmax, yt, zmax, yb, 18, 18, 6, 22);
                if (Girder)
                {
                    c.Box(Face, -big, 0, big, Sd);
                    c.Line(Support == "HSS-Beam" ? Hidden : Pens.Black, -big, Stf, big, Stf);
                    c.Line(Support == "HSS-Beam" ? Hidden : Pens.Black, -big, Sd - Stf, big, Sd - Stf);
                }
                else
                {
                    double half = Support == "Column-Web" ? Sd / 2 : Sb / 2, inner = Support == "Column-Flange" ? Stw / 2 : half - Stf;
                    c.Box(Face, -half, -big, half, big);
                    c.Line(Support == "Column-Web" ? Pens.Black : Hidden, -inner, -big, -inner, big);
                    c.Line(Support == "Column-Web" ? Pens.Black : Hidden, inner, -big, inner, big);
                }
                // The legs or flange on the support beyond, then the cut beam and the cut connector on it
                for (int s = 1; s >= 2 - 2 * Sides && Ws > 0; s -= 2)
                    c.Box(Part, Type == "Tee" ? Edge(-1) : s * Hw, Top, Type == "Tee" ? Edge(1) : s * (Hw + Ws), y1);
                if (HssBeam)
                    c.Tube(-Bf / 2, 0, Bf / 2, D, Tf);
                else
                    c.IShape(false, 0, CtH, D - CbH, CtH > 0 ? Tw : Bf, CbH > 0 ? Tw : Bf, Tf, Tw);
                for (int s = 1; s >= 2 - 2 * Sides; s -= 2)
                    c.Box(CutPart, s * Hw, Top, s * (Hw + T), y1);
                for (int i = 0; i < Tips.Count && !BoltSup; i += 2)
                {
                    c.Box(Weld, Tips[i], Top, Tips[i] + Tips[i + 1] * W, y1);
                    if (Type != "Single-Plate")
                        c.Box(Weld, Tips[i] - Tips[i + 1] * Kw, y1, Tips[i], y1 + W);
                }
                for (int r = 0; r < Rows; r++)
                {
                    for (int i = 0; i < Gauges.Count && BoltSup; i++)
                        c.Hole(Gauges[i], Row(r), Hole);
                    if (BoltBeam)
                        c.Bolt(-Hw - (Sides - 1) * T, Row(r), Hw + T, Row(r), Db);
                }

                // The length; across, the support bolt gauge (a single angle's from the beam centre) or the connector's width
                bool gauge = BoltSup && Gauges.Count > 0;
                double za = gauge ? (Gauges.Count == 2 ? Gauges[1] : 0) : Edge(-1), zb = gauge ? Gauges[0] : Edge(1);
                c.Dim(Edge(-1), Top, Edge(-1), y1, true, c.X(-zmax) - 4, -1, Fmt(L));
                c.Dim(za, y1, zb, y1, false, c.Y(yb) + 8, 1, Fmt(Math.Abs(zb - za)));
                c.Caption(Describe(), 3, 2);
            }

            /// <summary>
            /// Top view cut at the connection: support section on the left, beam web over its bottom
            /// flange to the right. A column flange support leaves the bottom 14 pixels to the TOP VIEW
            /// label, which Render moves over the panel then.
            /// </summary>
            public void Plan(Canvas c)
            {
                double zmax = HalfWidth(), big = 20 * (Sd + zmax + D + 10), xr = BeamEnd, h = Bf / 2, b = Gap + CbL;
                c.Fit(-Back, -zmax, xr, zmax, 6, 20, 6, (Support == "Column-Flange" ? 14 : 0) + (Cols > 1 ? 34 : 22));
                if (Support == "Column-Flange")
                    c.IShape(true, 0, -Sd, 0, Sb, Sb, Stf, Stw);
                else if (Support == "Column-Web")
                    c.IShape(false, -Stw / 2, -Sd / 2, Sd / 2, Sb, Sb, Stf, Stw);
                else if (Support == "HSS-Column")
                    c.Tube(-Sd, -Sb / 2, 0, Sb / 2, Stw);
                else
                {
                    // A girder: its web or both walls of an HSS cut; the flanges of a W above and below, hidden
                    bool hss = Support == "HSS-Beam";
                    c.Box(hss ? Brushes.White : null, -Back, -big, hss ? 0 : Back - Stw, big, hss ? null : Hidden);
                    c.Box(Cut, -Stw, -big, 0, big);
                    if (hss)
                        c.Box(Cut, -Sb, -big, Stw - Sb, big);
                }

                c.Poly(Face, Pens.Black, false, xr, -h, b, -h, b, h, xr, h);
                if (HssBeam)
                {
                    c.Box(Cut, Gap, -h, xr, Tf - h);
                    c.Box(Cut, Gap, h - Tf, xr, h);
                }
                else
                    c.Box(Cut, Gap, -Tw / 2, xr, Tw / 2);
                if (CtL != CbL)
                    c.Line(Hidden, Gap + CtL, -h, Gap + CtL, h);
                c.Break(xr, -h, xr, h);

                for (int s = 1; s >= 2 - 2 * Sides; s -= 2)
                {
                    double e = s * Hw, t = s * (Hw + T);
                    if (Type == "Tee")
                        c.Poly(CutPart, Pens.Black, true, 0, Edge(-1), Tfl, Edge(-1), Tfl, e, Wb, e, Wb, t, Tfl, t, Tfl, Edge(1), 0, Edge(1));
                    else if (Ws > 0)
                        c.Poly(CutPart, Pens.Black, true, 0, e, Wb, e, Wb, t, T, t, T, s * (Hw + Ws), 0, s * (Hw + Ws));
                    else
                        c.Box(CutPart, Through ? -Sd : 0, e, Wb, t);
                    if (!BoltBeam)
                        c.Poly(Weld, null, true, Wb, e, Wb + W, e, Wb, e + s * W);
                }
                for (int i = 0; i < Tips.Count && !BoltSup; i += 2)
                    c.Poly(Weld, null, true, 0, Tips[i], W, Tips[i], 0, Tips[i] + Tips[i + 1] * W);
                for (int i = 0; i < Gauges.Count && BoltSup; i++)
                    c.Bolt(-Ply, Gauges[i], Tfl, Gauges[i], Db);
                for (int i = 0; i < Cols; i++)
                    c.Bolt(Col(i), -Hw - (Sides - 1) * T, Col(i), Hw + T, Db);

                float over = c.Y(-zmax) - 6, under = c.Y(zmax) + 7;
                c.Dim(0, -h, Gap, -h, false, over, -1, Fmt(Gap), true);
                c.Dim(0, zmax, Wb, zmax, false, under, 1, Fmt(Wb));
                if (Cols > 0)
                {
                    c.Dim(Col(0), Hw, Wb, Hw, false, over, -1, Fmt(Leh));
                    c.Dim(Col(Cols - 1), Hw, Col(0), Hw, false, under + 12, 1, (Cols - 1) + " @ " + Fmt(Sh));
                }
                c.Caption(M.Properties?.SupportDesignation, 3, c.Image.Height - (Support == "Column-Flange" ? 28 : 14));
            }

            /// <summary>
            /// The limit state with the largest ratio at the governing load (P_MaxIndex, StepIndex),
            /// the available strength (phi_Rn_Min), the demand, the ratio, and pass when it is at most
            /// 1 and the geometric checks pass.
            /// </summary>
            public void Summary(Canvas c, double strength)
            {
                Calculations k = M.Calculations ?? new Calculations();
                int ci = Math.Max(0, Math.Min(k.P_MaxIndex, 13)), si = Math.Max(0, Math.Min(k.StepIndex, 11));
                string state = "-";
                double ratio = 0, demand = LimitStates.At(k.P, ci, si);
                foreach (LimitState st in LimitStates.Applicable(M))
                    if (LimitStates.At(st.Ratios, ci, si) > ratio)
                    {
                        ratio = LimitStates.At(st.Ratios, ci, si);
                        state = st.Name;
                    }
                bool known = strength > 1e-9 && strength < 1e12, lrfd = M.Loads?.DesignMethod == "LRFD";
                if (known)
                    ratio = Math.Max(ratio, demand / strength);
                bool geometry = k.ConnectorSupportCheck + k.ConnectorWidthCheck + k.ConnectorLengthCheck + k.BeamSetbackCheck + k.BeamTopCopeCheck + k.BeamBottomCopeCheck == 0;
                bool pass = ratio <= 1 && geometry, none = !known && ratio == 0;
                string kip = " " + (M.UnitsVariables?.Kip ?? "kip"), combo = M.Loads?.PreCombined == "y" ? "pre-combined"
                    : ci > 0 && ci < (M.CombinationsVariables?.Combo?.Length ?? 0) ? M.CombinationsVariables.Combo[ci] : null;
                string[] rows =
                {
                    "Connection", Type + (BoltSup ? ", bolted / " : ", welded / ") + (BoltBeam ? "bolted" : "welded"),
                    "Beam", M.Properties?.BeamDesignation,
                    "Support", M.Properties?.SupportDesignation + " (" + Support + ")",
                    "Controlling", state,
                    lrfd ? "\u03D5Rn" : "Rn/\u03A9", known ? strength.ToString("F1") + kip : "-",
                    M.Loads?.DesignMethod == "ASD" ? "Pa" : "Pu", demand.ToString("F1") + kip + (string.IsNullOrEmpty(combo) ? "" : "  (" + combo + ")"),
                    "Ratio", ratio.ToString("F2"),
                    "Geometry", geometry ? "OK" : "NG",
                };
                c.Text("DESIGN SUMMARY", c.Image.Width / 2f, 4, Brushes.Green, StringAlignment.Center, StringAlignment.Near, c.Title);
                for (int i = 0; i < rows.Length; i += 2)
                {
                    c.Text(rows[i], 8, 26 + 8 * i, Brushes.DarkRed, StringAlignment.Near, StringAlignment.Near);
                    c.Text(rows[i + 1], 76, 26 + 8 * i, i == 14 && !geometry ? Brushes.Red : Brushes.Black, StringAlignment.Near, StringAlignment.Near);
                }
                // The ratio as a bar, with a mark at 1
                c.G.FillRectangle(ratio > 1 ? Brushes.Red : Brushes.MediumSeaGreen, 120, 125, (float)Math.Min(ratio, 1.5) * 80, 8);
                c.G.DrawRectangle(Pens.Gray, 120, 125, 120, 8);
                c.G.DrawLine(Pens.Black, 200, 122, 200, 136);
                c.Text(none ? "NOT CALCULATED" : pass ? "PASS" : "FAIL", c.Image.Width / 2f, 158, none ? Brushes.Gray : pass ? Brushes.Green : Brushes.Red,
                    StringAlignment.Center, StringAlignment.Center, c.Title);
            }

            /// <summary>y of bolt row r.</summary>
            private double Row(int r)
            {
                return Top + Lev + r * S;
            }

            /// <summary>x of bolt column i on the beam, counted from the connector's free edge.</summary>
            private double Col(int i)
            {
                return Wb - Leh - i * Sh;
            }

            /// <summary>z of the connector's edge on the positive side (1) or of its other edge (-1).</summary>
            private double Edge(int side)
            {
                if (Type == "Tee")
                    return Zc + side * Ws / 2;
                return side > 0 ? Hw + Math.Max(Ws, T) : Sides == 2 ? -Hw - Math.Max(Ws, T) : Hw;
            }

            /// <summary>Half the width across z that the front and top views show.</summary>
            private double HalfWidth()
            {
                double reach = Math.Max(Bf / 2, Edge(1) + W + Db);
                return Girder ? 1.3 * reach : Math.Max(reach, Support == "Column-Web" ? Sd / 2 : Sb / 2);
            }

            /// <summary>The connector as drawings name it: 2L 4 x 3.5 x 0.38, WT5X15, PL 0.38 x 4 x 8.5.</summary>
            private string Describe()
            {
                if (Type == "Tee")
                    return M.Properties?.TeeDesignation;
                if (Type == "Single-Plate")
                    return "PL " + Fmt(T, false) + " x " + Fmt(Wb, false) + " x " + Fmt(L);
                return (Sides == 2 ? "2L " : "L ") + Fmt(Ws, false) + " x " + Fmt(Wb, false) + " x " + Fmt(T, false) + ", L = " + Fmt(L);
            }

            /// <summary>A length for a label: up to two decimals, and the unit.</summary>
            private string Fmt(double v, bool unit = true)
            {
                return v.ToString("0.##") + (unit ? " " + Unit : "");
            }

            private static double Len(double v)
            {
                return double.IsNaN(v) || v < 0 ? 0 : Math.Min(v, 1e4);
            }
        }

        /// <summary>An image with one scale from lengths to pixels, and the drawing helpers the views share.</summary>
        private sealed class Canvas : IDisposable
        {
            public readonly Bitmap Image;
            public readonly Graphics G;
            public readonly Font Small, Title;
            private double k = 1, ox, oy;

            public Canvas(int width, int height, int dpi)
            {
                Image = new Bitmap(width, height);
                G = Graphics.FromImage(Image);
                G.Clear(Color.White);
                G.SmoothingMode = SmoothingMode.AntiAlias;
                // Sizes are a constant over the screen DPI, as in UpdateOutput, so text keeps its size in pixels
                double factor = 1d / (dpi > 0 ? dpi : 96);
                Small = new Font("Microsoft Sans Serif", (float)(630 * factor));
                Title = new Font("Microsoft Sans Serif", (float)(792 * factor), FontStyle.Bold | FontStyle.Underline);
            }

            /// <summary>Fits the box x0…x1, y0…y1 into the image less the margins, centred, with one scale for both axes.</summary>
            public void Fit(double x0, double y0, double x1, double y1, float left, float top, float right, float bottom)
            {
                double w = x1 - x0 > 1e-3 ? x1 - x0 : 1, h = y1 - y0 > 1e-3 ? y1 - y0 : 1;
                double aw = Math.Max(Image.Width - left - right, 10), ah = Math.Max(Image.Height - top - bottom, 10);
                k = Math.Min(Math.Min(aw / w, ah / h), 1e4);
                ox = left + (aw - w * k) / 2 - x0 * k;
                oy = top + (ah - h * k) / 2 - y0 * k;
            }

            public float X(double x)
            {
                return (float)(ox + x * k);
            }

            public float Y(double y)
            {
                return (float)(oy + y * k);
            }

            /// <summary>A polygon through x, y pairs, filled and outlined, closed or with its last side left open.</summary>
            public void Poly(Brush fill, Pen pen, bool closed, params double[] xy)
            {
                PointF[] pts = new PointF[xy.Length / 2];
                for (int i = 0; i < pts.Length; i++)
                    pts[i] = new PointF(X(xy[2 * i]), Y(xy[2 * i + 1]));
                if (fill != null)
                    G.FillPolygon(fill, pts);
                if (pen != null && closed)
                    G.DrawPolygon(pen, pts);
                else if (pen != null)
                    G.DrawLines(pen, pts);
            }

            /// <summary>A rectangle, outlined in black (or the pen given); a weld has no outline.</summary>
            public void Box(Brush fill, double x0, double y0, double x1, double y1, Pen pen = null)
            {
                Poly(fill, pen ?? (fill == Weld ? null : Pens.Black), true, x0, y0, x1, y0, x1, y1, x0, y1);
            }

            public void Line(Pen pen, double x0, double y0, double x1, double y1)
            {
                G.DrawLine(pen, X(x0), Y(y0), X(x1), Y(y1));
            }

            /// <summary>
            /// An I-shape cut square to its axis, web centred on cx from top to bottom, flanges wt and
            /// wb wide (the web's width leaves that flange out); swap lays it on its side.
            /// </summary>
            public void IShape(bool swap, double cx, double top, double bottom, double wt, double wb, double tf, double tw)
            {
                double ft = wt > tw ? tf : 0, fb = wb > tw ? tf : 0;
                double[] uv = { -wt / 2, top, wt / 2, top, wt / 2, top + ft, tw / 2, top + ft, tw / 2, bottom - fb, wb / 2, bottom - fb, wb / 2, bottom,
                    -wb / 2, bottom, -wb / 2, bottom - fb, -tw / 2, bottom - fb, -tw / 2, top + ft, -wt / 2, top + ft };
                double[] xy = new double[uv.Length];
                for (int i = 0; i < uv.Length; i += 2)
                {
                    xy[swap ? i + 1 : i] = uv[i] + cx;
                    xy[swap ? i : i + 1] = uv[i + 1];
                }
                Poly(Cut, Pens.Black, true, xy);
            }

            /// <summary>A tube cut square to its axis: walls t thick, hollow inside.</summary>
            public void Tube(double x0, double y0, double x1, double y1, double t)
            {
                Box(Cut, x0, y0, x1, y1);
                if (x1 - x0 > 2 * t && y1 - y0 > 2 * t)
                    Box(Brushes.White, x0 + t, y0 + t, x1 - t, y1 - t);
            }

            /// <summary>A bolt hole of diameter d at x, y with its centre lines.</summary>
            public void Hole(double x, double y, double d)
            {
                float r = Math.Max((float)(d * k) / 2, 1.5f), cx = X(x), cy = Y(y);
                G.FillEllipse(Brushes.White, cx - r, cy - r, 2 * r, 2 * r);
                G.DrawEllipse(Pens.Black, cx - r, cy - r, 2 * r, 2 * r);
                G.DrawLine(Thin, cx - r - 2, cy, cx + r + 2, cy);
                G.DrawLine(Thin, cx, cy - r - 2, cx, cy + r + 2);
            }

            /// <summary>A bolt of diameter d seen from its side: shank between the two points (along x or y), head and nut outside them.</summary>
            public void Bolt(double x0, double y0, double x1, double y1, double d)
            {
                bool h = Math.Abs(x1 - x0) >= Math.Abs(y1 - y0);
                double a0 = h ? Math.Min(x0, x1) : Math.Min(y0, y1), a1 = h ? Math.Max(x0, x1) : Math.Max(y0, y1), m = h ? y0 : x0;
                double[] p = { a0, a1, d / 2, a0 - 0.6 * d, a0, 0.85 * d, a1, a1 + 0.6 * d, 0.85 * d };
                for (int i = 0; i < p.Length; i += 3)
                    Poly(Brushes.DimGray, Pens.Black, true, h ? new[] { p[i], m - p[i + 2], p[i + 1], m - p[i + 2], p[i + 1], m + p[i + 2], p[i], m + p[i + 2] }
                        : new[] { m - p[i + 2], p[i], m + p[i + 2], p[i], m + p[i + 2], p[i + 1], m - p[i + 2], p[i + 1] });
            }

            /// <summary>A break line from x0, y0 to x1, y1 (along x or y, the second further on), with a zigzag in its middle.</summary>
            public void Break(double x0, double y0, double x1, double y1)
            {
                bool v = x0 == x1;
                float a = v ? Y(y0) : X(x0), b = v ? Y(y1) : X(x1), m = (a + b) / 2, c = v ? X(x0) : Y(y0);
                float[] t = { a - 4, 0, m - 4, 0, m - 2, 4, m + 2, -4, m + 4, 0, b + 4, 0 };
                PointF[] pts = new PointF[6];
                for (int i = 0; i < 6; i++)
                    pts[i] = v ? new PointF(c + t[2 * i + 1], t[2 * i]) : new PointF(t[2 * i], c + t[2 * i + 1]);
                if (Math.Abs(b - a) < 1e5)
                    G.DrawLines(Pens.Black, pts);
            }

            /// <summary>
            /// A dimension of the distance between two points along x (along y when vertical), on the
            /// line at pixel `at` (a y; an x when vertical), with extension lines from both points and
            /// its text on the given side (-1 above or left, 1 below or right): along the line where
            /// it fits, otherwise beside it (vertical) or past its end (left: past its start).
            /// </summary>
            public void Dim(double x0, double y0, double x1, double y1, bool vertical, float at, int side, string text, bool left = false)
            {
                float ax = X(x0), ay = Y(y0), bx = X(x1), by = Y(y1), length = Math.Abs(vertical ? by - ay : bx - ax);
                if (length < 1)
                    return;
                SizeF size = G.MeasureString(text, Small);
                bool fits = size.Width + 4 < length;
                left |= Math.Max(ax, bx) + size.Width + 2 > Image.Width;
                StringAlignment near = StringAlignment.Near, far = StringAlignment.Far, centre = StringAlignment.Center;
                G.DrawLine(Thin, ax, ay, vertical ? at : ax, vertical ? ay : at);
                G.DrawLine(Thin, bx, by, vertical ? at : bx, vertical ? by : at);
                G.DrawLine(DimLine, vertical ? at : ax, vertical ? ay : at, vertical ? at : bx, vertical ? by : at);
                if (vertical && fits)
                {
                    G.TranslateTransform(at + side * (size.Height / 2 + 1), (ay + by) / 2);
                    G.RotateTransform(-90);
                    Text(text, 0, 0, Brushes.RoyalBlue, centre, centre);
                    G.ResetTransform();
                }
                else if (vertical)
                    Text(text, at + side * 2, (ay + by) / 2, Brushes.RoyalBlue, side < 0 ? far : near, centre);
                else
                    Text(text, fits ? (ax + bx) / 2 : left ? Math.Min(ax, bx) - 2 : Math.Max(ax, bx) + 2, at + side, Brushes.RoyalBlue, fits ? centre : left ? far : near, side < 0 ? far : near);
            }

            /// <summary>A caption with its top-left corner at x, y, on white so that it reads over the drawing.</summary>
            public void Caption(string text, float x, float y)
            {
                SizeF size = G.MeasureString(text ?? "", Small);
                G.FillRectangle(Brushes.White, x, y, size.Width, size.Height);
                Text(text, x, y, Brushes.Black, StringAlignment.Near, StringAlignment.Near);
            }

            public void Text(string text, float x, float y, Brush brush, StringAlignment horizontal, StringAlignment vertical, Font font = null)
            {
                using (StringFormat format = new StringFormat { Alignment = horizontal, LineAlignment = vertical })
                    G.DrawString(text ?? "", font ?? Small, brush, x, y, format);
            }

            /// <summary>Releases the drawing surface and the fonts; the image stays for the caller.</summary>
            public void Dispose()
            {
                G.Dispose();
                Small.Dispose();
                Title.Dispose();
            }
        }
    }
}
