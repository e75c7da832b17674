/*
 * Reports the library version; GetLibraryVersion builds the fixed value 0.0.0.216.
 */
using System;

namespace TCClr;

public partial class LibraryInfo
{
	public static string LibraryVersionString => LibraryInfo.GetLibraryVersionString();

	public static Version LibraryVersion => LibraryInfo.GetLibraryVersion();

	public static Version GetLibraryVersion()
	{
		return new Version(0, 0, 0, 216);
	}
}
