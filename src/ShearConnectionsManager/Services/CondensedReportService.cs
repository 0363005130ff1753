using System.Drawing.Printing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class CondensedReportService
    {
        public void Header(PrintPageEventArgs e, ShearConnectionsModel model)
        {
        }

        public void Page1(PrintPageEventArgs e, ShearConnectionsModel model, ref int page, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }

        public void Page2(PrintPageEventArgs e, ShearConnectionsModel model, ref int page)
        {
        }
    }
}
