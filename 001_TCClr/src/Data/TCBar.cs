/*
 * Base of guide bars, holding only the type fixed at construction.
 */
namespace TCClr.Data;

public class TCBar
{
	public TCBar(TCBarType type)
	{
		BType = type;
	}

	public TCBarType BType { get; }
}
