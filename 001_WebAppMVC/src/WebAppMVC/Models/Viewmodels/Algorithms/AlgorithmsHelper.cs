using WebAppMVC.Models;

namespace WebAppMVC.Models.Viewmodels.Algorithms
{
    public class AlgorithmsHelper
    {
        public List<Structure> Structures { get; set; }
    }
}
