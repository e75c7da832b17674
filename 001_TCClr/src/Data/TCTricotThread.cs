namespace TCClr.Data;

/// <summary>
/// One run of the threading repeat: Count guides, threaded with yarn YarnIndex when IsThreadIn.
/// </summary>
public struct TCTricotThread
{
	public bool IsThreadIn;

	public int Count;

	public int YarnIndex;
}
