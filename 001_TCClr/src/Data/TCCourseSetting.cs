/*
 * Settings of one chain-link course, read and written per course index.
 */
namespace TCClr.Data;

public struct TCCourseSetting
{
	public int MMRack;

	public int RunIn;

	public bool Raise;

	public bool Force;

	public bool Sharding;

	public bool Looping;
}
