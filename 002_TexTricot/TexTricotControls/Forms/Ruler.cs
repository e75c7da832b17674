using System;
using System.Drawing;
using System.Windows.Forms;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// Draws a ruler the way ChainlinkDesignPanel lays out its grid: values grow from the right
    /// (horizontal) or from the bottom (vertical). Every whole value gets a tick, and labels are
    /// spaced 1, 2, 5, 10, 20, ... apart so that they do not overlap. A horizontal label is centred
    /// under its tick; a vertical one sits just above its tick, inside the course it starts.
    /// The owner sets the range from its Paint handler, so it is read after the handlers ran.
    /// </summary>
    public abstract class Ruler : UserControl
    {
        private readonly bool mVertical;

        protected Ruler(bool vertical)
        {
            mVertical = vertical;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public float RangeMin { get; set; }

        public float RangeMax { get; set; } = 10f;

        public float FontSize { get; set; } = 8f;

        public void SetRange(float min, float max)
        {
            RangeMin = min;
            RangeMax = max;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Font font = new Font(Font.FontFamily, FontSize))
            {
                DrawRuler(e.Graphics, ClientSize, RangeMin, RangeMax, font, ForeColor, mVertical);
            }
        }

        private static void DrawRuler(Graphics g, Size size, float min, float max, Font font, Color color, bool vertical)
        {
            float length = vertical ? size.Height : size.Width;
            if (max <= min || length <= 0)
                return;
            float perUnit = length / (max - min);
            SizeF text = g.MeasureString(((int)Math.Ceiling(Math.Max(Math.Abs(min), Math.Abs(max)))).ToString(), font);
            float needed = vertical ? text.Height : text.Width + 4f;
            int step = 1;
            for (int i = 0; step * perUnit < needed; i++)
                step = new[] { 1, 2, 5 }[(i + 1) % 3] * (int)Math.Pow(10, (i + 1) / 3);
            int tickStep = perUnit >= 3f ? 1 : step;
            using (Pen pen = new Pen(color))
            using (Brush brush = new SolidBrush(color))
            {
                for (int v = (int)Math.Ceiling(min); v <= max; v++)
                {
                    if (v % tickStep != 0)
                        continue;
                    bool label = v % step == 0;
                    float pos = length - (v - min) * perUnit;
                    float tick = label ? 6f : 3f;
                    if (vertical)
                    {
                        g.DrawLine(pen, 0f, pos, tick, pos);
                        if (label)
                            g.DrawString(v.ToString(), font, brush, tick + 1f, pos - text.Height);
                    }
                    else
                    {
                        g.DrawLine(pen, pos, 0f, pos, tick);
                        if (label)
                        {
                            float width = g.MeasureString(v.ToString(), font).Width;
                            g.DrawString(v.ToString(), font, brush, pos - width / 2f, tick);
                        }
                    }
                }
            }
        }
    }
}
