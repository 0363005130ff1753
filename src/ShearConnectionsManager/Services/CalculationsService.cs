using ShearConnectionsManager.Models;

namespace ShearConnectionsManager.Services
{
    public class CalculationsService
    {
        public void Calcs(ShearConnectionsModel model)
        {
        }

        public void LoadCombinations(ShearConnectionsModel model)
        {
        }
    }
}
