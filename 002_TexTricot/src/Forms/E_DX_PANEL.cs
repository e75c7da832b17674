/*
 * Lists the panel kinds as consecutive integers starting at zero.
 */
namespace TexTricot.Forms
{
    public enum E_DX_PANEL
    {
        E_SIMULATION = 0,
        E_COLORFORM_Color,
        E_Test_3D_Engine,
        E_YARNMAKER_PREVIEW,
        /// <summary>
        /// E_MAX follows the last real entry, so it equals the entry count, 4.
        /// </summary>
        E_MAX
    };
}
