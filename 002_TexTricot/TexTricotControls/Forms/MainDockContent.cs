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
    }
}
