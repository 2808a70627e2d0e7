/*
 * A Windows Forms window that only sets up its components when constructed.
 */
using System.Windows.Forms;

namespace ADRF6510_03082010
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
