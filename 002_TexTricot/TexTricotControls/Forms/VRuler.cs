namespace TexTricotControls.Forms
{
    /// <summary>
    /// Numbered ticks between RangeMin and RangeMax, laid out right of the design panel: RangeMin sits at the bottom.
    /// </summary>
    public class VRuler : Ruler
    {
        public VRuler()
            : base(true)
        {
        }
    }
}
