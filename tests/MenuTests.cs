/*
 * Drives the form's menus, buttons and dialogs: section picks from the steel database, load steps
 * and combinations, default criteria, unit conversions, undo and redo, the clipboard, the project
 * manager, exit and the help menu. While the test's action blocks in a modal call, a
 * DialogAnswerer timer runs a callback that fills the dialog's private controls and calls its OK
 * handler. Results are then read back through private fields and the model.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ShearConnectionsManager.Models;
using Xunit;

namespace Connections.Tests
{
    public class MenuTests
    {
        /// <summary>
        /// Opens the form from a CalculationResult with first set to "y", using unitsGlobal to
        /// choose the unit system.
        /// </summary>
        private static Connections Open(string units)
        {
            return FormHarness.Open(new CalculationResult { first = "y", unitsGlobal = units });
        }

        private static void Click(Connections form, string item)
        {
            // Invokes the protected OnClick of the menu item or button stored in the named field,
            // so its Click handlers run as if it were clicked.
            form.Get<object>(item).Call("OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// The answerer lives only while the action runs. Its timer ticks inside the modal loop, so
        /// the callback runs on the UI thread while the dialog is open.
        /// </summary>
        private static void Answer(Func<Form, DialogResult> answer, Action action)
        {
            using (new DialogAnswerer { Answer = answer })
                action();
        }

        private static string[] Texts(Connections form, params string[] controls)
        {
            return controls.Select(c => form.Get<Control>(c).Text).ToArray();
        }

        /// <summary>
        /// Returns the dialog's tab captions joined by commas. It then selects the section on the
        /// first page whose list holds it, taking each page's first control as its ListBox.
        /// </summary>
        private static string Pick(Connections form, string button, string section)
        {
            string pages = null;
            Answer(d =>
            {
                TabControl tabs = ((Steel_db.Form1)d).tabControl;
                pages = string.Join(",", tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(p => ((ListBox)p.Controls[0]).Items.Contains(section));
                ((ListBox)tabs.SelectedTab.Controls[0]).SelectedItem = section;
                // buttonOK_Click sets the dialog's DialogResult, and returning it ends the modal
                // call with that result.
                d.Call("buttonOK_Click", null, EventArgs.Empty);
                return d.DialogResult;
            }, () => Click(form, button));
            return pages;
        }

        [Theory]
        [InlineData("us", "W16X31", 15.9, 375, "W10X54", 10.1, "WT6X13", 6.11)]
        [InlineData("si", "W410X46.1", 40.4, 15600, "W250X80", 25.7, "WT155X19.3", 15.5)]
        public void BeamSupportAndTeePickedFromTheDatabase(string units, string beam, double d, double ix, string support, double supportD, string tee, double teeD)
        {
            Connections form = Open(units);
            SectionProperties p = form.Model().Properties;
            // The beam picker also lists channels (C, MC), the support picker lists only W, M, S
            // and HP, and the tee picker lists only WT.
            Assert.Equal("W,M,S,HP,C,MC", Pick(form, "buttonBeamAISC", beam));
            Assert.Equal("W,M,S,HP", Pick(form, "buttonSupportAISC", support));
            Assert.Equal("WT", Pick(form, "buttonTeeAISC", tee));
            Assert.Equal(new[] { beam, support, tee }, Texts(form, "labelBeamDesignation", "labelSupportDesignation", "labelTeeDesignation"));
            double[] values = { p.Depth, p.Ix, p.Depth_support, p.Depth_tee, form.Get<BeamShapeW>("_beamShapeW").Depth };
            // Depth appears twice, so the model's properties and the private _beamShapeW must
            // agree after the pick. Rounding to 6 places absorbs unit conversion.
            Assert.Equal(new[] { d, ix, supportD, teeD, d }, values.Select(v => Math.Round(v, 6)));
            form.Close();
        }

        /// <summary>
        /// Setting SelectedIndex does not raise SelectionChangeCommitted, so the test raises it by
        /// hand to run the step-change handler.
        /// </summary>
        private static void Step(Connections form, string load, int step)
        {
            form.Get<ComboBox>("comboBox_" + load + "Steps").SelectedIndex = step;
            form.Get<ComboBox>("comboBox_" + load + "Steps").Call("OnSelectionChangeCommitted", EventArgs.Empty);
        }

        [Fact]
        public void LoadStepsDesignMethodAndCombinations()
        {
            Connections form = FormHarness.Open();
            ShearConnectionsModel m = form.Model();
            Calculations c = m.Calculations;
            Step(form, "wind", 2);
            form.Type("textBoxWind", "99");
            Step(form, "seismic", 5);
            form.Type("textBoxSeismic", "3");
            // The typed 99 lands only in wind step 2, so step 0 stays 0. The seismic 3 lands at
            // step 5, and StepIndex stays at 2.
            Assert.Equal((99.0, 0.0, 3.0, 2), (m.Loads.P_WindImport[2], m.Loads.P_WindImport[0], m.Loads.P_SeismicImport[5], c.StepIndex));
            Step(form, "wind", 0);
            // Going back to wind step 0 shows its stored zero, formatted to one decimal.
            Assert.Equal("0.0", form.Get<TextBox>("textBoxWind").Text);
            double lrfd = c.Ratio_boltRupture[c.P_MaxIndex, c.StepIndex];
            form.Get<RadioButton>("radioButtonASD").Checked = true;
            // Switching to ASD must recompute the bolt rupture ratio at the governing cell.
            Assert.Equal(("ASD", true), (m.Loads.DesignMethod, lrfd != c.Ratio_boltRupture[c.P_MaxIndex, c.StepIndex]));
            Answer(d =>
            {
                // radioCodes[3] is the user-defined code. F1 is kept as the text "0.2", the first
                // service factor becomes 1.3, and StepIndex resets to 0.
                d.Get<RadioButton[]>("radioCodes")[3].Checked = true;
                d.Get<TextBox>("textBoxF1").Text = "0.2";
                d.Get<DataGridView>("gridService").Rows[0].Cells[0].Value = "1.3";
                d.Call("buttonOK_Click", null, EventArgs.Empty);
                return d.DialogResult;
            }, () => Click(form, "buttonCombinations"));
            Assert.Equal(("User-defined", "0.2", 1.3, 0), (m.CriteriaVariables.CombinationsCode, m.CombinationsVariables.F1, m.CombinationsVariables.ServiceFactors_UserDefined[0, 0], c.StepIndex));
            // The menu item opens the same dialog as the button. Cancel must discard the radio
            // change, so the code stays user-defined.
            Answer(d => { d.Get<RadioButton[]>("radioCodes")[1].Checked = true; return DialogResult.Cancel; }, () => Click(form, "combinationsToolStripMenuItem"));
            Assert.Equal("User-defined", m.CriteriaVariables.CombinationsCode);
            form.Get<RadioButton>("radioButtonPreCombined").Checked = true;
            // Pre-combined loads leave a single row (P_MaxIndex 0), hide the load-case tabs and
            // disable the combinations button.
            Assert.Equal(("y", 0, false, false), (m.Loads.PreCombined, c.P_MaxIndex, form.Get<Control>("tabControlLoadCases").Visible, form.Get<Control>("buttonCombinations").Enabled));
            form.Close();
        }

        [Fact]
        public void CriteriaSavedAsDefaultAreReadByTheNextDesign()
        {
            Connections form = FormHarness.Open();
            try
            {
                Answer(d =>
                {
                    // The chained assignment sets both boxes. checkBoxSaveDefault asks for the
                    // criteria to be written to the defaults file that the next form reads.
                    d.Get<CheckBox>("checkBoxNeglectBoltsEccBeamSinglePlate").Checked = d.Get<CheckBox>("checkBoxSaveDefault").Checked = true;
                    d.Get<RadioButton>("radioButton_CSA_19").Checked = d.Get<RadioButton>("radioButton_CSA_19_Comb").Checked = true;
                    d.Get<Button>("button1").PerformClick();
                    return DialogResult.OK;
                }, () => Click(form, "toolStripMenuItem1"));
                // The first form closes before the next opens, so the next design reads the file
                // the dialog wrote.
                form.Close();
                Connections next = FormHarness.Open();
                next.Close();
                CriteriaVariables c = next.Model().CriteriaVariables;
                Assert.Equal(("y", "CSA S16-19", "CSA S16-19"), (c.NeglectBoltsEccBeamSinglePlate, c.SteelCode, c.CombinationsCode));
                // Each criterion keeps its place in the defaults file.
                PropertyInfo[] criteria = typeof(CriteriaVariables).GetProperties();
                // Writes "c0", "c1" and so on into every property, which must therefore be
                // strings. Reading them back in the same order shows each criterion returns to its
                // own slot.
                for (int i = 0; i < criteria.Length; i++)
                    criteria[i].SetValue(c, "c" + i);
                next.Call("SaveInitial");
                next = FormHarness.Open();
                next.Close();
                Assert.Equal(criteria.Select((p, i) => "c" + i), criteria.Select(p => p.GetValue(next.Model().CriteriaVariables)));
            }
            finally
            {
                // The defaults file is deleted even when an assert fails, so later tests start
                // from the built-in defaults.
                File.Delete(form.Get<string>("fileInitial"));
            }
        }

        private static void Units(Connections form, string units)
        {
            // Casts the dialog to the Units form and sets selectedUnits to the code passed in.
            Answer(d => { ((UnitSystem.Units)d).selectedUnits = units; return DialogResult.OK; }, () => Click(form, "unitsToolStripMenuItem"));
        }

        [Fact]
        public void UnitsDialogConvertsBothWaysAndRenamesSections()
        {
            string[] shown = { "textBoxBeamGap", "labelBeamGapUnits", "textBoxBeamFy", "labelBeamFyUnits", "labelBeamDesignation", "labelSupportDesignation", "labelTeeDesignation" };
            Connections form = FormHarness.Open();
            Units(form, "si");
            // US to SI turns the 0.75 in gap into 1.91 cm (0.75 × 2.54 = 1.905) and Fy 50 ksi into
            // 344.7 MPa. It also swaps in metric section names.
            Assert.Equal(new[] { "1.91", "cm", "344.7", "MPa", "W310X38.7", "W360X79", "WT125X22.4" }, Texts(form, shown));
            Units(form, "us");
            Assert.Equal(new[] { "0.75", "in", "50.0", "ksi", "W12X26", "W14X53", "WT5X15" }, Texts(form, shown));
            // An edit after a change of units undoes to the converted design.
            Units(form, "me");
            form.Type("textBoxAngleLegOnSupportDim", "12");
            Click(form, "undoToolStripMenuItem");
            // The leg of 4 in converts to 10.16 cm, and undo must return to that converted value
            // rather than the typed 12.
            Assert.Equal("10.16", form.Get<TextBox>("textBoxAngleLegOnSupportDim").Text);
            form.Close();
        }

        [Theory]
        [InlineData("US", "SI")]
        [InlineData("US", "ME")]
        [InlineData("SI", "ME")]
        public void UnitConversionThereAndBackReturnsEveryValue(string from, string to)
        {
            Connections form = FormHarness.Open();
            ShearConnectionsModel m = form.Model();
            // Collects every double property of the model parts and the four private shape
            // objects. Each gets a distinct value 1 + 0.37i, so any two swapped fields would show.
            var values = new object[] { m.Geometry, m.Materials, m.Loads, m.Properties }.Concat("_supportShapeW _supportShapeHSS _beamShapeW _beamShapeHSS".Split(' ').Select(form.Get<object>))
                .SelectMany(o => o.GetType().GetProperties().Where(p => p.PropertyType == typeof(double)).Select(p => new { o, p })).ToList();
            for (int i = 0; i < values.Count; i++)
                values[i].p.SetValue(values[i].o, 1 + 0.37 * i);
            for (int i = 0; i < 12; i++)
                m.Loads.P_WindImport[i] = m.Loads.P_SeismicImport[i] = 2 + i;
            // Reads all twelve wind steps but only the first six seismic steps, adding 18 step
            // loads to the property values.
            Func<double[]> read = () => values.Select(v => (double)v.p.GetValue(v.o)).Concat(m.Loads.P_WindImport).Concat(m.Loads.P_SeismicImport.Take(6)).ToArray();
            double[] before = read();
            form.Call("Convert" + from + "to" + to);
            double[] there = read();
            form.Call("Convert" + to + "to" + from);
            // All but lengths (cm in SI and metric) change.
            bool cm = from != "US" && to != "US";
            Assert.Equal(values.Select(v => !cm || v.o is Materials || v.o is Loads).Concat(Enumerable.Repeat(true, 18)), before.Select((v, i) => there[i] != v));
            // The round trip must bring every value back to 9 decimals.
            Assert.Equal(before.Select(v => Math.Round(v, 9)), read().Select(v => Math.Round(v, 9)));
            form.Close();
        }

        [Fact]
        public void UndoThenRedoAndCopyPaste()
        {
            Connections form = Open("si");
            Geometry g = form.Model().Geometry;
            var values = new object[] { g, form.Model().Materials }.SelectMany(o => o.GetType().GetProperties().Where(p => p.PropertyType == typeof(double)).Select(p => new { o, p })).ToList();
            Func<double[]> read = () => values.Select(v => Math.Round((double)v.p.GetValue(v.o), 9)).ToArray();
            double[] loaded = read(), phi = { form.Get<double>("phi_Rn_Min") };
            // Every Geometry and Materials value is shifted by 1.5 before SaveUndo records the
            // design, so undo and redo move between the loaded and shifted states.
            values.ForEach(v => v.p.SetValue(v.o, (double)v.p.GetValue(v.o) + 1.5));
            form.Call("SaveUndo");
            Click(form, "undoToolStripMenuItem");
            // The file keeps 16.
            Assert.Equal(16, read().Where((v, i) => v == loaded[i]).Count());
            Click(form, "redoToolStripButton");
            Assert.Equal(loaded.Select(v => Math.Round(v + 1.5, 9)), read());
            // Redo must also recalculate, so phi_Rn_Min moves away from its loaded value.
            Assert.NotEqual(phi[0], form.Get<double>("phi_Rn_Min"));
            form.ActiveControl = form.Get<TextBox>("textBoxAngleLegOnSupportDim");
            Click(form, "copyToolStripMenuItem");
            form.ActiveControl = form.Get<TextBox>("textBoxAngleLegOnBeamDim");
            Click(form, "pasteToolStripButton");
            // Copy takes the active box's text, and paste writes it into the newly active box and
            // into the model, where it becomes 11.66.
            Assert.Equal(("11.66", 11.66), (form.ActiveControl.Text, g.AngleLegOnBeamDim));
            form.Close();
        }

        [Fact]
        public void ProjectManagerGetsTheDesignBackAndExitAsksFirst()
        {
            Connections form = FormHarness.Open();
            form.Type("textBoxAngleLegOnSupportDim", "5");
            // Going to the project manager disposes the form and writes the design into
            // calcResult, with first set to "n".
            Click(form, "goToProjectManagerToolStripMenuItem");
            CalculationResult saved = form.calcResult;
            Assert.Equal((true, "n", 5.0), (form.IsDisposed, saved.first, saved.angleLegOnSupportDim));
            // Reopening from the saved result shows the leg with two decimals.
            form = FormHarness.Open(saved);
            Assert.Equal("5.00", form.Get<TextBox>("textBoxAngleLegOnSupportDim").Text);
            string asked = null;
            // Cancelling the prompt titled Exit leaves the form open.
            Answer(d => { asked = d.Text; return DialogResult.Cancel; }, () => Click(form, "exitToolStripMenuItem"));
            Assert.Equal((false, "Exit"), (form.IsDisposed, asked));
            form.Type("textBoxAngleLegOnSupportDim", "6");
            Answer(d => DialogResult.OK, () => Click(form, "exitToolStripMenuItem"));
            Application.DoEvents();
            // Confirming exit disposes the form and saves the edited 6 into the same
            // CalculationResult object.
            Assert.Equal((true, 6.0), (form.IsDisposed, saved.angleLegOnSupportDim));
        }

        [Fact]
        public void HelpMenuShowsAboutAndHelpAndStartsTheUpdater()
        {
            string folder = Path.GetDirectoryName(typeof(Connections).Assembly.Location), shown = null, updater = null;
            // appPath points at the test assembly's folder, so the updater path is built there.
            typeof(Connections).GetField("appPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, folder);
            Connections form = FormHarness.Open(new CalculationResult { first = "y", unitsGlobal = "us", companyName = "Acme", key = "K-1", version = "6.0" });
            Answer(d => { shown += d is AboutBox.About a ? a.companyName + a.License + a.version : d.GetType().Name; return DialogResult.OK; },
                () => { Click(form, "aboutToolStripMenuItem"); Click(form, "helpToolStripButton"); });
            // The About box joins company name, licence and version, and Help opens a message box.
            Assert.Equal("AcmeK-16.0MessageBoxForm", shown);
            Click(form, "checkForUpdates");
            // This is the command line the updater is expected to start with, including the form's
            // window handle.
            string expected = Path.Combine(folder, "twux.exe") + " /w:" + form.Handle + " https://updates.example/webupdate/Steel6-Setup.txt";
            // Reads a process's command line from /proc, where arguments are NUL-separated. An
            // unreadable entry gives an empty string.
            Func<string, string> args = p => { try { return File.ReadAllText(p + "/cmdline").Replace('\0', ' '); } catch (IOException) { return ""; } };
            // Polls up to 50 times, 100 ms apart (about 5 s), for a process whose command line
            // holds the expected one, then kills that process.
            for (int i = 0; i < 50 && updater == null; i++, Thread.Sleep(100))
                updater = Directory.GetDirectories("/proc").FirstOrDefault(p => args(p).Contains(expected));
            System.Diagnostics.Process.GetProcessById(int.Parse(Path.GetFileName(updater))).Kill();
            // No browser here: Updates History and the links throw.
            Assert.IsType<Win32Exception>(Record.Exception(() => Click(form, "updatesHistory")).InnerException);
            // Reflection wraps the thrown exception in a TargetInvocationException, so each of
            // linkLabel1 to linkLabel5 is checked through InnerException.
            foreach (string link in "12345".Select(i => "linkLabel" + i))
                Assert.IsType<Win32Exception>(Record.Exception(() => form.Get<LinkLabel>(link).Call("OnLinkClicked", new LinkLabelLinkClickedEventArgs(null))).InnerException);
            form.Close();
        }
    }
}
