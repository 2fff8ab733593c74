/*
 * Borderless, topmost form showing a "Please wait..." label, built entirely by its designer half.
 */
using System.Windows.Forms;

namespace ez_Config
{
    public partial class WaitForm : Form
    {
        public WaitForm()
        {
            InitializeComponent();
        }
    }
}
