/*
 * Opens the main form through the test harness and checks how it starts. One test covers the first
 * launch, where a missing-defaults dialog is answered and a new calculation appears. The other
 * hands in a saved calculation result and checks that it drives the model and comes back unchanged
 * after close.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Connections.Tests
{
    public class StartTests
    {
        [Fact]
        public void NewCalculationOpensAfterTheMissingDefaultsWarning()
        {
            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                Connections form = FormHarness.Open(answerer: answerer);

                // The answerer records an "Open File" dialog on the way in. The form still ends up
                // visible with a new calculation.
                Assert.Contains(answerer.Seen, s => s.Contains("Open File"));
                Assert.True(form.Visible);
                Assert.Equal("n", form.Get<string>("loadEvent"));
                Assert.Equal("Shear Connection 1 - ALNORIO STEEL - Shear Connection Design", form.Text);
                // The path held in fileredo must point at an existing file once startup completes.
                Assert.True(File.Exists(form.Get<string>("fileredo")));
                Assert.Equal(4, form.Get<TabControl>("tabControlInput").TabCount);
                Assert.Equal(4, form.Get<TabControl>("tabControlOutput").TabCount);
                form.Close();
            }
        }

        [Fact]
        public void ReopenedDesignComesBackUnchangedWhenClosed()
        {
            // Setting first to "n" marks the result as a saved design rather than a new
            // calculation.
            CalculationResult saved = new CalculationResult { first = "n", unitsGlobal = "us", calcName = "Saved" };
            saved.connectionType = "Single-Plate";
            saved.plateBeamConn = "Bolted";
            saved.boltRows = 4;
            saved.plateThickness = 0.5;
            saved.verticalLoad_Dead = 22;
            saved.BeamDesignation = "W16X31";
            saved.depth = 15.9;

            // The saved connection type must reach the model's geometry.
            Connections form = FormHarness.Open(saved);
            Assert.Equal("Single-Plate", form.Model().Geometry.ConnectionType);
            form.Close();

            // Closing keeps the same object as the form's result. Its fields must read back
            // exactly as set, so the round trip through the form loses or alters none of them.
            Assert.Same(saved, form.calcResult);
            Assert.Equal("Single-Plate", saved.connectionType);
            Assert.Equal(4, saved.boltRows);
            Assert.Equal(0.5, saved.plateThickness);
            Assert.Equal(22, saved.verticalLoad_Dead);
            Assert.Equal("W16X31", saved.BeamDesignation);
            Assert.Equal(15.9, saved.depth);
        }
    }
}
