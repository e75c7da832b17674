namespace TexTricotControls.Forms
{
    /// <summary>
    /// Numbered ticks between RangeMin and RangeMax, laid out below the design panel: RangeMin sits at the right end.
    /// </summary>
    public class HRuler : Ruler
    {
        public HRuler()
            : base(false)
        {
        }
    }
}
