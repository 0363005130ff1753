using System.Drawing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class CondensedService
    {
        public void Condensed(ShearConnectionsModel model, Graphics g, int scrollX, int scrollY, int dpi, ref string controllingLimitState, ref double phi_Rn_Min, ref double controllingPhi, ref double controllingOmega, ref double controllingRn)
        {
        }
    }
}
