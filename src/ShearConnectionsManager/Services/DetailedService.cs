using System.Drawing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class DetailedService
    {
        public void Detailed(ShearConnectionsModel model, Graphics g, int scrollX, int scrollY, int dpi, ref int endCoord, ref int detailedLength, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }
    }
}
