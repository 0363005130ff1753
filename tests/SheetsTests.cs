/*
 * Exercises the condensed and detailed result sheets and their paged reports without the form.
 * Design fills a model's results by reflection so that one chosen limit state can be made to
 * govern. Each test then reads the controlling name and strength back through the ref outputs. The
 * report tests feed a fresh bitmap page to a lambda until the report stops asking for more. They
 * check the page count and how far the page counter advances.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using ShearConnectionsManager.Models;
using ShearConnectionsManager.Services;
using Xunit;

namespace Connections.Tests
{
    /// <summary>
    /// The condensed and detailed sheets and their printed reports, through the services. The
    /// reports are printed the way the form's PrintPage handlers call them, on Letter pages drawn
    /// into bitmaps (Mono's preview controller needs an installed printer).
    /// </summary>
    public class SheetsTests
    {
        /// <summary>A design whose results are set by hand: every state 1000 except those given.</summary>
        private static ShearConnectionsModel Design(string type, string condition, string method)
        {
            var m = new ShearConnectionsModel();
            m.Geometry.ConnectionType = type;
            m.Loads.DesignMethod = method;
            Calculations c = m.Calculations;
            c.ConnectionCondition = condition;
            // Reflection gives every double on Calculations a default: Rn_ values 1000, Phi_ 0.75,
            // Omega_ 2.0, and everything else 0. Any state not overridden then has LRFD strength
            // 750 or ASD strength 500.
            foreach (var p in typeof(Calculations).GetProperties().Where(p => p.PropertyType == typeof(double)))
                p.SetValue(c, p.Name.StartsWith("Rn_") ? 1000 : p.Name.StartsWith("Phi_") ? 0.75 : p.Name.StartsWith("Omega_") ? 2.0 : 0);
            // These few inputs are set after the blanket zeroing, so they are the only nonzero
            // non-result values in the design.
            c.Fastener.Diameter = 0.75;
            c.Factor254 = 1;
            c.P[0, 0] = 10;
            return m;
        }

        [Theory]
        [InlineData("LRFD", 37.5)]
        [InlineData("ASD", 25.0)]
        public void CondensedNamesTheApplicableStateWithTheSmallestStrength(string method, double expected)
        {
            // Expected values trace as 0.75 × 50 = 37.5 for LRFD and 50 / 2.0 = 25 for ASD. Both
            // fall below the 750 and 500 of the untouched states.
            ShearConnectionsModel m = Design("Double-Angle", "B-B", method);
            m.Calculations.Rn_beamHoleBearing = 50;
            m.Calculations.Rn_weldShearSupport = 1; // no welds in B-B: not applicable, must not govern
            string name = null;
            double min = 0, phi = 0, omega = 0, rn = 0;
            using (var bitmap = new Bitmap(600, 1000))
            using (Graphics g = Graphics.FromImage(bitmap))
                new CondensedService().Condensed(m, g, 0, -200, 96, ref name, ref min, ref phi, ref omega, ref rn);
            Assert.Equal("Beam Bearing at Bolt Holes", name);
            Assert.Equal(expected, min, 6);
            // Rn, phi and omega come back as the governing state's raw values, separate from the
            // factored minimum.
            Assert.Equal(50, rn);
            Assert.Equal(0.75, phi);
            Assert.Equal(2.0, omega);
        }

        [Fact]
        public void DetailedNamesTheControllingStateAndReturnsItsLength()
        {
            ShearConnectionsModel m = Design("Single-Plate", "W-B", "LRFD");
            m.Calculations.Rn_plateFlexuralLocalBuckling = 40;
            m.Calculations.Rn_supportHoleBearing = 2; // support welded: not applicable
            string name = null;
            double min = 0, phi = 0, omega = 0, rn = 0;
            int end = 0, length = 0;
            using (var bitmap = new Bitmap(600, 800))
            using (Graphics g = Graphics.FromImage(bitmap))
                new DetailedService().Detailed(m, g, 0, 0, 96, ref end, ref length, ref name, ref min, ref phi, ref omega, ref rn);
            Assert.Equal("Plate Flexural Local Buckling", name);
            // 0.75 × 40 = 30 governs. The support bearing value of 2 would give 1.5 but is
            // skipped.
            Assert.Equal(30, min, 6);
            Assert.True(end > 1000);
            // The returned length is the sheet's end position plus 60.
            Assert.Equal(end + 60, length);
        }

        [Fact]
        public void SheetsOfADesignNotYetCalculatedShowNoNaNOrInfinity()
        {
            // A fresh model has no calculated results. Any division by zero or an empty minimum
            // would surface as NaN or infinity text in a cell.
            var m = new ShearConnectionsModel();
            LimitState controlling;
            foreach (Sheet s in new[] { CondensedService.Build(m, out controlling), DetailedService.Build(m, out controlling) })
                Assert.DoesNotContain(s.Rows.SelectMany(r => r.Cells), c => c.Text.Contains("NaN") || c.Text.Contains("∞") || c.Text.Contains("Infinity"));
        }

        /// <summary>Prints pages as PrintDocument does until one says no more follow; the page count.</summary>
        private static int Print(Action<PrintPageEventArgs> printPage)
        {
            // Each page gets a new bitmap and Graphics, as PrintDocument hands out a fresh surface
            // per page. The loop stops at 9 pages and returns 10, so a report that never clears
            // HasMorePages fails the count instead of looping forever.
            for (int pages = 1; pages < 10; pages++)
                using (var bitmap = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    // The page bounds of 850 by 1100 at 100 units per inch form a Letter page. The
                    // margin bounds sit 100 units inside each edge.
                    var e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    printPage(e);
                    if (!e.HasMorePages)
                        return pages;
                }
            return 10;
        }

        [Fact]
        public void CondensedReportHasTwoPages()
        {
            ShearConnectionsModel m = Design("Double-Angle", "B-B", "LRFD");
            var report = new CondensedReportService();
            string name = null;
            double min = 0, phi = 0, omega = 0, rn = 0;
            int page = 1;
            // TotalPages is set before printing, as the form does when a print begins.
            m.GlobalVariables.TotalPages = 2;
            Assert.Equal(2, Print(e =>
            {
                report.Header(e, m);
                // The ref page counter picks the method. Page1 moves it to 2, and after Page2 it
                // reaches 3, as the final assertion checks.
                if (page == 1)
                    report.Page1(e, m, ref page, ref name, ref min, ref phi, ref omega, ref rn);
                else
                    report.Page2(e, m, ref page);
            }));
            Assert.Equal(3, page);
        }

        [Theory]
        [InlineData("y", 0)]
        [InlineData("n", 0)]
        [InlineData("n", 5)]
        public void DetailedReportHasThePagesBeginPrintCountsAndEndsWithTheSheet(string preCombined, int total)
        {
            ShearConnectionsModel m = Design("Single-Plate", "W-B", "LRFD");
            m.Loads.PreCombined = preCombined;
            // Thirteen combinations give the combinations page something to list.
            m.CombinationsVariables.NumberOfCombs = 13;
            string name = null;
            double min = 0, phi = 0, omega = 0, rn = 0;
            int end = 0, length = 0, page = 1;
            using (var bitmap = new Bitmap(600, 800))
            using (Graphics g = Graphics.FromImage(bitmap))
                new DetailedService().Detailed(m, g, 0, 0, 96, ref end, ref length, ref name, ref min, ref phi, ref omega, ref rn);
            // The sheet's end position is kept so the four-page case can check that the report
            // finishes at the same point.
            int sheetEnd = end;
            // as printDocument1_BeginPrint
            m.GlobalVariables.TotalPages = total > 0 ? total : (preCombined == "y" ? length - 500 - 1890 : length - 900 - 1450) < 220 ? 4 : 5;
            var report = new DetailedReportService();
            int pages = Print(e =>
            {
                report.Header(e, m);
                // Page 5 has its own method without the sheet refs. Pages 1 to 4 index the array
                // at page − 1, so a counter outside 1 to 5 would throw.
                if (page == 5)
                    report.Page50(e, m, ref page);
                else
                    new Action[]
                    {
                        () => report.Page10(e, m, ref page, ref end, ref name, ref min, ref phi, ref omega, ref rn),
                        () => report.Page20(e, m, ref page, ref end, ref name, ref min, ref phi, ref omega, ref rn),
                        () => report.Page30(e, m, ref page, ref end, ref name, ref min, ref phi, ref omega, ref rn),
                        () => report.Page40(e, m, ref page, ref end, ref name, ref min, ref phi, ref omega, ref rn),
                    }[page - 1]();
            });
            Assert.Equal(m.GlobalVariables.TotalPages, pages);
            // Each page method advances the counter once, so it ends one past the last printed
            // page.
            Assert.Equal(pages + 1, page);
            if (pages == 4)
                Assert.Equal(sheetEnd, end);
        }
    }
}
