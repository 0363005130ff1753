/*
 * Draws a three-panel summary of a shear connection design from the results already stored in
 * _shearConnectionsModel. Page 1 lists each limit state's design strength with a pass or fail
 * mark. Page 3 lists the design-check ratios. Page 2 lists the load for each combination and
 * checks it against the smallest strength. All three are painted directly on panelAtAGlance1 to 3,
 * and rows are placed by moving each Graphics' origin with TranslateTransform, so a row that is
 * added or skipped moves every row drawn after it. Page 1 runs first because it sets the field
 * phi_Rn_Min that page 2 compares each load with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ShearConnectionsManager.Services;
namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Redraws all three panels from the current model state. The Rn, Phi, Omega, ratio, P and
        /// geometry values are only read here, so the calculations must already have run. The
        /// method's own work is to pick rows by connection type, connection condition and cope
        /// flags, format the numbers, and take the minimum strength.
        /// </summary>
        private void UpdateOutput()
        {
            // i is the load combination counter for page 2.
            int i;
            // Font size in points, scaled by the inverse of currentDPI. Points become pixels at
            // DPI/72, so if currentDPI matches the panel's DPI the text is always 792/72 = 11
            // pixels tall. For example, at 96 DPI the size is 8.25 points and at 120 DPI it is 6.6
            // points. This keeps text in step with the fixed pixel coordinates used below.
            float Factor = (float)(792d / currentDPI);
            // Body font, used for every label, number, unit and the red X mark.
            Font smallFont = new Font("Microsoft Sans Serif", Factor);
            // Same size as smallFont but bold and underlined. It is used only for the three page
            // titles.
            Font largeBoldFont = new Font("Microsoft Sans Serif", Factor, FontStyle.Bold | FontStyle.Underline);
            // Unlike Factor, 672 / currentDPI has no double literal. If currentDPI is an integer,
            // this is integer division and the fraction is lost before the size becomes a float. Example:
            // 672 / 96 = 7 exactly, but 672 / 120 gives 5 instead of 5.6.
            Font footnoteFont = new Font("Microsoft Sans Serif", 672 / currentDPI);
            // Draws the green pass mark. The character "ü" in the Wingdings font shows as a check
            // mark glyph, so this font must be used with that character. With 1152 / currentDPI at
            // 96 DPI the size is 12 points, about 16 pixels.
            Font wingdings = new Font("Wingdings", 1152 / currentDPI);
            Font comboFont = new Font("Microsoft Sans Serif", 1728 / currentDPI);
            // Outline pen for the circles drawn around the combination numbers on page 2.
            Pen pen = new Pen(Color.Black);
            // With Far alignment the x passed to DrawString is the right edge of the text. Numbers
            // of any width therefore end at the same x, for example 260 on page 1, and the unit
            // label can start at a fixed x of 270 just after them.
            StringFormat farFormat = new StringFormat();
            farFormat.Alignment = StringAlignment.Far;
            // With Center alignment the x passed to DrawString is the middle of the text. It is
            // used for titles, column headers and the combination numbers inside their circles.
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            // This brush is not used for any of the drawing below.
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            // Each Graphics draws straight onto its panel surface. What is drawn there stays only
            // until the panel repaints itself, so the summary is shown again only by calling this
            // method again.
            Graphics atAGlanceGraphics1 = panelAtAGlance1.CreateGraphics();
            Graphics atAGlanceGraphics2 = panelAtAGlance2.CreateGraphics();
            Graphics atAGlanceGraphics3 = panelAtAGlance3.CreateGraphics();
            // Wipes earlier output first. Rows that switch between values and N.A. differ in text
            // and colour, so without clearing, old and new text would overlap.
            atAGlanceGraphics1.Clear(Color.White);
            atAGlanceGraphics2.Clear(Color.White);
            atAGlanceGraphics3.Clear(Color.White);
            // Page 1
            atAGlanceGraphics1.TranslateTransform(-25, -30);
            // The earlier (-25, -30) shift moves every page 1 coordinate up and left. This title,
            // given at (155, 50), lands at (130, 20) on the panel, and the first row, at y = 100,
            // lands at y = 70.
            atAGlanceGraphics1.DrawString("CONNECTION STRENGTH", largeBoldFont, Brushes.Green, 155, 50, centerFormat);
            atAGlanceGraphics1.DrawString("Limit States", smallFont, Brushes.DarkRed, 80, 75, centerFormat);
            // Rule under the column headers. It sits just below the header row at y = 75 and above
            // the first limit-state row at y = 100.
            atAGlanceGraphics1.DrawLine(Pens.Black, new Point(20, 93), new Point(290, 93));
            // Only the exact string "LRFD" takes this branch, which shows Phi times Rn. Any other
            // value, including "ASD", goes to the else branch, which shows Rn divided by Omega.
            // Both branches draw the same rows at the same positions and both set phi_Rn_Min.
            if (_shearConnectionsModel.Loads.DesignMethod == "LRFD")
            {
                // Header for the strength column, written with the Greek phi character (U+03D5)
                // followed by Rn.
                atAGlanceGraphics1.DrawString("\u03D5Rn", smallFont, Brushes.DarkRed, 256, 75, farFormat);
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B")
                {
                    // With bolts on both sides (B-B), bolt shear rupture is checked on both the
                    // support side and the beam side.
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    // Uses the smaller of the support-side and beam-side bolt rupture strengths,
                    // times Phi. For example, Rn values of 120 and 95 with Phi 0.75 give 0.75 × 95
                    // = 71.25, which F1 formats as "71.3" (one decimal place).
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_boltRupture * Math.Min(_shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min, _shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min)).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    // Unit label, taken from the model's unit settings. It starts 10 units to the
                    // right of where the number ends.
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    // Every pass or fail mark on this page reads the ratio at [P_MaxIndex,
                    // StepIndex], not the printed strength. A ratio above 1, such as 1.02, draws a
                    // red X; exactly 1.00 or less draws the green check.
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        // Green check mark, at the same x = 300 as the red X so both marks line up
                        // in one column.
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // W-B has only the beam side bolted, so only the beam-side bolt rupture
                    // minimum is shown.
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_boltRupture * _shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    // B-W has only the support side bolted, so only the support-side bolt rupture
                    // minimum is shown.
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_boltRupture * _shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else
                {
                    // Reached for W-W and for any condition string not matched above. The row
                    // stays in place in gray with "N.A." so the rows below do not move up.
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Gray, 30, 100);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 100, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B")
                {
                    // The label starts with the Connector string from the calculations, so its
                    // wording follows the connector chosen there.
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    // With bolts on both sides, the connector bearing strength is the smaller of
                    // the support-side and beam-side values. The W-B and B-W branches below each
                    // use only their bolted side.
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorHoleBearing * Math.Min(_shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport, _shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam)).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorHoleBearing * _shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorHoleBearing * _shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else
                {
                    // Gray N.A. row for conditions with no bolted side, in the same y = 122 slot.
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Gray, 30, 122);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 122, farFormat);
                }
                // Connector shear yielding has no condition and is drawn for every connection type
                // and condition.
                atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Yielding  ......................", smallFont, Brushes.Black, 30, 144);
                atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorShearYielding * _shearConnectionsModel.Calculations.Rn_connectorShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 144, farFormat);
                atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 144);
                if (_shearConnectionsModel.Calculations.Ratio_connectorShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                {
                    atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 144);
                }
                else
                {
                    atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 144);
                }
                // Connector shear rupture is shown for every condition except W-W. That includes
                // any string not listed elsewhere.
                if (_shearConnectionsModel.Calculations.ConnectionCondition != "W-W")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Rupture  ......................", smallFont, Brushes.Black, 30, 166);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorShearRupture * _shearConnectionsModel.Calculations.Rn_connectorShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 166, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 166);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 166);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 166);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Rupture  ......................", smallFont, Brushes.Gray, 30, 166);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 166, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition != "W-W")
                {
                    // Connector block shear follows the same W-W rule as shear rupture above.
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Block Shear  ..........................", smallFont, Brushes.Black, 30, 188);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_connectorBlockShear * _shearConnectionsModel.Calculations.Rn_connectorBlockShear).ToString("F1"), smallFont, Brushes.Black, 260, 188, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 188);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorBlockShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 188);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 188);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Block Shear  ..........................", smallFont, Brushes.Gray, 30, 188);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 188, farFormat);
                }
                // Only Single-Plate gets this extra row. The 22-unit shift inside the branch
                // pushes this row and every later page 1 row down one row.
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
                {
                    // The row below reuses y = 188, the y of the block shear row, and the shift
                    // moves it to 210. Without the shift it would be drawn on top of the block
                    // shear row.
                    atAGlanceGraphics1.TranslateTransform(0, 22);
                    atAGlanceGraphics1.DrawString("Plate Flexural Local Buckling  .......", smallFont, Brushes.Black, 30, 188);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamFlexuralLocalBuckling * _shearConnectionsModel.Calculations.Rn_plateFlexuralLocalBuckling).ToString("F1"), smallFont, Brushes.Black, 260, 188, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 188);
                    if (_shearConnectionsModel.Calculations.Ratio_plateFlexuralLocalBuckling[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 188);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 188);
                    }
                }
                // Support-side hole bearing applies when the support side is bolted (B-B or B-W).
                // It uses the Phi_beamHoleBearing factor.
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics1.DrawString("Support Bearing at Bolt Holes  ........", smallFont, Brushes.Black, 30, 210);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamHoleBearing * _shearConnectionsModel.Calculations.Rn_supportHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 210, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 210);
                    if (_shearConnectionsModel.Calculations.Ratio_supportHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 210);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 210);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Support Bearing at Bolt Holes  ........", smallFont, Brushes.Gray, 30, 210);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 210, farFormat);
                }
                // This shift is applied in every case, so the beam bearing row given at y = 210
                // lands at 232 and does not collide with the support bearing row. Later rows then
                // use y values from 232 upward, still 22 apart.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                // Beam-side hole bearing applies when the beam side is bolted (B-B or W-B), which
                // is the mirror of the support bearing rule above.
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics1.DrawString("Beam Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 210);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamHoleBearing * _shearConnectionsModel.Calculations.Rn_beamHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 210, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 210);
                    if (_shearConnectionsModel.Calculations.Ratio_beamHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 210);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 210);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Bearing at Bolt Holes  ...........", smallFont, Brushes.Gray, 30, 210);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 210, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // Beam web shear yielding is shown only when the beam side is bolted and the
                    // beam is coped at both top and bottom. The cope flags are compared with the
                    // lowercase string "y", so any other value, such as "Y", counts as not coped.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Black, 30, 232);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamShearYielding * _shearConnectionsModel.Calculations.Rn_beamShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 232, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 232);
                        if (_shearConnectionsModel.Calculations.Ratio_beamShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 232);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 232);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Gray, 30, 232);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 232, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Gray, 30, 232);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 232, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // Beam web shear rupture uses the same rule as yielding above: beam side
                    // bolted, and coped at both top and bottom.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Black, 30, 254);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamShearRupture * _shearConnectionsModel.Calculations.Rn_beamShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 254, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 254);
                        if (_shearConnectionsModel.Calculations.Ratio_beamShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 254);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 254);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Gray, 30, 254);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 254, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Gray, 30, 254);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 254, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // Beam web block shear needs only the top cope, together with a bolted beam
                    // side. A beam coped only at the bottom shows N.A.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Black, 30, 276);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamBlockShear * _shearConnectionsModel.Calculations.Rn_beamBlockShear).ToString("F1"), smallFont, Brushes.Black, 260, 276, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 276);
                        if (_shearConnectionsModel.Calculations.Ratio_beamBlockShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 276);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 276);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Gray, 30, 276);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 276, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Gray, 30, 276);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 276, farFormat);
                }
                // Coped beam flexural local buckling needs at least one cope, top or bottom, and
                // does not depend on the connection condition.
                if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" || _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Local Buckling", smallFont, Brushes.Black, 30, 298);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamFlexuralLocalBuckling * _shearConnectionsModel.Calculations.Rn_beamFlexuralLocalBuckling).ToString("F1"), smallFont, Brushes.Black, 260, 298, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 298);
                    if (_shearConnectionsModel.Calculations.Ratio_beamFlexuralLocalBuckling[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 298);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 298);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Local Buckling", smallFont, Brushes.Gray, 30, 298);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 298, farFormat);
                }
                // This row is chosen by the result itself. It shows N.A. when
                // Rn_beamFlexuralYielding equals the CalculationsService.NA sentinel, and a value
                // for any other Rn.
                if (_shearConnectionsModel.Calculations.Rn_beamFlexuralYielding != CalculationsService.NA)
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Yielding  ......", smallFont, Brushes.Black, 30, 320);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_beamFlexuralYielding * _shearConnectionsModel.Calculations.Rn_beamFlexuralYielding).ToString("F1"), smallFont, Brushes.Black, 260, 320, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 320);
                    if (_shearConnectionsModel.Calculations.Ratio_beamFlexuralYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 320);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 320);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Yielding  ......", smallFont, Brushes.Gray, 30, 320);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 320, farFormat);
                }
                // Weld at support applies when the first letter is W. Weld at the beam web applies
                // when the second letter is W (the next row).
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-W")
                {
                    // Weld shear at the support uses Rn_weldShearSupport and its own ratio array.
                    // It shares the Phi_weldShear factor with the beam-web weld row below.
                    atAGlanceGraphics1.DrawString("Weld Shear at Support  ...................", smallFont, Brushes.Black, 30, 342);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_weldShearSupport).ToString("F1"), smallFont, Brushes.Black, 260, 342, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 342);
                    if (_shearConnectionsModel.Calculations.Ratio_weldShearSupport[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 342);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 342);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Support  ...................", smallFont, Brushes.Gray, 30, 342);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 342, farFormat);
                }
                // Shown for B-W and W-W, the two conditions whose second letter is W.
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-W")
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Beam Web  ..............", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_weldShearBeam).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_weldShearBeam[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Beam Web  ..............", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                // Two shifts now stack, the earlier one of 22 and this one, so the punching row
                // given at y = 364 lands at 408, one row below the beam-web weld row at 386. It
                // lands lower still for Single-Plate. Each later row again reuses y = 364 after a
                // further shift.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                // The punching shear row needs all of the following: a Single-Plate connection, an
                // HSS-Column support, a plate that does not pass through, and steel code "AISC
                // 360-16". Under "AISC 360-10", punching is reported instead as a ratio on page 3
                // (in its right-hand column).
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && !_shearConnectionsModel.Geometry.ThroughPlate && _shearConnectionsModel.CriteriaVariables.SteelCode == "AISC 360-16")
                {
                    // The strength shown is Phi_weldShear times Rn_HSS_PunchingShear, checked
                    // against Ratio_HSS_PunchingShear.
                    atAGlanceGraphics1.DrawString("Punching Shear at HSS Column  ....", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_HSS_PunchingShear).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_PunchingShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Punching Shear at HSS Column  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                // Moves the next row to 430, which is 22 below the punching row.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                // Needs ThroughPlate to be true, the opposite of the punching row. For a
                // Single-Plate on an HSS-Column, either the punching row or these two HSS shear
                // rows show values, never both.
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && _shearConnectionsModel.Geometry.ThroughPlate)
                {
                    atAGlanceGraphics1.DrawString("Shear Yielding at HSS Columnn  ....", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_HSS_ShearYielding * _shearConnectionsModel.Calculations.Rn_HSS_ShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_ShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Shear Yielding at HSS Columnn  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                // Moves the last row down to 452.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && _shearConnectionsModel.Geometry.ThroughPlate)
                {
                    atAGlanceGraphics1.DrawString("Shear Rupture at HSS Columnn  ....", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Phi_HSS_ShearRupture * _shearConnectionsModel.Calculations.Rn_HSS_ShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_ShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Shear Rupture at HSS Columnn  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }

                // Stores the smallest LRFD strength in the field phi_Rn_Min, which page 2 uses as
                // the single value each load is compared with. The 18 nested Math.Min calls reduce
                // 19 terms, the same products shown in the rows above. The row conditions are not
                // applied here, so every term takes part whatever its row showed. For example,
                // terms of 71.3, 64.0 and 88.5 leave 64.0.
                phi_Rn_Min = Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(
                               Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(
                                               _shearConnectionsModel.Calculations.Phi_boltRupture * Math.Min(_shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min, _shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min),
                                               _shearConnectionsModel.Calculations.Phi_connectorHoleBearing * _shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport),
                                               _shearConnectionsModel.Calculations.Phi_connectorHoleBearing * _shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam),
                                               _shearConnectionsModel.Calculations.Phi_connectorShearYielding * _shearConnectionsModel.Calculations.Rn_connectorShearYielding),
                                               _shearConnectionsModel.Calculations.Phi_connectorShearRupture * _shearConnectionsModel.Calculations.Rn_connectorShearRupture),
                                               _shearConnectionsModel.Calculations.Phi_connectorBlockShear * _shearConnectionsModel.Calculations.Rn_connectorBlockShear),
                                               _shearConnectionsModel.Calculations.Phi_beamFlexuralLocalBuckling * _shearConnectionsModel.Calculations.Rn_plateFlexuralLocalBuckling),
                                               _shearConnectionsModel.Calculations.Phi_beamHoleBearing * _shearConnectionsModel.Calculations.Rn_supportHoleBearing),
                                               _shearConnectionsModel.Calculations.Phi_beamHoleBearing * _shearConnectionsModel.Calculations.Rn_beamHoleBearing),
                                               _shearConnectionsModel.Calculations.Phi_beamShearYielding * _shearConnectionsModel.Calculations.Rn_beamShearYielding),
                                               _shearConnectionsModel.Calculations.Phi_beamShearRupture * _shearConnectionsModel.Calculations.Rn_beamShearRupture),
                                               _shearConnectionsModel.Calculations.Phi_beamBlockShear * _shearConnectionsModel.Calculations.Rn_beamBlockShear),
                                               _shearConnectionsModel.Calculations.Phi_beamFlexuralYielding * _shearConnectionsModel.Calculations.Rn_beamFlexuralYielding),
                                               _shearConnectionsModel.Calculations.Phi_beamFlexuralLocalBuckling * _shearConnectionsModel.Calculations.Rn_beamFlexuralLocalBuckling),
                                               _shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_weldShearSupport),
                                               _shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_weldShearBeam),
                                               _shearConnectionsModel.Calculations.Phi_weldShear * _shearConnectionsModel.Calculations.Rn_HSS_PunchingShear),
                                               _shearConnectionsModel.Calculations.Phi_HSS_ShearYielding * _shearConnectionsModel.Calculations.Rn_HSS_ShearYielding),
                                               _shearConnectionsModel.Calculations.Phi_HSS_ShearRupture * _shearConnectionsModel.Calculations.Rn_HSS_ShearRupture);
            }
            else
            {
                // ASD header: Rn over the Greek capital omega (U+03A9). It is right-aligned at
                // 260, while the LRFD header uses 256.
                atAGlanceGraphics1.DrawString("Rn/\u03A9", smallFont, Brushes.DarkRed, 260, 75, farFormat);
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B")
                {
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    // ASD divides by Omega instead of multiplying by Phi. For example, the smaller
                    // bolt rupture Rn of 95 with Omega 2.0 gives 47.5. B-B again takes the smaller
                    // of the support and beam values before dividing.
                    atAGlanceGraphics1.DrawString((Math.Min(_shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min, _shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min) / _shearConnectionsModel.Calculations.Omega_boltRupture).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    // W-B: only the beam-side bolt rupture minimum, divided by Omega_boltRupture.
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min / _shearConnectionsModel.Calculations.Omega_boltRupture).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Black, 30, 100);
                    // B-W: only the support-side bolt rupture minimum, divided by
                    // Omega_boltRupture.
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min / _shearConnectionsModel.Calculations.Omega_boltRupture).ToString("F1"), smallFont, Brushes.Black, 260, 100, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 100);
                    if (_shearConnectionsModel.Calculations.Ratio_boltRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 100);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 100);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Bolt Shear Rupture  ..........................", smallFont, Brushes.Gray, 30, 100);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 100, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    // B-B takes the smaller connector bearing value of the two sides before
                    // dividing by Omega, matching the LRFD branch.
                    atAGlanceGraphics1.DrawString((Math.Min(_shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport, _shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam) / _shearConnectionsModel.Calculations.Omega_connectorHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam / _shearConnectionsModel.Calculations.Omega_connectorHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 122);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport / _shearConnectionsModel.Calculations.Omega_connectorHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 122, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 122);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 122);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 122);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Bearing at Bolt Holes  ...........", smallFont, Brushes.Gray, 30, 122);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 122, farFormat);
                }
                atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Yielding  ......................", smallFont, Brushes.Black, 30, 144);
                // Like the LRFD branch, the connector shear yielding row has no condition.
                atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_connectorShearYielding / _shearConnectionsModel.Calculations.Omega_connectorShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 144, farFormat);
                atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 144);
                if (_shearConnectionsModel.Calculations.Ratio_connectorShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                {
                    atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 144);
                }
                else
                {
                    atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 144);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition != "W-W")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Rupture  ......................", smallFont, Brushes.Black, 30, 166);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_connectorShearRupture / _shearConnectionsModel.Calculations.Omega_connectorShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 166, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 166);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 166);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 166);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Shear Rupture  ......................", smallFont, Brushes.Gray, 30, 166);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 166, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition != "W-W")
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Block Shear  ..........................", smallFont, Brushes.Black, 30, 188);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_connectorBlockShear / _shearConnectionsModel.Calculations.Omega_connectorBlockShear).ToString("F1"), smallFont, Brushes.Black, 260, 188, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 188);
                    if (_shearConnectionsModel.Calculations.Ratio_connectorBlockShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 188);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 188);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.Calculations.Connector + " Block Shear  ..........................", smallFont, Brushes.Gray, 30, 188);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 188, farFormat);
                }
                // Same Single-Plate extra row as in the LRFD branch. The shift pushes this row and
                // all later ASD rows down by 22.
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
                {
                    atAGlanceGraphics1.TranslateTransform(0, 22);
                    atAGlanceGraphics1.DrawString("Plate Flexural Local Buckling  .......", smallFont, Brushes.Black, 30, 188);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_plateFlexuralLocalBuckling / _shearConnectionsModel.Calculations.Omega_beamFlexuralLocalBuckling).ToString("F1"), smallFont, Brushes.Black, 260, 188, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 188);
                    if (_shearConnectionsModel.Calculations.Ratio_plateFlexuralLocalBuckling[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 188);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 188);
                    }
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics1.DrawString("Support Bearing at Bolt Holes  ........", smallFont, Brushes.Black, 30, 210);
                    // Support hole bearing is divided by Omega_beamHoleBearing, the same factor
                    // the beam bearing row uses.
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_supportHoleBearing / _shearConnectionsModel.Calculations.Omega_beamHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 210, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 210);
                    if (_shearConnectionsModel.Calculations.Ratio_supportHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 210);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 210);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Support Bearing at Bolt Holes  ........", smallFont, Brushes.Gray, 30, 210);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 210, farFormat);
                }
                // This unconditional shift mirrors the LRFD branch, so the two branches place
                // every row at the same y.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics1.DrawString("Beam Bearing at Bolt Holes  ...........", smallFont, Brushes.Black, 30, 210);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamHoleBearing / _shearConnectionsModel.Calculations.Omega_beamHoleBearing).ToString("F1"), smallFont, Brushes.Black, 260, 210, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 210);
                    if (_shearConnectionsModel.Calculations.Ratio_beamHoleBearing[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 210);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 210);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Bearing at Bolt Holes  ...........", smallFont, Brushes.Gray, 30, 210);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 210, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // Same cope rule as LRFD: the beam web shear rows need a bolted beam side and
                    // copes at both top and bottom.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Black, 30, 232);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamShearYielding / _shearConnectionsModel.Calculations.Omega_beamShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 232, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 232);
                        if (_shearConnectionsModel.Calculations.Ratio_beamShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 232);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 232);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Gray, 30, 232);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 232, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Shear Yielding  .............", smallFont, Brushes.Gray, 30, 232);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 232, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" && _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Black, 30, 254);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamShearRupture / _shearConnectionsModel.Calculations.Omega_beamShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 254, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 254);
                        if (_shearConnectionsModel.Calculations.Ratio_beamShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 254);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 254);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Gray, 30, 254);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 254, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Shear Rupture  .............", smallFont, Brushes.Gray, 30, 254);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 254, farFormat);
                }
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    // Block shear needs the top cope, as in the LRFD branch.
                    if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y")
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Black, 30, 276);
                        atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamBlockShear / _shearConnectionsModel.Calculations.Omega_beamBlockShear).ToString("F1"), smallFont, Brushes.Black, 260, 276, farFormat);
                        atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 276);
                        if (_shearConnectionsModel.Calculations.Ratio_beamBlockShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                        {
                            atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 276);
                        }
                        else
                        {
                            atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 276);
                        }
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Gray, 30, 276);
                        atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 276, farFormat);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Beam Web Block Shear  .................", smallFont, Brushes.Gray, 30, 276);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 276, farFormat);
                }
                // At least one cope enables this row, as in the LRFD branch.
                if (_shearConnectionsModel.Geometry.BeamIsCopedTop == "y" || _shearConnectionsModel.Geometry.BeamIsCopedBottom == "y")
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Local Buckling", smallFont, Brushes.Black, 30, 298);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamFlexuralLocalBuckling / _shearConnectionsModel.Calculations.Omega_beamFlexuralLocalBuckling).ToString("F1"), smallFont, Brushes.Black, 260, 298, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 298);
                    if (_shearConnectionsModel.Calculations.Ratio_beamFlexuralLocalBuckling[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 298);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 298);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Local Buckling", smallFont, Brushes.Gray, 30, 298);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 298, farFormat);
                }
                // Same NA-sentinel test as the LRFD branch. A result equal to
                // CalculationsService.NA shows N.A. instead of a value.
                if (_shearConnectionsModel.Calculations.Rn_beamFlexuralYielding != CalculationsService.NA)
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Yielding  ......", smallFont, Brushes.Black, 30, 320);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_beamFlexuralYielding / _shearConnectionsModel.Calculations.Omega_beamFlexuralYielding).ToString("F1"), smallFont, Brushes.Black, 260, 320, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 320);
                    if (_shearConnectionsModel.Calculations.Ratio_beamFlexuralYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 320);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 320);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Coped Beam Flexural Yielding  ......", smallFont, Brushes.Gray, 30, 320);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 320, farFormat);
                }
                // Weld at the support, shown for W-B and W-W and divided by Omega_weldShear.
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "W-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-W")
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Support  ...................", smallFont, Brushes.Black, 30, 342);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_weldShearSupport / _shearConnectionsModel.Calculations.Omega_weldShear).ToString("F1"), smallFont, Brushes.Black, 260, 342, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 342);
                    if (_shearConnectionsModel.Calculations.Ratio_weldShearSupport[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 342);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 342);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Support  ...................", smallFont, Brushes.Gray, 30, 342);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 342, farFormat);
                }
                // Weld at the beam web, shown for B-W and W-W.
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-W" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-W")
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Beam Web  ..............", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_weldShearBeam / _shearConnectionsModel.Calculations.Omega_weldShear).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_weldShearBeam[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Weld Shear at Beam Web  ..............", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                // Same double shift as the LRFD branch, placing the punching row one row below the
                // beam-web weld row.
                atAGlanceGraphics1.TranslateTransform(0, 22);
                // Needs all four conditions, as in the LRFD branch. Under "AISC 360-10" this row
                // is gray and punching appears as a ratio on page 3.
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && !_shearConnectionsModel.Geometry.ThroughPlate && _shearConnectionsModel.CriteriaVariables.SteelCode == "AISC 360-16")
                {
                    atAGlanceGraphics1.DrawString("Punching Shear at HSS Column  ....", smallFont, Brushes.Black, 30, 364);
                    // Punching strength is divided by Omega_weldShear, just as the LRFD branch
                    // multiplies it by Phi_weldShear.
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_HSS_PunchingShear / _shearConnectionsModel.Calculations.Omega_weldShear).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_PunchingShear[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Punching Shear at HSS Column  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                atAGlanceGraphics1.TranslateTransform(0, 22);
                // Through-plate HSS rows, shown under the same rule as in the LRFD branch.
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && _shearConnectionsModel.Geometry.ThroughPlate)
                {
                    atAGlanceGraphics1.DrawString("Shear Yielding at HSS Column  ....", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_HSS_ShearYielding / _shearConnectionsModel.Calculations.Omega_HSS_ShearYielding).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_ShearYielding[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Shear Yielding at HSS Column  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                atAGlanceGraphics1.TranslateTransform(0, 22);
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && _shearConnectionsModel.Geometry.ThroughPlate)
                {
                    atAGlanceGraphics1.DrawString("Shear Rupture at HSS Column  ....", smallFont, Brushes.Black, 30, 364);
                    atAGlanceGraphics1.DrawString((_shearConnectionsModel.Calculations.Rn_HSS_ShearRupture / _shearConnectionsModel.Calculations.Omega_HSS_ShearRupture).ToString("F1"), smallFont, Brushes.Black, 260, 364, farFormat);
                    atAGlanceGraphics1.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 270, 364);
                    if (_shearConnectionsModel.Calculations.Ratio_HSS_ShearRupture[_shearConnectionsModel.Calculations.P_MaxIndex, _shearConnectionsModel.Calculations.StepIndex] > 1)
                    {
                        atAGlanceGraphics1.DrawString("X", smallFont, Brushes.Red, 300, 364);
                    }
                    else
                    {
                        atAGlanceGraphics1.DrawString("ü", wingdings, Brushes.Green, 300, 364);
                    }
                }
                else
                {
                    atAGlanceGraphics1.DrawString("Shear Rupture at HSS Column  ....", smallFont, Brushes.Gray, 30, 364);
                    atAGlanceGraphics1.DrawString("N.A.", smallFont, Brushes.Gray, 260, 364, farFormat);
                }
                // ASD counterpart of the LRFD minimum. It also stores its result in phi_Rn_Min, so
                // page 2 compares loads against Rn/Omega here. It reduces the same 19 terms, and
                // again the row conditions are not applied. The support and beam hole bearing
                // terms appear in a different order, which does not change a minimum.
                phi_Rn_Min = Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(
                   Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(Math.Min(
                                       Math.Min(_shearConnectionsModel.Calculations.Rn_boltRuptureSupport_Min, _shearConnectionsModel.Calculations.Rn_boltRuptureBeam_Min) / _shearConnectionsModel.Calculations.Omega_boltRupture,
                                       _shearConnectionsModel.Calculations.Rn_connectorHoleBearingSupport / _shearConnectionsModel.Calculations.Omega_connectorHoleBearing),
                                       _shearConnectionsModel.Calculations.Rn_connectorHoleBearingBeam / _shearConnectionsModel.Calculations.Omega_connectorHoleBearing),
                                       _shearConnectionsModel.Calculations.Rn_connectorShearYielding / _shearConnectionsModel.Calculations.Omega_connectorShearYielding),
                                       _shearConnectionsModel.Calculations.Rn_connectorShearRupture / _shearConnectionsModel.Calculations.Omega_connectorShearRupture),
                                       _shearConnectionsModel.Calculations.Rn_connectorBlockShear / _shearConnectionsModel.Calculations.Omega_connectorBlockShear),
                                       _shearConnectionsModel.Calculations.Rn_plateFlexuralLocalBuckling / _shearConnectionsModel.Calculations.Omega_beamFlexuralLocalBuckling),
                                       _shearConnectionsModel.Calculations.Rn_beamHoleBearing / _shearConnectionsModel.Calculations.Omega_beamHoleBearing),
                                       _shearConnectionsModel.Calculations.Rn_supportHoleBearing / _shearConnectionsModel.Calculations.Omega_beamHoleBearing),
                                       _shearConnectionsModel.Calculations.Rn_beamShearYielding / _shearConnectionsModel.Calculations.Omega_beamShearYielding),
                                       _shearConnectionsModel.Calculations.Rn_beamShearRupture / _shearConnectionsModel.Calculations.Omega_beamShearRupture),
                                       _shearConnectionsModel.Calculations.Rn_beamBlockShear / _shearConnectionsModel.Calculations.Omega_beamBlockShear),
                                       _shearConnectionsModel.Calculations.Rn_beamFlexuralYielding / _shearConnectionsModel.Calculations.Omega_beamFlexuralYielding),
                                       _shearConnectionsModel.Calculations.Rn_beamFlexuralLocalBuckling / _shearConnectionsModel.Calculations.Omega_beamFlexuralLocalBuckling),
                                       _shearConnectionsModel.Calculations.Rn_weldShearSupport / _shearConnectionsModel.Calculations.Omega_weldShear),
                                       _shearConnectionsModel.Calculations.Rn_weldShearBeam / _shearConnectionsModel.Calculations.Omega_weldShear),
                                       _shearConnectionsModel.Calculations.Rn_HSS_PunchingShear / _shearConnectionsModel.Calculations.Omega_weldShear),
                                       _shearConnectionsModel.Calculations.Rn_HSS_ShearYielding / _shearConnectionsModel.Calculations.Omega_HSS_ShearYielding),
                                       _shearConnectionsModel.Calculations.Rn_HSS_ShearRupture / _shearConnectionsModel.Calculations.Omega_HSS_ShearRupture);
            }
            // Drops page 1's stacked shifts (the start offset plus up to eight row shifts) before
            // the page 1 Graphics is disposed.
            atAGlanceGraphics1.ResetTransform();

            // Page3
            atAGlanceGraphics3.TranslateTransform(0, -430);
            // The (0, -430) shift moves this title from y = 435 to y = 5, centred across the
            // 590-unit width.
            atAGlanceGraphics3.DrawString("DESIGN CHECKS", largeBoldFont, Brushes.Green, 295, 435, centerFormat);
            // Full-width rule under the title, landing at y = 25 on the panel.
            atAGlanceGraphics3.DrawLine(Pens.Black, new Point(0, 455), new Point(590, 455));

            // Moves the first left-column row, given at y = 460, to y = 35 on the panel. From here
            // on each row that is drawn adds its own 22-unit shift, so only rows that are shown
            // take up space.
            atAGlanceGraphics3.TranslateTransform(0, 5);
            // The angle checks apply to every condition except B-B, and only to Single-Angle or
            // Double-Angle connections.
            if (_shearConnectionsModel.Calculations.ConnectionCondition != "B-B")
            {
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle" || _shearConnectionsModel.Geometry.ConnectionType == "Double-Angle")
                {
                    atAGlanceGraphics3.DrawString("Minimum Angle Thickness Ratio  .........", smallFont, Brushes.Black, 5, 460);
                    // Page 3 shows ratios with two decimals (F2), right-aligned at x = 255. For
                    // example, 0.8734 prints as "0.87".
                    atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_angleThick_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                    // Same pass rule as page 1: above 1 is a red X, and 1 or less is the green
                    // check.
                    if (_shearConnectionsModel.Calculations.Ratio_angleThick_Min > 1)
                    {
                        atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                    }
                    else
                    {
                        atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                    }
                    // Advances the left column one row only when this row was drawn.
                    atAGlanceGraphics3.TranslateTransform(0, 22);
                }
            }
            // Angle weld size check. It uses the same two conditions as the thickness check above
            // and gets its own row.
            if (_shearConnectionsModel.Calculations.ConnectionCondition != "B-B")
            {
                if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Angle" || _shearConnectionsModel.Geometry.ConnectionType == "Double-Angle")
                {
                    atAGlanceGraphics3.DrawString("Minimum Angle Weld Size Ratio  ..........", smallFont, Brushes.Black, 5, 460);
                    atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_angleWeld_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                    if (_shearConnectionsModel.Calculations.Ratio_angleWeld_Min > 1)
                    {
                        atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                    }
                    else
                    {
                        atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                    }
                    atAGlanceGraphics3.TranslateTransform(0, 22);
                }
            }
            // Plate thickness and plate weld minimums apply to every Single-Plate connection, with
            // no dependence on the connection condition.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
            {
                atAGlanceGraphics3.DrawString("Minimum Plate Thickness Ratio  ..........", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_plateThick_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_plateThick_Min > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // Minimum plate weld size ratio, on the next left-column row.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
            {
                atAGlanceGraphics3.DrawString("Minimum Plate Weld Size Ratio  ...........", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_plateWeld_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_plateWeld_Min > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // The maximum plate thickness check is considered only for a Single-Plate with a
            // welded support and bolted beam (W-B).
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
            {
                // With X = Fastener.Diameter / 2 + 0.0625 × Factor254, this skips the row when
                // there is one bolt column and either the plate thickness or Tw is at most X. For
                // example, a Diameter of 0.75 with Factor254 of 1 gives X = 0.4375.
                if (_shearConnectionsModel.Geometry.BoltColumnsAtBeam != 1 || (!(_shearConnectionsModel.Geometry.PlateThickness <= _shearConnectionsModel.Calculations.Fastener.Diameter / 2 + 0.0625 * _shearConnectionsModel.Calculations.Factor254)
                    && !(_shearConnectionsModel.Properties.Tw <= _shearConnectionsModel.Calculations.Fastener.Diameter / 2 + 0.0625 * _shearConnectionsModel.Calculations.Factor254)))
                {
                    // Also skips the row for two bolt columns when all of these hold: plate
                    // thickness ≤ X, Tw ≤ X, horizontal edge ≥ 2 × Diameter, and PlateWidth − edge
                    // − BeamSetback ≥ 2 × Diameter. In any other case the maximum thickness ratio
                    // is drawn.
                    if (_shearConnectionsModel.Geometry.BoltColumnsAtBeam != 2 || (!(_shearConnectionsModel.Geometry.PlateThickness <= _shearConnectionsModel.Calculations.Fastener.Diameter / 2 + 0.0625 * _shearConnectionsModel.Calculations.Factor254)
                        || !(_shearConnectionsModel.Properties.Tw <= _shearConnectionsModel.Calculations.Fastener.Diameter / 2 + 0.0625 * _shearConnectionsModel.Calculations.Factor254)
                        || !(_shearConnectionsModel.Geometry.PlateHorizontalEdge >= 2 * _shearConnectionsModel.Calculations.Fastener.Diameter)
                        || !(_shearConnectionsModel.Geometry.PlateWidth - _shearConnectionsModel.Geometry.PlateHorizontalEdge - _shearConnectionsModel.Geometry.BeamSetback >= 2 * _shearConnectionsModel.Calculations.Fastener.Diameter)))
                    {
                        // The maximum plate thickness ratio row, reached only when neither of the
                        // exemption cases above applies.
                        atAGlanceGraphics3.DrawString("Maximum Plate Thickness Ratio  .........", smallFont, Brushes.Black, 5, 460);
                        atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_plateThick_Max.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                        if (_shearConnectionsModel.Calculations.Ratio_plateThick_Max > 1)
                        {
                            atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                        }
                        else
                        {
                            atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                        }
                    }
                }
                // This shift sits outside the two nested ifs, so a Single-Plate W-B connection
                // advances one row even when the maximum thickness row was not drawn, leaving a
                // blank slot.
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // Tee weld size minimum, only for a Tee connection with condition W-B.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Tee" && _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
            {
                atAGlanceGraphics3.DrawString("Minimum Tee Weld Size Ratio  .............", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_teeWeld_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_teeWeld_Min > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // The tee bolt diameter check applies when the support side is bolted. The tee stem
            // thickness check (in the right-hand column) applies when the beam side is bolted.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Tee")
            {
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "B-W")
                {
                    atAGlanceGraphics3.DrawString("Minimum Tee Bolt Diameter Ratio  .......", smallFont, Brushes.Black, 5, 460);
                    atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_teeBoltDiameter_Min.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                    if (_shearConnectionsModel.Calculations.Ratio_teeBoltDiameter_Min > 1)
                    {
                        atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                    }
                    else
                    {
                        atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                    }
                    // Advances the left column after the tee bolt diameter row.
                    atAGlanceGraphics3.TranslateTransform(0, 22);
                }
            }
            // Clears the left column's varying shift total so the right column starts from a known
            // origin.
            atAGlanceGraphics3.ResetTransform();
            atAGlanceGraphics3.TranslateTransform(0, -430);
            // After the reset and the two shifts, the right column rows start at x = 335 and y =
            // 35, level with the first left-column row. Values end at x = 585 and marks sit at x =
            // 600.
            atAGlanceGraphics3.TranslateTransform(330, 5);
            // Plate shear-bending interaction ratio, shown for every Single-Plate connection.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate")
            {
                atAGlanceGraphics3.DrawString("Plate Shear-Bending Interaction Ratio", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_plateCombinedStresses_Max.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_plateCombinedStresses_Max > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            if (_shearConnectionsModel.Geometry.ConnectionType == "Tee")
            {
                // Tee stem thickness maximum, shown for a Tee whose beam side is bolted (B-B or
                // W-B).
                if (_shearConnectionsModel.Calculations.ConnectionCondition == "B-B" || _shearConnectionsModel.Calculations.ConnectionCondition == "W-B")
                {
                    atAGlanceGraphics3.DrawString("Maximum Tee Stem Thickness Ratio  ..", smallFont, Brushes.Black, 5, 460);
                    atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_teeTw_Max.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                    if (_shearConnectionsModel.Calculations.Ratio_teeTw_Max > 1)
                    {
                        atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                    }
                    else
                    {
                        atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                    }
                    atAGlanceGraphics3.TranslateTransform(0, 22);
                }
            }
            // The wall slenderness ratio applies to a Single-Plate on an HSS-Column that does not
            // pass through, whatever the steel code.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && !_shearConnectionsModel.Geometry.ThroughPlate)
            {
                atAGlanceGraphics3.DrawString("Support Wall Slenderness Ratio  ..", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_b_Over_t_Max.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_b_Over_t_Max > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // The "AISC 360-10" case shows punching as Ratio_tp_Max here. Under "AISC 360-16" it
            // is a strength row on page 1, so a given code shows punching in only one of the two
            // places.
            if (_shearConnectionsModel.Geometry.ConnectionType == "Single-Plate" && _shearConnectionsModel.Geometry.SupportType == "HSS-Column" && !_shearConnectionsModel.Geometry.ThroughPlate && _shearConnectionsModel.CriteriaVariables.SteelCode == "AISC 360-10")
            {
                atAGlanceGraphics3.DrawString("Punching Shear at HSS Column  ..", smallFont, Brushes.Black, 5, 460);
                atAGlanceGraphics3.DrawString(_shearConnectionsModel.Calculations.Ratio_tp_Max.ToString("F2"), smallFont, Brushes.Black, 255, 460, farFormat);
                if (_shearConnectionsModel.Calculations.Ratio_tp_Max > 1)
                {
                    atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
                }
                else
                {
                    atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
                }
                atAGlanceGraphics3.TranslateTransform(0, 22);
            }
            // Always drawn, as the last right-column row, with no condition.
            atAGlanceGraphics3.DrawString("Geometric Constraints Check  ..............", smallFont, Brushes.Black, 5, 460);
            // The six check values are added and the row is OK only when the sum is exactly 0. For
            // example, BeamSetbackCheck of 1 with the others at 0 gives NG and a red X.
            if (_shearConnectionsModel.Calculations.ConnectorSupportCheck + _shearConnectionsModel.Calculations.ConnectorWidthCheck + _shearConnectionsModel.Calculations.ConnectorLengthCheck
                + _shearConnectionsModel.Calculations.BeamSetbackCheck + _shearConnectionsModel.Calculations.BeamTopCopeCheck + _shearConnectionsModel.Calculations.BeamBottomCopeCheck == 0)
            {
                atAGlanceGraphics3.DrawString("OK", smallFont, Brushes.Green, 255, 460, farFormat);
                atAGlanceGraphics3.DrawString("ü", wingdings, Brushes.Green, 270, 460);
            }
            else
            {
                atAGlanceGraphics3.DrawString("NG", smallFont, Brushes.Red, 255, 460, farFormat);
                atAGlanceGraphics3.DrawString("X", smallFont, Brushes.Red, 270, 460);
            }
            // This shift places the page 2 title, given at (135, 230), at (155, 20). The first
            // load row, given at y = 280, lands at y = 70.
            atAGlanceGraphics2.TranslateTransform(20, -210);
            atAGlanceGraphics2.DrawString("COMBINED LOADS", largeBoldFont, Brushes.Green, 135, 230, centerFormat);
            atAGlanceGraphics2.DrawString("Load Combination", smallFont, Brushes.DarkRed, 80, 255, centerFormat);
            atAGlanceGraphics2.DrawLine(Pens.Black, new Point(10, 273), new Point(260, 273));
            // When PreCombined is exactly "y", one circled "1" row shows the single pre-combined
            // load. Otherwise one row is drawn for each defined combination.
            if (_shearConnectionsModel.Loads.PreCombined == "y")
            {
                // The number is drawn in the small footnote font. It is centred at x = 31, inside
                // the 14 by 14 circle drawn from (23, 279).
                atAGlanceGraphics2.DrawString("1", footnoteFont, Brushes.DarkRed, 31, 280, centerFormat);
                atAGlanceGraphics2.DrawEllipse(pen, 23, 279, 14, 14);
                atAGlanceGraphics2.DrawString("Pre-combined Loads", smallFont, Brushes.Black, 100, 280, centerFormat);
                // This extra 10-unit x shift makes the pre-combined row's header at 207, value at
                // 215, unit at 225 and mark at 255 line up with the combination rows' 217, 225,
                // 235 and 265.
                atAGlanceGraphics2.TranslateTransform(10, 0);
                // "Pa" is shown only for exactly "ASD". Any other DesignMethod gets "Pu".
                if (_shearConnectionsModel.Loads.DesignMethod == "ASD")
                {
                    atAGlanceGraphics2.DrawString("Pa", smallFont, Brushes.DarkRed, 207, 255, farFormat);
                }
                else
                {
                    atAGlanceGraphics2.DrawString("Pu", smallFont, Brushes.DarkRed, 207, 255, farFormat);
                }
                // The pre-combined load is always read from P[0, 0], with combination index 0 and
                // step 0, not from StepIndex.
                atAGlanceGraphics2.DrawString(_shearConnectionsModel.Calculations.P[0, 0].ToString("F1"), smallFont, Brushes.Black, 215, 280, farFormat);
                atAGlanceGraphics2.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 225, 280);
                // Fails only when the load is strictly greater than phi_Rn_Min. For example,
                // phi_Rn_Min = 64.0 with P = 64.0 passes, and with P = 64.1 it fails.
                if (phi_Rn_Min < _shearConnectionsModel.Calculations.P[0, 0])
                {
                    atAGlanceGraphics2.DrawString("X", smallFont, Brushes.Red, 255, 280);
                }
                else
                {
                    atAGlanceGraphics2.DrawString("ü", wingdings, Brushes.Green, 255, 280);
                }
            }
            else
            {
                if (_shearConnectionsModel.Loads.DesignMethod == "ASD")
                {
                    atAGlanceGraphics2.DrawString("Pa", smallFont, Brushes.DarkRed, 217, 255, farFormat);
                }
                else
                {
                    atAGlanceGraphics2.DrawString("Pu", smallFont, Brushes.DarkRed, 217, 255, farFormat);
                }
                // Index 0 is not used here, so combinations run from 1. The fixed bound of 14
                // means at most 13 rows are ever drawn, even if NumberOfCombs is larger.
                for (i = 1; i < 14; i++)
                {
                    // Draws row i only while i ≤ NumberOfCombs. For example, with 3 combinations
                    // rows 1 to 3 appear and i = 4 to 13 draw nothing. With 0 or fewer, no rows
                    // appear.
                    if (i < _shearConnectionsModel.CombinationsVariables.NumberOfCombs + 1)
                    {
                        atAGlanceGraphics2.DrawString(i.ToString(), footnoteFont, Brushes.DarkRed, 31, 280, centerFormat);
                        atAGlanceGraphics2.DrawEllipse(pen, 23, 279, 14, 14);
                        // Combo is indexed from 1 like P, so Combo[i] is the text of the
                        // combination whose load is shown on the same row.
                        atAGlanceGraphics2.DrawString(_shearConnectionsModel.CombinationsVariables.Combo[i], smallFont, Brushes.Black, 60, 280);
                        // Load for combination i at the current StepIndex, with one decimal,
                        // right-aligned at x = 225.
                        atAGlanceGraphics2.DrawString(_shearConnectionsModel.Calculations.P[i, _shearConnectionsModel.Calculations.StepIndex].ToString("F1"), smallFont, Brushes.Black, 225, 280, farFormat);
                        atAGlanceGraphics2.DrawString(_shearConnectionsModel.UnitsVariables.Kip, smallFont, Brushes.Black, 235, 280);
                        // Each combination uses the same strict test as the pre-combined case: the
                        // load must not be greater than phi_Rn_Min, the single governing strength
                        // from page 1.
                        if (phi_Rn_Min < _shearConnectionsModel.Calculations.P[i, _shearConnectionsModel.Calculations.StepIndex])
                        {
                            atAGlanceGraphics2.DrawString("X", smallFont, Brushes.Red, 265, 280);
                        }
                        else
                        {
                            atAGlanceGraphics2.DrawString("ü", wingdings, Brushes.Green, 265, 280);
                        }
                        // Moves the next combination 20 units down, so row i sits at y = 280 + 20
                        // × (i − 1) in drawing coordinates, or 70 + 20 × (i − 1) on the panel. For
                        // example, row 3 lands at y = 110.
                        atAGlanceGraphics2.TranslateTransform(0, 20);
                    }
                }
            }
            // Drops the page 2 shifts, the start offset plus up to 13 row shifts, before the page
            // 2 Graphics is disposed.
            atAGlanceGraphics2.ResetTransform();
            // The Graphics objects, fonts, pen, brush and StringFormats created here are released.
            foreach (IDisposable resource in new IDisposable[] { atAGlanceGraphics1, atAGlanceGraphics2, atAGlanceGraphics3, smallFont, largeBoldFont, footnoteFont, wingdings, comboFont, pen, farFormat, centerFormat, whiteBrush })
                resource.Dispose();
        }
    }
}
