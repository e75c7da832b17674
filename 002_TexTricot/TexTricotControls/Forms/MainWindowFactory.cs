using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// Builds the panel's float windows. A floating pane is a window of its own, so the main form
    /// no longer sees its key presses; each float window previews its keys and passes KeyDown on
    /// to OnKeyDown.
    /// </summary>
    public class MainWindowFactory : DockPanelExtender.IFloatWindowFactory
    {
        public event KeyEventHandler OnKeyDown;

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane)
        {
            return Attach(new KeyFloatWindow(dockPanel, pane));
        }

        public FloatWindow CreateFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
        {
            return Attach(new KeyFloatWindow(dockPanel, pane, bounds));
        }

        private FloatWindow Attach(FloatWindow window)
        {
            window.KeyDown += (sender, e) => OnKeyDown?.Invoke(sender, e);
            return window;
        }

        private class KeyFloatWindow : FloatWindow
        {
            public KeyFloatWindow(DockPanel dockPanel, DockPane pane)
                : base(dockPanel, pane)
            {
                KeyPreview = true;
            }

            public KeyFloatWindow(DockPanel dockPanel, DockPane pane, Rectangle bounds)
                : base(dockPanel, pane, bounds)
            {
                KeyPreview = true;
            }
        }
    }
}
