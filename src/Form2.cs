/*
 * Builds the PIN dialog, whose masked input box is public for callers.
 */
using System.Windows.Forms;

namespace deltaE00
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }
    }
}
