/*
 * Checks the graph pictures built by GraphServices. Each must have a fixed pixel size at 96 DPI
 * and not be blank. On the form, each picture must match its panel and must redraw when the bolt
 * rows change.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ShearConnectionsManager.Models;
using ShearConnectionsManager.Services;
using Xunit;

namespace Connections.Tests
{
    /// <summary>The Graph tab's pictures: each the size of its panel, drawn, and following the design.</summary>
    public class GraphTests
    {
        /// <summary>
        /// Flattens the bitmap row by row into ARGB integers, where index i maps to x = i % Width
        /// and y = i / Width. A 240×240 picture gives 57,600 values.
        /// </summary>
        private static int[] Pixels(Image image)
        {
            Bitmap bitmap = (Bitmap)image;
            return Enumerable.Range(0, bitmap.Width * bitmap.Height).Select(i => bitmap.GetPixel(i % bitmap.Width, i / bitmap.Width).ToArgb()).ToArray();
        }

        [Theory]
        [InlineData("Single-Angle")]
        [InlineData("Double-Angle")]
        [InlineData("Single-Plate")]
        [InlineData("Tee")]
        public void EachGraphIsItsPanelsSizeAndDrawn(string connectionType)
        {
            ShearConnectionsModel model = new ShearConnectionsModel();
            model.Geometry.ConnectionType = connectionType;
            GraphServices graphs = new GraphServices();
            double phi_Rn_Min = 40;
            // Graph7 takes phi_Rn_Min by reference, so it needs a local variable. Its starting
            // value here is 40.
            Image[] images = { graphs.Graph4(model, 96), graphs.Graph5(model, 96), graphs.Graph5a(model, 96), graphs.Graph5b(model, 96), graphs.Graph6(model, 96), graphs.Graph7(model, 96, ref phi_Rn_Min) };
            // Sizes pair with the images by position: Graph4, 5, 5a and 5b are 240×240, Graph6 is
            // 240×180 and Graph7 is 270×180.
            Size[] sizes = { new Size(240, 240), new Size(240, 240), new Size(240, 240), new Size(240, 240), new Size(240, 180), new Size(270, 180) };
            for (int i = 0; i < images.Length; i++)
            {
                Assert.Equal(sizes[i], images[i].Size);
                // Not blank: a good part of the picture differs from its commonest colour, the ground.
                int[] pixels = Pixels(images[i]);
                int ground = pixels.GroupBy(p => p).OrderByDescending(g => g.Count()).First().Key;
                // More than a fiftieth of the pixels must differ from the ground colour. For
                // 240×240 that means over 1,152 pixels.
                Assert.True(pixels.Count(p => p != ground) > pixels.Length / 50, "image " + i);
            }
        }

        [Fact]
        public void MoreBoltRowsChangeTheElevationOnTheForm()
        {
            // Passing a CalculationResult opens the form with those settings instead of going
            // through Program.NewCalculation.
            Connections form = FormHarness.Open(new CalculationResult { first = "y", unitsGlobal = "us", calcName = "Graph" });
            ShearConnectionsModel model = form.Model();
            Assert.Equal(form.Get<Panel>("panelGraphElev").Size, model.GraphImages.GraphImage4.Size);
            Assert.Equal(form.Get<Panel>("panelGraphSection").Size, model.GraphImages.GraphImage5.Size);
            Assert.Equal(form.Get<Panel>("panelGraphPlan").Size, model.GraphImages.GraphImage6.Size);
            Assert.Equal(form.Get<Panel>("panelDesignSummary").Size, model.GraphImages.GraphImage7.Size);
            int[] before = Pixels(model.GraphImages.GraphImage4);

            // Setting Value raises the control's change handling, and DoEvents lets the redraw
            // finish before the pixels are compared.
            form.Get<NumericUpDown>("numericUpDownBoltRows").Value = model.Geometry.BoltRows + 1;
            Application.DoEvents();

            Assert.NotEqual(before, Pixels(model.GraphImages.GraphImage4));
            form.Close();
        }
    }
}
