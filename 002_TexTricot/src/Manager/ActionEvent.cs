/*
 * Declares a generic callback taking one value whose type must implement IAction, imported from
 * TCClr.Action.
 */
using TCClr.Action;

namespace TexTricot.Manager
{
    public delegate void ActionEvent<T>(T val) where T : IAction;
}
