using System;
using System.Windows.Forms;

namespace Connections
{
    /// <summary>
    /// Starts the window as the suite's project manager does for a new calculation: a fresh
    /// CalculationResult marked as never designed, in US units. No licence key or demo flag is
    /// set here, so printing stays blocked as for an unlicensed copy.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(NewCalculation());
        }

        internal static Connections NewCalculation()
        {
            CalculationResult calcResult = new CalculationResult();
            calcResult.first = "y";
            calcResult.unitsGlobal = "us";
            calcResult.calcName = "Shear Connection 1";
            Connections connections = new Connections();
            connections.calcResult = calcResult;
            return connections;
        }
    }
}
