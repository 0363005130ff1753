using System.Drawing.Printing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class DetailedReportService
    {
        public void Header(PrintPageEventArgs e, ShearConnectionsModel model)
        {
        }

        public void Page10(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }

        public void Page20(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }

        public void Page30(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }

        public void Page40(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref int endCoord, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }

        public void Page50(PrintPageEventArgs e, ShearConnectionsModel model, ref int page)
        {
        }
    }
}
