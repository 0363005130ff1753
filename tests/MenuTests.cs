using System;
using System.Collections.Generic;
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
    /// <summary>
    /// The menu, dialog and file jobs, each on a design opened as Program opens it, with the dialogs
    /// answered from a timer; and the rules they rest on.
    /// </summary>
    public class MenuTests
    {
        private static Connections Open(string units)
        {
            return FormHarness.Open(new CalculationResult { first = "y", unitsGlobal = units, calcName = "Menu" });
        }

        /// <summary>Raises the Click event of a menu item or button, as a click does.</summary>
        private static void Click(object item)
        {
            item.Call("OnClick", EventArgs.Empty);
        }

        private static void Answer(Func<Form, DialogResult> answer, Action action)
        {
            using (new DialogAnswerer { Answer = answer })
                action();
        }

        private static string[] Texts(Connections form, params string[] controls)
        {
            return controls.Select(c => form.Get<Control>(c).Text).ToArray();
        }

        /// <summary>Picks a section in the section database; returns the pages it offered.</summary>
        private static string Pick(Connections form, string button, string section)
        {
            string pages = null;
            Answer(d =>
            {
                Steel_db.Form1 f = (Steel_db.Form1)d;
                pages = string.Join(",", f.tabControl.TabPages.Cast<TabPage>().Select(p => p.Text));
                foreach (TabPage page in f.tabControl.TabPages)
                {
                    ListBox list = (ListBox)page.Controls[0];
                    if (list.Items.Contains(section))
                    {
                        f.tabControl.SelectedTab = page;
                        list.SelectedItem = section;
                    }
                }
                f.Call("buttonOK_Click", null, EventArgs.Empty);
                return f.DialogResult;
            }, () => Click(form.Get<Button>(button)));
            return pages;
        }

        [Theory]
        [InlineData("us", "W16X31", 15.9, 375, "W10X54", 10.1, "WT6X13", 6.11)]
        [InlineData("si", "W410X46.1", 40.4, 15600, "W250X80", 25.7, "WT155X19.3", 15.5)]
        public void BeamSupportAndTeeArePickedFromTheSectionDatabase(string units, string beam, double depth, double ix, string support, double supportDepth, string tee, double teeDepth)
        {
            Connections form = Open(units);
            SectionProperties p = form.Model().Properties;

            Assert.Equal("W,M,S,HP,C,MC", Pick(form, "buttonBeamAISC", beam));
            Assert.Equal("W,M,S,HP", Pick(form, "buttonSupportAISC", support));
            form.Get<TabControl>("tabControlConnectionType").SelectedIndex = 3;
            Assert.Equal("WT", Pick(form, "buttonTeeAISC", tee));

            Assert.Equal(new[] { beam, support, tee }, Texts(form, "labelBeamDesignation", "labelSupportDesignation", "labelTeeDesignation"));
            double[] values = { p.Depth, p.Ix, p.Depth_support, p.Depth_tee, form.Get<BeamShapeW>("_beamShapeW").Depth };
            Assert.Equal(new[] { depth, ix, supportDepth, teeDepth, depth }, values.Select(v => Math.Round(v, 6)));
            form.Close();
        }

        [Fact]
        public void LoadsTakeCombinationsDesignMethodAndWindAndSeismicSteps()
        {
            Connections form = FormHarness.Open();
            ShearConnectionsModel m = form.Model();
            Calculations c = m.Calculations;

            // The combinations dialog from the Loads tab: user-defined factors and f1.
            Answer(d =>
            {
                d.Get<RadioButton[]>("radioCodes")[3].Checked = true;
                d.Get<TextBox>("textBoxF1").Text = "0.2";
                d.Get<DataGridView>("gridFactored").Rows[0].Cells[0].Value = "1.3";
                d.Call("buttonOK_Click", null, EventArgs.Empty);
                return d.DialogResult;
            }, () => Click(form.Get<Button>("buttonCombinations")));
            Assert.Equal(("User-defined", "0.2", 1.3), (m.CriteriaVariables.CombinationsCode, m.CombinationsVariables.F1, m.CombinationsVariables.FactoredFactors_UserDefined[0, 0]));
            // The same dialog from the Settings menu, cancelled: nothing changes.
            Answer(d => { d.Get<RadioButton[]>("radioCodes")[1].Checked = true; return DialogResult.Cancel; },
                () => Click(form.Get<ToolStripMenuItem>("combinationsToolStripMenuItem")));
            Assert.Equal("User-defined", m.CriteriaVariables.CombinationsCode);

            // Each wind and seismic step keeps its own load; a large wind load governs at its step.
            ComboBox wind = form.Get<ComboBox>("comboBox_windSteps"), seismic = form.Get<ComboBox>("comboBox_seismicSteps");
            wind.SelectedIndex = 2;
            wind.Call("OnSelectionChangeCommitted", EventArgs.Empty);
            form.Type("textBoxWind", "99");
            seismic.SelectedIndex = 5;
            seismic.Call("OnSelectionChangeCommitted", EventArgs.Empty);
            form.Type("textBoxSeismic", "3");
            Assert.Equal((99.0, 0.0, 3.0, 2), (m.Loads.P_WindImport[2], m.Loads.P_WindImport[0], m.Loads.P_SeismicImport[5], c.StepIndex));
            wind.SelectedIndex = 0;
            wind.Call("OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.Equal("0.0", form.Get<TextBox>("textBoxWind").Text);

            // ASD instead of LRFD recalculates; pre-combined loads hide the load cases.
            double lrfd = c.Ratio_boltRupture[c.P_MaxIndex, c.StepIndex];
            form.Get<RadioButton>("radioButtonASD").Checked = true;
            Assert.Equal("ASD", m.Loads.DesignMethod);
            Assert.NotEqual(lrfd, c.Ratio_boltRupture[c.P_MaxIndex, c.StepIndex]);
            form.Get<RadioButton>("radioButtonPreCombined").Checked = true;
            Assert.Equal(("y", 0, false, false), (m.Loads.PreCombined, c.P_MaxIndex, form.Get<Control>("tabControlLoadCases").Visible, form.Get<Control>("buttonCombinations").Enabled));
            form.Close();
        }

        [Fact]
        public void DesignCriteriaSavedAsDefaultAreReadByTheNextNewDesign()
        {
            Connections form = FormHarness.Open();
            try
            {
                Answer(d =>
                {
                    d.Get<CheckBox>("checkBoxNeglectBoltsEccBeamSinglePlate").Checked = true;
                    d.Get<RadioButton>("radioButton_CSA_19").Checked = true;
                    d.Get<RadioButton>("radioButton_CSA_19_Comb").Checked = true;
                    d.Get<CheckBox>("checkBoxSaveDefault").Checked = true;
                    d.Get<Button>("button1").PerformClick();
                    return DialogResult.OK;
                }, () => Click(form.Get<ToolStripMenuItem>("toolStripMenuItem1")));
                CriteriaVariables c = form.Model().CriteriaVariables;
                Assert.Equal(("y", "CSA S16-19", "CSA S16-19"), (c.NeglectBoltsEccBeamSinglePlate, c.SteelCode, c.CombinationsCode));
                form.Close();

                using (DialogAnswerer answerer = new DialogAnswerer())
                {
                    Connections next = FormHarness.Open(answerer: answerer);
                    c = next.Model().CriteriaVariables;
                    Assert.DoesNotContain(answerer.Seen, s => s.Contains("Open File"));
                    Assert.Equal(("y", "n", "CSA S16-19", "CSA S16-19"), (c.NeglectBoltsEccBeamSinglePlate, c.NeglectBoltsEccBeamTee, c.SteelCode, c.CombinationsCode));
                    next.Close();
                }
            }
            finally
            {
                File.Delete(form.Get<string>("fileInitial"));
            }
        }

        [Fact]
        public void DefaultsFileKeepsEveryCriterion()
        {
            Connections form = FormHarness.Open();
            PropertyInfo[] criteria = typeof(CriteriaVariables).GetProperties();
            try
            {
                for (int i = 0; i < criteria.Length; i++)
                    criteria[i].SetValue(form.Model().CriteriaVariables, "c" + i);
                form.Call("SaveInitial");
                form.Close();
                Connections next = FormHarness.Open();
                Assert.Equal(criteria.Select((p, i) => "c" + i), criteria.Select(p => p.GetValue(next.Model().CriteriaVariables)));
                next.Close();
            }
            finally
            {
                File.Delete(form.Get<string>("fileInitial"));
            }
        }

        private static void Units(Connections form, string units)
        {
            Answer(d => { ((UnitSystem.Units)d).selectedUnits = units; return DialogResult.OK; },
                () => Click(form.Get<ToolStripMenuItem>("unitsToolStripMenuItem")));
        }

        [Fact]
        public void UnitsDialogConvertsTheDesignBothWaysAndRenamesTheSections()
        {
            string[] shown = { "textBoxBeamGap", "labelBeamGapUnits", "textBoxBeamFy", "labelBeamFyUnits", "textBoxDead", "label_P_Dead_units", "labelBeamDesignation", "labelSupportDesignation", "labelTeeDesignation" };
            Connections form = FormHarness.Open();
            Units(form, "si");
            Assert.Equal(new[] { "1.91", "cm", "344.7", "MPa", "44.5", "KN", "W310X38.7", "W360X79", "WT125X22.4" }, Texts(form, shown));
            Units(form, "me");
            Assert.Equal(new[] { "1.91", "3515.3", "4.5" }, Texts(form, "textBoxBeamGap", "textBoxBeamFy", "textBoxDead"));
            // An edit made in the new units is undone to the converted design.
            form.Type("textBoxAngleLegOnSupportDim", "12");
            Click(form.Get<ToolStripMenuItem>("undoToolStripMenuItem"));
            Assert.Equal("10.16", form.Get<TextBox>("textBoxAngleLegOnSupportDim").Text);
            Units(form, "us");
            Assert.Equal(new[] { "0.75", "in", "50.0", "ksi", "10.0", "kip", "W12X26", "W14X53", "WT5X15" }, Texts(form, shown));
            Assert.Equal(12.2, form.Model().Properties.Depth, 9);
            form.Close();
        }

        /// <summary>The design's values that have a unit, and the cached shapes', by name.</summary>
        private static Dictionary<string, double> Values(Connections form, Func<object, PropertyInfo, double> value)
        {
            ShearConnectionsModel m = form.Model();
            object[] parts = { m.Geometry, m.Materials, m.Loads, m.Properties, form.Get<object>("_supportShapeW"), form.Get<object>("_supportShapeHSS"), form.Get<object>("_beamShapeW"), form.Get<object>("_beamShapeHSS") };
            Dictionary<string, double> values = parts.SelectMany(o => o.GetType().GetProperties().Where(p => p.PropertyType == typeof(double))
                .Select(p => Tuple.Create(o.GetType().Name + "." + p.Name, value(o, p)))).ToDictionary(t => t.Item1, t => t.Item2);
            for (int i = 0; i < 12; i++)
                values["Loads.Wind" + i] = m.Loads.P_WindImport[i];
            for (int i = 0; i < 6; i++)
                values["Loads.Seismic" + i] = m.Loads.P_SeismicImport[i];
            return values;
        }

        [Theory]
        [InlineData("US", "SI")]
        [InlineData("SI", "US")]
        [InlineData("US", "ME")]
        [InlineData("ME", "US")]
        [InlineData("SI", "ME")]
        [InlineData("ME", "SI")]
        public void UnitConversionThereAndBackReturnsEveryValue(string from, string to)
        {
            Connections form = FormHarness.Open();
            ShearConnectionsModel m = form.Model();
            int n = 0;
            Values(form, (o, p) => { p.SetValue(o, 1 + 0.37 * n++); return 0; });
            for (int i = 0; i < 12; i++)
                m.Loads.P_WindImport[i] = 2 + i;
            for (int i = 0; i < 6; i++)
                m.Loads.P_SeismicImport[i] = 3 + i;

            Dictionary<string, double> before = Values(form, (o, p) => (double)p.GetValue(o));
            form.Call("Convert" + from + "to" + to);
            Dictionary<string, double> there = Values(form, (o, p) => (double)p.GetValue(o));
            form.Call("Convert" + to + "to" + from);
            Dictionary<string, double> back = Values(form, (o, p) => (double)p.GetValue(o));

            // Lengths stay in cm between SI and metric; everything else changes on the way there.
            bool cm = from != "US" && to != "US";
            Assert.DoesNotContain(before.Keys, k => (there[k] != before[k]) != (!cm || k.StartsWith("Materials.") || k.StartsWith("Loads.")));
            Assert.DoesNotContain(before.Keys, k => Math.Abs(back[k] - before[k]) > 1e-9 * before[k]);
            form.Close();
        }

        [Fact]
        public void UndoRedoCopyAndPasteFromTheEditMenuAndToolbar()
        {
            Connections form = FormHarness.Open();
            Geometry g = form.Model().Geometry;
            TextBox support = form.Get<TextBox>("textBoxAngleLegOnSupportDim"), beam = form.Get<TextBox>("textBoxAngleLegOnBeamDim");
            form.Type(support.Name, "5");
            Click(form.Get<ToolStripMenuItem>("undoToolStripMenuItem"));
            Assert.Equal((4.0, "4.00"), (g.AngleLegOnSupportDim, support.Text));
            Click(form.Get<ToolStripButton>("redoToolStripButton"));
            Assert.Equal((5.0, "5.00"), (g.AngleLegOnSupportDim, support.Text));

            form.ActiveControl = support;
            Click(form.Get<ToolStripMenuItem>("copyToolStripMenuItem"));
            form.ActiveControl = beam;
            Click(form.Get<ToolStripButton>("pasteToolStripButton"));
            Assert.Equal((5.0, "5.00"), (g.AngleLegOnBeamDim, beam.Text));
            form.Close();
        }

        [Fact]
        public void UndoThenRedoRestoresEveryValueTheUndoFileKeeps()
        {
            Connections form = Open("si");
            ShearConnectionsModel m = form.Model();
            string[] kept = { "BeamSetback", "CopeLengthTop", "CopeHeightTop", "CopeLengthBottom", "CopeHeightBottom", "AngleLegOnSupportDim", "AngleLegOnBeamDim", "AngleThickness", "AngleEccToBeamCL", "AngleVerticalEdge", "AngleHorizontalEdge", "BoltVerticalSpacing", "BeamFy", "BeamEs", "AngleFy", "ElectrodeStrength" };
            Func<string, object> owner = k => typeof(Geometry).GetProperty(k) != null ? (object)m.Geometry : m.Materials;
            Func<double[]> values = () => kept.Select(k => Math.Round((double)owner(k).GetType().GetProperty(k).GetValue(owner(k)), 9)).ToArray();
            double[] loaded = values();
            foreach (string k in kept)
                owner(k).GetType().GetProperty(k).SetValue(owner(k), (double)owner(k).GetType().GetProperty(k).GetValue(owner(k)) + 1.5);
            form.Call("SaveUndo");
            form.Call("Undo");
            Assert.Equal(loaded, values());
            form.Call("Redo");
            Assert.Equal(loaded.Select(v => v + 1.5), values());
            form.Close();
        }

        [Fact]
        public void GoToProjectManagerWritesTheDesignBackAndItReopensAsSaved()
        {
            Connections form = FormHarness.Open();
            form.Type("textBoxAngleLegOnSupportDim", "5");
            Click(form.Get<ToolStripMenuItem>("goToProjectManagerToolStripMenuItem"));
            CalculationResult saved = form.calcResult;
            Assert.Equal((true, "n", 5.0), (form.IsDisposed, saved.first, saved.angleLegOnSupportDim));

            Connections reopened = FormHarness.Open(saved);
            Assert.Equal("5.00", reopened.Get<TextBox>("textBoxAngleLegOnSupportDim").Text);
            // Exit asks first: Cancel keeps the window, OK closes it and hands the design back.
            List<string> asked = new List<string>();
            Answer(d => { asked.Add(d.Text); return DialogResult.Cancel; }, () => Click(reopened.Get<ToolStripMenuItem>("exitToolStripMenuItem")));
            Assert.Equal((false, "Exit"), (reopened.IsDisposed, asked.Single()));
            reopened.Type("textBoxAngleLegOnSupportDim", "6");
            Answer(d => DialogResult.OK, () => Click(reopened.Get<ToolStripMenuItem>("exitToolStripMenuItem")));
            Application.DoEvents();
            Assert.Equal((true, 6.0), (reopened.IsDisposed, saved.angleLegOnSupportDim));
        }

        [Fact]
        public void HelpMenuShowsAboutAndHelpAndStartsTheUpdaterBesideTheProgram()
        {
            string folder = Path.GetDirectoryName(typeof(Connections).Assembly.Location);
            typeof(Connections).GetField("appPath", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, folder);
            Connections form = FormHarness.Open(new CalculationResult { first = "y", unitsGlobal = "us", calcName = "Help", companyName = "Acme Steel", key = "K-1", version = "6.0" });

            string shown = null;
            Answer(d => { AboutBox.About a = (AboutBox.About)d; shown = a.companyName + "|" + a.License + "|" + a.version; return DialogResult.OK; },
                () => Click(form.Get<ToolStripMenuItem>("aboutToolStripMenuItem")));
            Assert.Equal("Acme Steel|K-1|6.0", shown);
            // No help viewer here: Mono says so in a message box.
            Answer(d => { shown = d.GetType().Name; return DialogResult.OK; }, () => Click(form.Get<ToolStripButton>("helpToolStripButton")));
            Assert.Equal("MessageBoxForm", shown);

            Click(form.Get<ToolStripMenuItem>("checkForUpdates"));
            string expected = Path.Combine(folder, "twux.exe") + " /w:" + form.Handle + " https://updates.example/webupdate/Steel6-Setup.txt";
            int updater = 0;
            for (int i = 0; i < 50 && updater == 0; i++, Thread.Sleep(100))
                updater = Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit)).Select(int.Parse)
                    .FirstOrDefault(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Replace('\0', ' ').Contains(expected); } catch (IOException) { return false; } });
            Assert.NotEqual(0, updater);
            System.Diagnostics.Process.GetProcessById(updater).Kill();

            // No browser here: Updates History and the links throw, as the README says.
            Assert.IsType<Win32Exception>(Record.Exception(() => Click(form.Get<ToolStripMenuItem>("updatesHistory"))).InnerException);
            foreach (string link in new[] { "linkLabel1", "linkLabel2", "linkLabel3", "linkLabel4", "linkLabel5" })
                Assert.IsType<Win32Exception>(Record.Exception(() => form.Get<LinkLabel>(link).Call("OnLinkClicked", new LinkLabelLinkClickedEventArgs(null))).InnerException);
            form.Close();
        }
    }
}
