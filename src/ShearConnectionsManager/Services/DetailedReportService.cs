using System;
using System.Drawing.Printing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    /// <summary>
    /// The printed detailed report: the detailed sheet over the 4 or 5 pages printDocument1_BeginPrint
    /// put in TotalPages, about an even share of its height on each, each page starting where the
    /// previous one ended (endCoord) and breaking at a heading where one is near.
    /// </summary>
    public class DetailedReportService
    {
        /// <summary>Where the last page printed ended, for Page50, which is not handed endCoord.</summary>
        private int end;

        public void Header(PrintPageEventArgs e, ShearConnectionsModel model)
        {
            Report.Header(e, model);
        }

        public void Page10(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            Page(e, model, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        public void Page20(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            Page(e, model, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        public void Page30(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            Page(e, model, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        public void Page40(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            Page(e, model, ref page, ref endCoord, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
        }

        public void Page50(PrintPageEventArgs e, ShearConnectionsModel model, ref int page)
        {
            string name = null;
            double a = 0, b = 0, c = 0, d = 0;
            int from = end;
            Page(e, model, ref page, ref from, ref name, ref a, ref b, ref c, ref d);
        }

        /// <summary>Prints page `page` of TotalPages (4 or 5) from endCoord (0 on the first page) and moves on.</summary>
        private void Page(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
            LimitState controlling;
            Sheet s = DetailedService.Build(model, out controlling);
            LimitStates.Return(model, controlling, ref controllingLimitState, ref phi_Rn_Min, ref controllingPhi, ref controllingOmega, ref controllingRn);
            int total = Math.Max(4, Math.Min(5, model.GlobalVariables.TotalPages));
            int from = page <= 1 ? 0 : endCoord;
            end = endCoord = s.PageEnd(page, total);
            Report.Page(e, s, from, endCoord, page, total, s.TallestPage(total));
            e.HasMorePages = page < total;
            page++;
        }
    }
}
