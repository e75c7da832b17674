/*
 * Declares a callback that takes no arguments and returns nothing, so handlers get no details of
 * the change.
 */
namespace TexTricot.Forms
{
    public delegate void RenderListChangedEvent();
}
