namespace TCClr.Data;

/// <summary>
/// USE, Beam and TotalUSE are stored with the bar; MPY, GPY, Percent and MMPerRack are computed
/// from its chain link and yarn each time the bar's CapacityInfo is read.
/// </summary>
public struct TCCapacityInfo
{
	public int USE;

	public int Beam;

	public int TotalUSE;

	public double MPY;

	public double GPY;

	public double Percent;

	public int MMPerRack;
}
