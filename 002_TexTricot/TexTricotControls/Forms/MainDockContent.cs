using System.ComponentModel;
using WeifenLuo.WinFormsUI.Docking;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// Base of the program's dock windows. FormManager shows each one in its DefaultMainDockState,
    /// so the default must be a state DockPanelSuite accepts (Unknown throws).
    /// </summary>
    public class MainDockContent : DockContent
    {
        [DefaultValue(DockState.Document)]
        public DockState DefaultMainDockState { get; set; } = DockState.Document;

        /// <summary>
        /// DockPanelSuite first puts the content into a new pane of the default control size (200x100)
        /// and only then sizes the pane. Mono lays the anchored children out at that small size, clamps
        /// their heights and keeps the clamped bottom distances, so at the real size they reach past the
        /// bottom. The form's layout waits until the content has its real size.
        /// </summary>
        public new void Show(DockPanel dockPanel, DockState dockState)
        {
            SuspendLayout();
            base.Show(dockPanel, dockState);
            ResumeLayout();
        }
    }
}
