using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// The base of every form of the program.
    /// </summary>
    public class frmBase : Form
    {
    }
}
