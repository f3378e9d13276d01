using System.Windows.Forms;

namespace SmartSyncP
{
    /// <summary>
    /// The base of every form of the program.
    /// </summary>
    public class frmBase : Form
    {
        protected override void OnLayout(LayoutEventArgs levent)
        {
            // Mono's finalizer of an undisposed form lays out its owner on the finalizer thread, where fonts may be gone.
            if (!InvokeRequired) base.OnLayout(levent);
        }
    }
}
