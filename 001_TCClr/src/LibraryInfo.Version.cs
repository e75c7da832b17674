namespace TCClr;

public partial class LibraryInfo
{
	/// <summary>
	/// The text form of GetLibraryVersion() through its ToString().
	/// </summary>
	public static string GetLibraryVersionString()
	{
		return GetLibraryVersion().ToString();
	}
}
