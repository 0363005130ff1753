using System.Drawing;
using ShearConnectionsManager.Models;
using static ShearConnectionsManager.Services.LimitStates;
using static ShearConnectionsManager.Services.Sheet;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// The condensed calculation sheet: the design in brief, each limit state that applies with
    /// its available strength and ratio, the combined loads and the design and geometric checks.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// Draws the sheet on the Condensed tab, scrolled by the panel's AutoScrollPosition, and
        /// returns the controlling limit state through the ref parameters.
        /// </summary>
        public void Condensed(ShearConnectionsModel model, Graphics g, int scrollX, int scrollY, int dpi, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            LimitState controlling;
            Sheet s = Build(model, out controlling);
            g.Clear(Color.White);
            s.Draw(g, scrollX, scrollY, dpi, 0, int.MaxValue);
            Return(model, controlling, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        /// <summary>
        /// The sheet's rows; BreakY is where the second printed page begins (the combined loads).
        /// At most about 930 tall with pre-combined loads and 1150 with 13 combinations, within
        /// the 1000 and 1300 scroll heights the form sets.
        /// </summary>
        internal static Sheet Build(ShearConnectionsModel m, out LimitState controlling)
        {
            Calculations c = m.Calculations;
            bool lrfd = Lrfd(m);
            var states = Applicable(m);
            controlling = Controlling(m, states);
            var s = new Sheet();
            s.Title("CONDENSED CALCULATIONS");
            s.Brief(m);
            s.Head("LIMIT STATES", Far(lrfd ? "φRn" : "Rn/Ω", 400, Style.Head), Far("Ratio", 490, Style.Head));
            foreach (LimitState st in states)
            {
                double ratio = Governing(c, st.Ratios);
                s.Add(Line, C(st.Name, 30, st == controlling ? Style.Head : Style.Text), Far(F(st.Available(lrfd)), 400), C(m.UnitsVariables.Kip, 405), Far(F(ratio, "F2"), 490), Mark(!(ratio > 1)));
            }
            s.Controlling(m, controlling);
            s.BreakY = s.Height;
            s.Loads(m, controlling == null ? 0 : controlling.Available(lrfd));
            s.Checks(m);
            return s;
        }
    }
}
