/*
 * Hosts the chainlink design panel with two rulers and two scroll bars and keeps them in step with
 * the panel's view. Construction gives the panel the current project, draws it and sets up the
 * scroll bars from the panel's visible grid range. Moving a scroll bar sets the panel's view
 * focus. The panel's ViewChanged event then refreshes the rulers, scroll bars and panel. Each
 * ruler reads its range from the panel's focus when it paints. The mouse wheel over the panel
 * zooms while Control is held and scrolls vertically otherwise.
 */
using TCClr.Data;
using TCClr.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;
using TexTricot.Manager;

namespace TexTricot.Forms
{
    public partial class DesignViewForm : Form
    {
        private TCBarFace mBarface;
        /// <summary>
        /// Converts grid units to integer scroll bar ticks, so tenths of a unit survive: a focus at
        /// 3.47 becomes 34.
        /// </summary>
        private float mScrollBarFactor = 10.0f;


        public DesignViewForm()
        {
            InitializeComponent();
            InitializeAll();
        }

        /// <summary>
        /// The project must be set on the panel first, because scrollBar_Update reads the panel's
        /// grid range and focus.
        /// </summary>
        private void InitializeAll()
        {
            this.renderPanel.SetProject(ProjectManager.Inst.Project);
            this.renderPanel.RefreshChainlink();
            this.renderPanel.Refresh();
            this.vRuler1.Refresh();
            this.hRuler1.Refresh();
            this.scrollBar_Update();

            ProjectManager.Inst.Project.Chainlinks.SetInvertAllchainlink();
            this.MouseWheel += new MouseEventHandler(DesignViewForm_MouseWheel);
        }

        /// <summary>
        /// Refreshing the rulers makes their Paint handlers read the new focus. Chainlinks and the
        /// mouse rect are rebuilt before the panel's Refresh so the repaint uses them.
        /// </summary>
        private void renderPanel_ViewChanged()
        {
            this.vRuler1.Refresh();
            this.hRuler1.Refresh();
            this.scrollBar_Update();
            this.renderPanel.RefreshChainlink();
            this.renderPanel.RefreshMouseRect();
            this.renderPanel.Refresh();
        }

        private void renderPanel_Paint(object sender, PaintEventArgs e)
        {
            this.renderPanel.RedrawAllFace(e.Graphics, mBarface);
        }

        /// <summary>
        /// If min exceeds max, the result is max.
        /// </summary>
        private float Clip(float value, float min, float max)
        {
            return Math.Min(max, Math.Max(min, value));
        }

        /// <summary>
        /// The bar's range is the part of the grid that does not fit in view, and its value runs
        /// reversed. A grid width of 100 and a view width of 20 give Maximum 800; a focus starting
        /// at 30 gives value 800 - 300 = 500, so value 0 is the far end.
        /// </summary>
        private void scrollBar_Update()
        {
            SizeF max = this.renderPanel.ViewRangeGridMax;
            PointF minfocus = this.renderPanel.ViewFocusGridMin;
            PointF maxfocus = this.renderPanel.ViewFocusGridMax;

            SizeF scroll = new SizeF((max.Width - (maxfocus.X - minfocus.X)) * mScrollBarFactor,
                (max.Height - (maxfocus.Y - minfocus.Y)) * mScrollBarFactor);

            this.hScrollBar1.Minimum = 0;
            this.hScrollBar1.Maximum = (int)scroll.Width;
            this.hScrollBar1.Value = (int)Clip(scroll.Width - (minfocus.X * this.mScrollBarFactor), 0, scroll.Width);
            
            this.vScrollBar1.Minimum = 0;
            this.vScrollBar1.Maximum = (int)scroll.Height;
            this.vScrollBar1.Value = (int)Clip(scroll.Height - (minfocus.Y * this.mScrollBarFactor), 0, scroll.Height);
        }

        /// <summary>
        /// Undoes scrollBar_Update's mapping: Maximum 800 and NewValue 500 give x = 30. The y comes
        /// from the vertical bar's current value, so only one axis moves.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            float x = (this.hScrollBar1.Maximum - e.NewValue) / this.mScrollBarFactor;
            float y = (this.vScrollBar1.Maximum - this.vScrollBar1.Value) / this.mScrollBarFactor;
            this.renderPanel.SetViewFocusByMin(new PointF(x, y));
            // The bar keeps the value scrollBar_Update gave it from the view, which stays in range
            // when the view cannot move that far.
            e.NewValue = this.hScrollBar1.Value;
        }

        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            float x = (this.hScrollBar1.Maximum - this.hScrollBar1.Value) / this.mScrollBarFactor;
            float y = (this.vScrollBar1.Maximum - e.NewValue) / this.mScrollBarFactor;
            this.renderPanel.SetViewFocusByMin(new PointF(x, y));
            e.NewValue = this.vScrollBar1.Value;
        }

        /// <summary>
        /// The 0.5 offset matches the designer's starting range of 0.5 to 10.5; the vertical
        /// ruler's offset of 1 likewise matches 1 to 11.
        /// </summary>
        private void hRuler1_Paint(object sender, PaintEventArgs e)
        {
            PointF min = this.renderPanel.ViewFocusGridMin;
            PointF max = this.renderPanel.ViewFocusGridMax;
            this.hRuler1.SetRange(min.X + 0.5f, max.X + 0.5f);
        }

        private void vRuler1_Paint(object sender, PaintEventArgs e)
        {
            PointF min = this.renderPanel.ViewFocusGridMin;
            PointF max = this.renderPanel.ViewFocusGridMax;
            this.vRuler1.SetRange(min.Y + 1.0f, max.Y + 1.0f);
        }

        /// <summary>
        /// Takes form client coordinates. A point exactly on the right or bottom edge counts as
        /// inside.
        /// </summary>
        private bool IsPointInRenderPanel(int formX, int formY)
        {
            int x = formX - this.renderPanel.Left;
            int y = formY - this.renderPanel.Top;

            if (x < 0 || x > this.renderPanel.Width) return false;
            if (y < 0 || y > this.renderPanel.Height) return false;
            return true;
        }

        private void DesignViewForm_MouseWheel(object sender, MouseEventArgs e)
        {
            if (!IsPointInRenderPanel(e.X, e.Y)) return;

            // A standard notch of 120 changes the zoom by 0.12. The change is skipped only when
            // the zoom already equals the limit in that direction.
            if (InputManager.Inst.IsKeyPressed(Keys.Control))
            {
                if (e.Delta < 0 && this.renderPanel.Zoom != this.renderPanel.ZoomMin)
                {
                    this.renderPanel.Zoom += e.Delta * 0.001f;
                }
                else if (e.Delta > 0 && this.renderPanel.Zoom != this.renderPanel.ZoomMax)
                {
                    this.renderPanel.Zoom += e.Delta * 0.001f;
                }
            }
            else
            {
                // A notch of 120 shifts the focus by 12 along y.
                this.renderPanel.ScrollViewFocus(new PointF(0, e.Delta * 0.1f));
            }
        }
    }
}
