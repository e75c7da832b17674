namespace TCClr.Data;

/// <summary>
/// The width and CPC the simulated fabric takes, read from the project each time.
/// </summary>
public class TCSimEnvironment
{
	private readonly TCProject mProject;

	public TCSimEnvironment(TCProject project)
	{
		mProject = project;
	}

	public float GetCPC()
	{
		return mProject.SimCPC;
	}

	public float GetWidth()
	{
		return mProject.SimWidth;
	}
}
