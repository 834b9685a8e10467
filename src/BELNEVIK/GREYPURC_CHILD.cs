using System.Windows.Forms;

namespace BELNEVIK
{
    public class GREYPURC_CHILD : Form
    {
    }
}
