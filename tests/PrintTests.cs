/*
 * Checks the form's two print documents by rendering each into a preview controller, counting
 * pages and making sure every page carries some ink. It also drives the print menu handlers.
 * Printing sends nothing until the model's Demo value is "n", and the preview dialog's toolbar has
 * no Print button.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Connections.Tests
{
    public class PrintTests
    {
        [Fact]
        public void ReportsPrintTheirPageCountsAndEachPageDraws()
        {
            Connections form = FormHarness.Open();

            // The condensed document always yields two pages, while the detailed one yields four
            // or five, and that count must match the model's TotalPages.
            Assert.Equal(2, PreviewPages(form, "printDocument"));
            int detailed = PreviewPages(form, "printDocument1");
            Assert.InRange(detailed, 4, 5);
            Assert.Equal(form.Model().GlobalVariables.TotalPages, detailed);
            form.Close();
        }

        [Fact]
        public void PrintSendsNothingUnlessLicensedAndThePreviewOffersNoPrintButton()
        {
            Connections form = FormHarness.Open();
            PrintDocument document = form.Get<PrintDocument>("printDocument");
            // A preview controller keeps the print from reaching a printer while still raising
            // PrintPage, so the counter below sees each page.
            document.PrintController = new PreviewPrintController();
            int printed = 0;
            document.PrintPage += (sender, e) => printed++;

            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // With the model's default Demo value the click raises no PrintPage event and the
                // dialog answerer records a dialog whose text starts with "Print_Preview".
                form.Call("printToolStripMenuItem1_Click", form, System.EventArgs.Empty);
                Assert.Equal(0, printed);
                Assert.Contains(answerer.Seen, s => s.StartsWith("Print_Preview"));

                form.Model().GlobalVariables.Demo = "n";
                form.Call("printToolStripMenuItem1_Click", form, System.EventArgs.Empty);
                // Once Demo is "n" the same click prints both pages of the condensed document.
                Assert.Equal(2, printed);

                form.Call("printPreviewToolStripMenuItem1_Click", form, System.EventArgs.Empty);
                Assert.Contains(answerer.Seen, s => s.StartsWith("PrintPreviewDialog"));
            }
            // The first control of the preview dialog is cast to its ToolBar so its buttons can be
            // checked by tooltip.
            ToolBar toolBar = (ToolBar)form.Get<PrintPreviewDialog>("dlgPrintPreview").Controls[0];
            Assert.DoesNotContain(toolBar.Buttons.Cast<ToolBarButton>(), button => button.ToolTipText == "Print");
            form.Close();
        }

        private static int PreviewPages(Connections form, string name)
        {
            PreviewPrintController controller = new PreviewPrintController();
            PrintDocument document = form.Get<PrintDocument>(name);
            document.PrintController = controller;
            // Print runs the document's handlers into the controller; GetPreviewPageInfo then
            // returns one image per page.
            document.Print();
            PreviewPageInfo[] pages = controller.GetPreviewPageInfo();
            foreach (PreviewPageInfo page in pages)
            {
                Bitmap bitmap = new Bitmap(page.Image);
                // Samples a 100 by 100 grid across the page, and at least one sampled pixel must
                // be ink. For example, i = 250 reads the pixel at 50% of the width and 2% of the
                // height.
                Assert.Contains(Enumerable.Range(0, 10000), i => IsInk(bitmap.GetPixel(bitmap.Width * (i % 100) / 100, bitmap.Height * (i / 100) / 100)));
            }
            return pages.Length;
        }

        private static bool IsInk(Color color)
        {
            // A pixel counts as ink only if it is not transparent and not pure white; comparing
            // ARGB values avoids the named-colour inequality of Color.Equals.
            return color.A > 0 && color.ToArgb() != Color.White.ToArgb();
        }
    }
}
