/*
 * Drives the main form through FormHarness as a user would, typing into boxes, calling leave
 * handlers and switching tabs, then checks that the model's loads, geometry and calculation arrays
 * follow. Each test opens its own form, reads results through the private model and closes the
 * form at the end. Dialogs raised by refused input are caught by a DialogAnswerer, and the test
 * counts the entries in its Seen list.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ShearConnectionsManager.Models;
using Xunit;

namespace Connections.Tests
{
    /// <summary>Edits recalculate, and the sheets follow the results.</summary>
    public class EditTests
    {
        [Fact]
        public void TypedLoadRecalculatesAndAnEmptyBoxIsRefused()
        {
            Connections form = FormHarness.Open();
            Calculations results = form.Model().Calculations;
            // The demand is read from row P_MaxIndex and column StepIndex of P, and later asserts
            // compare against this same cell.
            double before = results.P[results.P_MaxIndex, results.StepIndex];

            form.Type("textBoxDead", "40");
            Assert.Equal(40, form.Model().Loads.P_Dead);
            // With dead 40 and live 5, the factored demand is 1.2×40 + 1.6×5 = 56. results was
            // fetched before the edit, so the recalculation must update that same Calculations
            // object.
            Assert.Equal(1.2 * 40 + 1.6 * 5, results.P[results.P_MaxIndex, results.StepIndex], 6);
            Assert.NotEqual(before, results.P[results.P_MaxIndex, results.StepIndex]);

            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                // An empty box must raise a message box and leave the stored live load at its
                // earlier 5.
                form.Type("textBoxLive", "");
                Assert.Contains(answerer.Seen, s => s.StartsWith("MessageBoxForm"));
            }
            Assert.Equal(5, form.Model().Loads.P_Live);
            // Typing 5 back leaves the live box holding a valid value before the form closes.
            form.Type("textBoxLive", "5");
            form.Close();
        }

        [Fact]
        public void EveryNumberBoxLeftWithALoneSeparatorIsRefusedWithTheMessage()
        {
            Connections form = FormHarness.Open();
            Calculations results = form.Model().Calculations;
            double before = results.P[results.P_MaxIndex, results.StepIndex];
            // Counts the private textBox…_Leave methods. The test expects exactly one refusal
            // message per handler, so every numeric box needs its own leave handler.
            int handlers = typeof(Connections).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance).Count(m => m.Name.StartsWith("textBox") && m.Name.EndsWith("_Leave"));
            // Control.OnLeave raises the Leave event, so whatever handler is wired to the box runs
            // without the test naming it.
            MethodInfo onLeave = typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance);

            using (DialogAnswerer answerer = new DialogAnswerer())
            {
                foreach (FieldInfo field in typeof(Connections).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(TextBox)))
                {
                    TextBox box = (TextBox)field.GetValue(form);
                    string text = box.Text;
                    double number;
                    // Boxes whose text does not parse as a number in the current culture are
                    // skipped, so only numeric boxes get the lone separator.
                    if (!double.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                        continue;
                    // A lone decimal separator ("." or "," by culture) does not parse as a number,
                    // so the handler has to refuse it.
                    box.Text = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    onLeave.Invoke(box, new object[] { EventArgs.Empty });
                    // The original text goes back after the leave, so each box is tried against an
                    // unchanged design.
                    box.Text = text;
                }
                Assert.Equal(handlers, answerer.Seen.Count(s => s.StartsWith("MessageBoxForm")));
            }
            // Refused input must not recalculate, so the demand stays equal to before.
            Assert.Equal(before, results.P[results.P_MaxIndex, results.StepIndex]);
            form.Close();
        }

        [Fact]
        public void ChoosingTheSinglePlateRecalculatesAsWeldedBolted()
        {
            Connections form = FormHarness.Open();
            Assert.Equal("B-B", form.Model().Calculations.ConnectionCondition);

            // Index 2 of the connection-type tabs is the single plate. The change from B-B to W-B
            // and the connector Plate come only from the tab's selection handling.
            form.Get<TabControl>("tabControlConnectionType").SelectedIndex = 2;

            Assert.Equal("Single-Plate", form.Model().Geometry.ConnectionType);
            Assert.Equal("W-B", form.Model().Calculations.ConnectionCondition);
            Assert.Equal("Plate", form.Model().Calculations.Connector);
            form.Close();
        }

        [Fact]
        public void SheetsNameTheStateTheResultsSayGovernsAfterADesignChange()
        {
            Connections form = FormHarness.Open();
            form.Type("textBoxBoltSpacing", "2.5");
            form.Get<TabControl>("tabControlOutput").SelectedIndex = 1;
            // DoEvents lets the tab change's queued work run before the private
            // controllingLimitState field is read.
            Application.DoEvents();
            string condensed = form.Get<string>("controllingLimitState");
            form.Get<TabControl>("tabControlOutput").SelectedIndex = 2;
            Application.DoEvents();

            Calculations results = form.Model().Calculations;
            double governing = form.Get<double>("phi_Rn_Min");
            double demand = results.P[results.P_MaxIndex, results.StepIndex];
            Assert.Equal(2.5, form.Model().Geometry.BoltVerticalSpacing);
            Assert.Equal("Beam Bearing at Bolt Holes", condensed);
            Assert.Equal(condensed, form.Get<string>("controllingLimitState"));
            // The ratio is demand over phi_Rn_Min, which ties beam bearing at the bolt holes to
            // the minimum capacity the sheets use.
            Assert.Equal(demand / governing, results.Ratio_beamHoleBearing[results.P_MaxIndex, results.StepIndex], 6);
            // A detailedLength over 1000 shows that the detailed sheet was actually built.
            Assert.True(form.Get<int>("detailedLength") > 1000);
            form.Close();
        }
    }
}
