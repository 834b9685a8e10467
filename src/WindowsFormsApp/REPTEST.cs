/*
 * Blank form: the constructor only runs the designer's empty layout.
 */
using System.Windows.Forms;

namespace WindowsFormsApp
{
    public partial class REPTEST : Form
    {
        public REPTEST()
        {
            InitializeComponent();
        }
    }
}
