using System.Drawing;
using System.Windows.Forms;

namespace TexTricotControls.Forms
{
    /// <summary>
    /// Numbered ticks between RangeMin and RangeMax, laid out below the design panel: RangeMin sits
    /// at the right end.
    /// The owner sets the range from its Paint handler, so it is read after the handlers ran.
    /// </summary>
    public class HRuler : UserControl
    {
        public HRuler()
        {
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
                RulerPainter.Paint(e.Graphics, ClientSize, RangeMin, RangeMax, font, ForeColor, false);
            }
        }
    }
}
