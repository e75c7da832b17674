namespace TCClr.Data;

public partial class TCChainlink
{
	public unsafe TCChainlink(TCProject project, int index)
	{
		mProject = project;
		mChainPtr = new NativeChainlinkHandle();
		mChainPtr.Reset(Module1.GetChainlinkHolder(Module1.adz(project.GetProjectPtr()), index));
	}

	/// <summary>
	/// Holds nothing until SetChainlink is called.
	/// </summary>
	public TCChainlink(TCProject project)
	{
		mProject = project;
		mChainPtr = new NativeChainlinkHandle();
	}

	/// <summary>
	/// Holds chain link index, or its inverted copy (X mirrored over the chain's widest lap) when
	/// invert is set.
	/// </summary>
	public unsafe void SetChainlink(bool invert, int index)
	{
		TCCore.ChainlinkList* list = Module1.adz(mProject.GetProjectPtr());
		mChainPtr.Reset(invert ? Module1.GetInvertChainlinkHolder(list, index) : Module1.GetChainlinkHolder(list, index));
	}

	/// <summary>
	/// The wale spacing over the course spacing, squared: ((25.4 / wpi) / (10.0 / cpc))^2.
	/// </summary>
	public double GetB2(int wpi, double cpc)
	{
		double ratio = 25.4 / wpi / (10.0 / cpc);
		return ratio * ratio;
	}
}
