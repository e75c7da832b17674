using WeifenLuo.WinFormsUI.Docking;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// DockPanelSuite refuses to show content while a panel holds its built-in default theme, and
    /// the program ships no theme package. This theme takes over the factories of the panel's
    /// current theme, so the panel looks and works as before but accepts content.
    /// Set it before any content is shown: <c>dockPanel.Theme = new MainDockTheme(dockPanel);</c>
    /// </summary>
    public class MainDockTheme : ThemeBase
    {
        public MainDockTheme(DockPanel panel)
        {
            DockPanelExtender from = panel.Theme.Extender;
            Extender.AutoHideStripFactory = from.AutoHideStripFactory;
            Extender.AutoHideWindowFactory = from.AutoHideWindowFactory;
            Extender.DockIndicatorFactory = from.DockIndicatorFactory;
            Extender.DockOutlineFactory = from.DockOutlineFactory;
            Extender.DockPaneCaptionFactory = from.DockPaneCaptionFactory;
            Extender.DockPaneFactory = from.DockPaneFactory;
            Extender.DockPaneSplitterControlFactory = from.DockPaneSplitterControlFactory;
            Extender.DockPaneStripFactory = from.DockPaneStripFactory;
            Extender.DockWindowFactory = from.DockWindowFactory;
            Extender.FloatWindowFactory = from.FloatWindowFactory;
            Extender.PaneIndicatorFactory = from.PaneIndicatorFactory;
            Extender.PanelIndicatorFactory = from.PanelIndicatorFactory;
            Extender.WindowSplitterControlFactory = from.WindowSplitterControlFactory;
        }
    }
}
