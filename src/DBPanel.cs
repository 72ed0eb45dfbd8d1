using System.Linq;
using System.Windows.Forms;

namespace Diagrammer_Demos
{
    // double buffer panel
    public class DBPanel : Panel
    {
        /// <summary>
        /// The form's own DoubleBuffered setting does not reach this child panel.
        /// </summary>
        public DBPanel() //needed to remove the flickering from the control
        {
            this.DoubleBuffered = true;
        }
    }
}
