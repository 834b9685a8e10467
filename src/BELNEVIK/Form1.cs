/*
 * Empty main window: 800 by 450 client area titled "Form1".
 */
using System.Windows.Forms;

namespace BELNEVIK
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
