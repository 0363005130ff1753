using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using ShearConnectionsManager.Models;
using static ShearConnectionsManager.Services.LimitStates;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// A calculation sheet as rows laid out in sheet units: screen pixels on the output tabs,
    /// hundredths of an inch on paper. The tabs draw every row, scrolled; the reports draw a
    /// window of rows on each page. Row heights do not depend on the DPI, so the screen and the
    /// printer get the same layout and the same height.
    /// </summary>
    internal sealed class Sheet
    {
        internal enum Style { Text, Title, Head, Note, Ok, Ng }

        internal sealed class Cell
        {
            public string Text;
            public float X;
            public Style Style;
            public StringAlignment Align;
        }

        internal sealed class Row
        {
            public int Y, H, Top = 2;
            public bool Head;
            public Cell[] Cells;
        }

        public const int Width = 560, Line = 18;
        public readonly List<Row> Rows = new List<Row>();
        /// <summary>Total height drawn so far.</summary>
        public int Height;
        /// <summary>Where the condensed sheet's second printed page starts.</summary>
        public int BreakY;

        public static Cell C(string text, float x, Style style = Style.Text, StringAlignment align = StringAlignment.Near)
        {
            return new Cell { Text = text, X = x, Style = style, Align = align };
        }

        public static Cell Far(string text, float x, Style style = Style.Text)
        {
            return C(text, x, style, StringAlignment.Far);
        }

        public static Cell Mark(bool ok)
        {
            return C(ok ? "OK" : "NG", 510, ok ? Style.Ok : Style.Ng);
        }

        public void Add(int h, params Cell[] cells)
        {
            Rows.Add(new Row { Y = Height, H = h, Cells = cells });
            Height += h;
        }

        public void Title(string text)
        {
            Add(38, C(text, Width / 2, Style.Title, StringAlignment.Center));
        }

        /// <summary>A section heading, underlined; a printed page prefers to begin at one.</summary>
        public void Head(string text, params Cell[] more)
        {
            var cells = new List<Cell> { C(text, 10, Style.Head) };
            cells.AddRange(more);
            Add(32, cells.ToArray());
            Rows[Rows.Count - 1].Head = true;
            Rows[Rows.Count - 1].Top = 10;
        }

        public void Text(string text, float x = 30, Style style = Style.Text)
        {
            Add(Line, C(text, x, style));
        }

        /// <summary>A text line ending in an OK/NG mark.</summary>
        public void Checked(string text, bool ok, float x = 30)
        {
            Add(Line, C(text, x), Mark(ok));
        }

        /// <summary>
        /// Draws the rows with from ≤ Y &lt; to, the row at from placed at (dx, dy). Fonts follow
        /// UpdateOutput: 792 / dpi points, so text keeps its size in pixels on any screen.
        /// </summary>
        public void Draw(Graphics g, float dx, float dy, int dpi, int from, int to)
        {
            float size = (float)(792d / Math.Max(dpi, 1));
            using (var text = new Font("Microsoft Sans Serif", size))
            using (var bold = new Font("Microsoft Sans Serif", size, FontStyle.Bold))
            using (var title = new Font("Microsoft Sans Serif", size * 1.25f, FontStyle.Bold | FontStyle.Underline))
            using (var format = new StringFormat())
            {
                RectangleF clip = g.VisibleClipBounds;
                Brush[] brushes = { Brushes.Black, Brushes.Green, Brushes.DarkRed, Brushes.DimGray, Brushes.Green, Brushes.Red };
                foreach (Row r in Rows)
                {
                    float y = dy + r.Y - from;
                    if (r.Y < from || r.Y >= to || y + r.H < clip.Top || y > clip.Bottom)
                        continue;
                    if (r.Head)
                        g.DrawLine(Pens.Gray, dx + 10, y + r.H - 4, dx + Width - 10, y + r.H - 4);
                    foreach (Cell c in r.Cells)
                    {
                        format.Alignment = c.Align;
                        g.DrawString(c.Text ?? "", c.Style == Style.Title ? title : c.Style == Style.Head || c.Style == Style.Ng ? bold : text, brushes[(int)c.Style], dx + c.X, y + r.Top, format);
                    }
                }
            }
        }

        /// <summary>
        /// Where page p of n ends: between rows near p/n of the height, before a heading if one
        /// starts from 150 above to 100 below that share; the last page takes the rest.
        /// </summary>
        public int PageEnd(int p, int n)
        {
            int target = (int)((long)Height * p / Math.Max(n, 1)), plain = 0, head = -1;
            if (p >= n || target >= Height)
                return Height;
            foreach (Row r in Rows)
            {
                if (r.Head && r.Y > target - 150 && r.Y < target + 100 && (head < 0 || Math.Abs(r.Y - target) < Math.Abs(head - target)))
                    head = r.Y;
                if (r.Y <= target)
                    plain = r.Y;
            }
            return head > 0 ? head : plain;
        }

        /// <summary>The tallest of the n pages PageEnd makes.</summary>
        public int TallestPage(int n)
        {
            int tallest = 0;
            for (int p = 1, from = 0; p <= n; from = PageEnd(p, n), p++)
                tallest = Math.Max(tallest, PageEnd(p, n) - from);
            return tallest;
        }

        // ---- Content shared by the condensed and detailed sheets ----

        /// <summary>The design in brief: members, connector, bolts, welds, materials, code, loads.</summary>
        public void Brief(ShearConnectionsModel m)
        {
            Geometry g = m.Geometry;
            Materials mt = m.Materials;
            SectionProperties p = m.Properties;
            UnitsVariables u = m.UnitsVariables;
            string cc = Condition(m), k = Connector(m);
            Func<char, string> way = ch => ch == 'W' ? "welded" : "bolted";
            Func<double, string> n = N;
            Action<string, string> pair = (label, value) => Add(Line, C(label, 30), C(value, 130));
            bool hssSupport = (g.SupportType ?? "").StartsWith("HSS"), hssBeam = g.BeamType == "HSS-Beam";
            Head("DESIGN");
            pair("Connection", $"{g.ConnectionType}, {way(cc[0])} to the support, {way(cc[cc.Length - 1])} to the beam");
            pair("Support", $"{g.SupportType}, {p.SupportDesignation}, " + (hssSupport ? $"t = {n(p.t_HSS_support)}" : $"tw = {n(p.Tw_support)}, tf = {n(p.Tf_support)}") + $" {u.Inches}" + (g.ConnOtherSideSupport == "y" ? ", connection on both sides" : ""));
            pair("Beam", $"{p.BeamDesignation}, d = {n(hssBeam ? p.Ht_HSS_beam : p.Depth)}, " + (hssBeam ? $"t = {n(p.t_HSS_beam)}" : $"tw = {n(p.Tw)}") + $" {u.Inches}, setback = {n(g.BeamSetback)} {u.Inches}");
            string copes = (g.BeamIsCopedTop == "y" ? $"top c = {n(g.CopeLengthTop)}, dc = {n(g.CopeHeightTop)}  " : "")
                + (g.BeamIsCopedBottom == "y" ? $"bottom c = {n(g.CopeLengthBottom)}, dc = {n(g.CopeHeightBottom)}" : "");
            pair("Copes", copes == "" ? "none" : copes + $" {u.Inches}");
            var x = new Parts(m);
            string size = k == "Angle" ? $"{(g.ConnectionType == "Double-Angle" ? "2L" : "L")}{n(g.AngleLegOnSupportDim)}×{n(g.AngleLegOnBeamDim)}×{n(g.AngleThickness)}"
                : k == "Plate" ? $"PL {n(g.PlateThickness)}×{n(g.PlateWidth)}" : p.TeeDesignation;
            pair("Connector", $"{size}, length L = {n(x.L)} {u.Inches}");
            if (cc.Contains("B"))
                pair("Bolts", $"{g.BoltRows} rows × {g.BoltColumnsAtBeam} col. at beam, {mt.BoltDiameterString} {mt.BoltMaterial}-{(x.Excluded ? "X" : "N")}, s = {n(g.BoltVerticalSpacing)}, Lev = {n(x.Lev)}, Leh = {n(x.Leh)} {u.Inches}");
            if (cc.Contains("W"))
                pair("Welds", $"{mt.WeldSizeString} fillet, FEXX = {n(mt.ElectrodeStrength)} {u.Ksi}");
            pair("Materials", $"Fy / Fu: beam {n(mt.BeamFy)} / {n(mt.BeamFu)}, support {n(mt.SupportFy)} / {n(mt.SupportFu)}, {k.ToLower()} {n(x.Fy)} / {n(x.Fu)} {u.Ksi}");
            pair("Design", $"{m.CriteriaVariables.SteelCode}, {m.Loads.DesignMethod}" + (m.Loads.PreCombined == "y" ? "" : $", {m.CriteriaVariables.CombinationsCode} combinations"));
            Loads l = m.Loads;
            int s = m.Calculations.StepIndex;
            pair("Loads", l.PreCombined == "y" ? $"P = {n(l.P_preCombined)} {u.Kip} (pre-combined)"
                : $"D = {n(l.P_Dead)}, L = {n(l.P_Live)}, Lr = {n(l.P_RLive)}, S = {n(l.P_Snow)}, W = {n(Step(l.P_WindImport, s))}, E = {n(Step(l.P_SeismicImport, s))} {u.Kip} (step {s + 1})");
        }

        private static double Step(double[] a, int s)
        {
            return a != null && s >= 0 && s < a.Length ? a[s] : 0;
        }

        /// <summary>The combined loads, each against the controlling available strength.</summary>
        public void Loads(ShearConnectionsModel m, double available)
        {
            Calculations c = m.Calculations;
            bool pre = m.Loads.PreCombined == "y", lrfd = Lrfd(m);
            string p = m.Loads.DesignMethod == "ASD" ? "Pa" : "Pu";
            Head("COMBINED LOADS", Far(p, 400, Style.Head), Far(p + (lrfd ? " / φRn" : " / (Rn/Ω)"), 490, Style.Head));
            int last = pre ? 0 : Math.Min(13, m.CombinationsVariables.NumberOfCombs);
            for (int i = pre ? 0 : 1; i <= last; i++)
            {
                double load = pre ? At(c.P, 0, 0) : At(c.P, i, c.StepIndex);
                string[] combo = m.CombinationsVariables.Combo;
                string name = pre ? "Pre-combined load" : combo != null && i < combo.Length ? combo[i] : "";
                Add(Line, C(Math.Max(i, 1) + ".", 30), C(name, 50), Far(F(load), 400), C(m.UnitsVariables.Kip, 405),
                    Far(F(available > 0 ? load / available : load > 0 ? double.NaN : 0, "F2"), 490), Mark(!(load > available)));
            }
        }

        /// <summary>The controlling limit state and the governing load against it.</summary>
        public void Controlling(ShearConnectionsModel m, LimitState s)
        {
            Calculations c = m.Calculations;
            bool lrfd = Lrfd(m);
            string kip = m.UnitsVariables.Kip, p = m.Loads.DesignMethod == "ASD" ? "Pa" : "Pu";
            double a = s == null ? 0 : s.Available(lrfd), load = At(c.P, c.P_MaxIndex, c.StepIndex);
            Head("CONTROLLING LIMIT STATE");
            Add(Line, C(s == null ? "None" : s.Name, 30, Style.Head), Far((lrfd ? "φRn = " : "Rn/Ω = ") + F(a), 400), C(kip, 405));
            if (s != null)
                Text("Rn = " + F(s.Rn) + " " + kip + (lrfd ? ",  φ = " + F(s.Phi, "F2") : ",  Ω = " + F(s.Omega, "F2")));
            Add(Line, C($"Governing load {p} = {F(load)} {kip}" + (m.Loads.PreCombined == "y" ? "" : $" (combination {c.P_MaxIndex}, step {c.StepIndex + 1})"), 30),
                Far(F(a > 0 ? load / a : load > 0 ? double.NaN : 0, "F2"), 490), Mark(!(load > a)));
        }

        /// <summary>The design checks that apply and the six geometric checks.</summary>
        public void Checks(ShearConnectionsModel m)
        {
            Head("DESIGN CHECKS", Far("Ratio", 490, Style.Head));
            var checks = DesignChecks(m);
            foreach (var k in checks)
                Add(Line, C(k.Key, 30), Far(F(k.Value, "F2"), 490), Mark(!(k.Value > 1)));
            if (checks.Count == 0)
                Text("None apply to this connection.", 30, Style.Note);
            Head("GEOMETRIC CHECKS");
            foreach (var k in GeometricChecks(m.Calculations))
                Add(Line, C(k.Key, 30), Far(k.Value == 0 ? "passes" : "fails", 490, k.Value == 0 ? Style.Text : Style.Ng), Mark(k.Value == 0));
        }
    }

    /// <summary>
    /// The connector's dimensions and material as the sheets use them, in the model's units: its
    /// length, edges, width on the beam side (WBeam), eccentricity to the beam's centre line, bolt
    /// columns at the beam and their spacing; d, dh and dn from the bolt diameter (standard holes,
    /// AISC Table J3.3; dn = dh + 1/16 in).
    /// </summary>
    internal sealed class Parts
    {
        public double L, Lev, Leh, WBeam, Ecc, Sh, Fy, Fu, D, Dh, Dn, Lf;
        public int Rows, Cols;
        public bool Excluded;

        public Parts(ShearConnectionsModel m)
        {
            Geometry g = m.Geometry;
            Materials mt = m.Materials;
            string t = g.ConnectionType;
            bool angle = t != "Single-Plate" && t != "Tee", tee = t == "Tee";
            Lf = m.UnitsVariables.Units == "us" ? 1 : 2.54;
            Rows = Math.Max(g.BoltRows, 1);
            Cols = Math.Max(1, Math.Min(2, g.BoltColumnsAtBeam));
            Sh = Cols > 1 ? g.BoltHorSpacing : 0;
            Lev = angle ? g.AngleVerticalEdge : tee ? g.TeeVerticalEdge : g.PlateVerticalEdge;
            Leh = angle ? g.AngleHorizontalEdge : tee ? g.TeeHorizontalEdge : g.PlateHorizontalEdge;
            WBeam = angle ? g.AngleLegOnBeamDim : tee ? m.Properties.Depth_tee : g.PlateWidth;
            Ecc = angle ? g.AngleEccToBeamCL : tee ? g.TeeEccToBeamCL : g.PlateEccToBeamCL;
            Fy = angle ? mt.AngleFy : tee ? mt.TeeFy : mt.PlateFy;
            Fu = angle ? mt.AngleFu : tee ? mt.TeeFu : mt.PlateFu;
            L = Condition(m) == "W-W" ? (angle ? g.AngleLengthWelded : tee ? g.TeeLengthWelded : g.PlateLengthWelded)
                : 2 * Lev + (Rows - 1) * g.BoltVerticalSpacing;
            string ds = mt.BoltDiameterString ?? "";
            double inches = LimitStates.Inches(ds), mm = inches * 25.4;
            double hole = ds.StartsWith("M") ? (mm + (mm <= 22.5 ? 2 : 3)) / 25.4 : inches + (inches < 0.99 ? 0.0625 : 0.125);
            double given = m.Calculations.Fastener == null ? 0 : m.Calculations.Fastener.Diameter;
            D = given > 0 ? given : inches * Lf;
            Dh = D + (hole - inches) * Lf;
            Dn = Dh + 0.0625 * Lf;
            Excluded = mt.ThreadsExcluded && (mt.BoltMaterial == "A325" || mt.BoltMaterial == "A490");
        }
    }

    /// <summary>The printed header and the placing of sheet rows on a printed page.</summary>
    internal static class Report
    {
        /// <summary>Height of the header band at the top of MarginBounds, in 1/100 in.</summary>
        public const int HeaderHeight = 112;

        public static void Header(PrintPageEventArgs e, ShearConnectionsModel m)
        {
            GlobalVariables v = m.GlobalVariables;
            Graphics g = e.Graphics;
            Rectangle b = e.MarginBounds;
            float x = b.Left, y = b.Top;
            using (var text = new Font("Microsoft Sans Serif", 8.25f))
            using (var bold = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold))
            using (var far = new StringFormat { Alignment = StringAlignment.Far })
            using (var clip = new StringFormat { Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                if (v.IncludeLogo == "y" && v.Logo != null && v.Logo.Width > 0 && v.Logo.Height > 0)
                {
                    float k = Math.Min(150f / v.Logo.Width, 50f / v.Logo.Height);
                    g.DrawImage(v.Logo, x, y, v.Logo.Width * k, v.Logo.Height * k);
                    x += v.Logo.Width * k + 10;
                }
                if (v.IncludeCompanyName == "y")
                {
                    g.DrawString(v.CompanyName ?? "", bold, Brushes.Black, x, y);
                    g.DrawString(string.Join(", ", new[] { v.Address, v.City }).Trim(',', ' '), text, Brushes.Black, x, y + 20);
                }
                g.DrawString("Shear Connection Design", bold, Brushes.DarkRed, b.Right, y, far);
                g.DrawString(v.CalcName ?? "", text, Brushes.Black, b.Right, y + 20, far);
                g.DrawString(DateTime.Now.ToShortDateString(), text, Brushes.Black, b.Right, y + 36, far);
                string[] labels = { "Project:", "Engineer:", "Description:" }, values = { v.Project, v.Engineer, v.Description };
                for (int i = 0; i < 3; i++)
                {
                    g.DrawString(labels[i], text, Brushes.DarkRed, b.Left, y + 58 + 16 * i);
                    g.DrawString(values[i] ?? "", text, Brushes.Black, new RectangleF(b.Left + 80, y + 58 + 16 * i, b.Width - 80, 16), clip);
                }
                g.DrawLine(Pens.Black, b.Left, y + HeaderHeight - 8, b.Right, y + HeaderHeight - 8);
            }
        }

        /// <summary>
        /// Draws the sheet rows from ≤ Y &lt; to under the header, with "Page page of total" in the
        /// header. The rows are scaled to the margins' width, or less where tallest (the report's
        /// tallest page) would not fit, so every page of a report has one scale.
        /// </summary>
        public static void Page(PrintPageEventArgs e, Sheet s, int from, int to, int page, int total, int tallest)
        {
            Graphics g = e.Graphics;
            Rectangle b = e.MarginBounds;
            float top = b.Top + HeaderHeight;
            float k = Math.Min((b.Bottom - top) / Math.Max(tallest, 1), b.Width / (float)Sheet.Width);
            using (var text = new Font("Microsoft Sans Serif", 8.25f))
            using (var far = new StringFormat { Alignment = StringAlignment.Far })
                g.DrawString($"Page {page} of {total}", text, Brushes.Black, b.Right, b.Top + 52, far);
            var state = g.Save();
            g.TranslateTransform(b.Left + (b.Width - Sheet.Width * k) / 2, top);
            g.ScaleTransform(k, k);
            s.Draw(g, 0, 0, 96, from, to);
            g.Restore(state);
        }
    }
}
