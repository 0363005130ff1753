using System.Drawing;
using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class GraphServices
    {
        public Image Graph4(ShearConnectionsModel model, int dpi) { return new Bitmap(240, 240); }
        public Image Graph5(ShearConnectionsModel model, int dpi) { return new Bitmap(240, 240); }
        public Image Graph5a(ShearConnectionsModel model, int dpi) { return new Bitmap(240, 240); }
        public Image Graph5b(ShearConnectionsModel model, int dpi) { return new Bitmap(240, 240); }
        public Image Graph6(ShearConnectionsModel model, int dpi) { return new Bitmap(240, 180); }
        public Image Graph7(ShearConnectionsModel model, int dpi, ref double phi_Rn_Min) { return new Bitmap(270, 180); }
    }
}
