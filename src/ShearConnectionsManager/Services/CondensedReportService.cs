using System.Drawing.Printing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// The printed condensed report: always two pages, the design and its limit states on the
    /// first, the combined loads and the checks on the second, each under the header.
    /// </summary>
    public class CondensedReportService
    {
        public void Header(PrintPageEventArgs e, ShearConnectionsModel model)
        {
            Report.Header(e, model);
        }

        public void Page1(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            LimitState controlling;
            Sheet s = CondensedService.Build(model, out controlling);
            LimitStates.Return(model, controlling, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            Report.Page(e, s, 0, s.BreakY, page, 2, System.Math.Max(s.BreakY, s.Height - s.BreakY));
            e.HasMorePages = true;
            page++;
        }

        public void Page2(PrintPageEventArgs e, ShearConnectionsModel model, ref int page)
        {
            Sheet s = CondensedService.Build(model, out _);
            Report.Page(e, s, s.BreakY, s.Height, page, 2, System.Math.Max(s.BreakY, s.Height - s.BreakY));
            e.HasMorePages = false;
            page++;
        }
    }
}
