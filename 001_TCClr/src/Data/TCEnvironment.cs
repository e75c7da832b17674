namespace TCClr.Data;

/// <summary>
/// Reads the project's machine settings each time, so it always shows the latest values.
/// </summary>
public class TCEnvironment
{
	private readonly TCProject mProject;

	public TCEnvironment(TCProject project)
	{
		mProject = project;
	}

	public TCProjectType ProjectType => mProject.ProjectType;

	public int Course => mProject.Course;

	public int WPI => mProject.WPI;

	public float CPC => mProject.CPC;

	public float Width => mProject.Width;
}
