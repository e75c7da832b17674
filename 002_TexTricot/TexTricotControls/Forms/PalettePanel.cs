using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// The colours of a palette as swatches in rows, in list order, each as large as fits the
    /// panel (at most 16 px).
    /// </summary>
    public class PalettePanel : Panel
    {
        private readonly List<Color> mColors = new List<Color>();

        /// <summary>
        /// Sets the panel up for drawing and starts with an empty palette.
        /// </summary>
        public void InitializeComponentAll()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            mColors.Clear();
            Invalidate();
        }

        public void SetPalette(LinkedList<Color> colors)
        {
            mColors.Clear();
            mColors.AddRange(colors);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (mColors.Count == 0 || ClientSize.Width <= 0)
                return;
            int size = 16;
            int columns = Math.Max(1, ClientSize.Width / size);
            while (size > 1 && (mColors.Count + columns - 1) / columns * size > ClientSize.Height)
            {
                size--;
                columns = Math.Max(1, ClientSize.Width / size);
            }
            for (int i = 0; i < mColors.Count; i++)
            {
                using (Brush brush = new SolidBrush(mColors[i]))
                {
                    e.Graphics.FillRectangle(brush, i % columns * size, i / columns * size, size, size);
                }
            }
        }
    }
}
