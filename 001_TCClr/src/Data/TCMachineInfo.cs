namespace TCClr.Data;

public struct TCMachineInfo
{
	public string Name;

	public float Runtime;

	public int RPM;

	/// <summary>
	/// A whole percentage, so 85 means 85 percent.
	/// </summary>
	public int Efficiency;

	public int Quantity;
}
