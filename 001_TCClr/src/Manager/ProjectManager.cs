using TCClr.Data;

namespace TCClr.Manager;

/// <summary>
/// Holds the open project and the selection. It starts with a chain-link (tricot) project with
/// no bars and no yarns, which the program seeds.
/// </summary>
public class ProjectManager
{
	private static ProjectManager mInst;

	private readonly TCContext mContext = new TCContext();

	private TCProject mProject;

	private ProjectManager()
	{
		mProject = new TCProject(TCProjectType.Chainlink);
		mContext.SelectedEntry = new TCBarEntry(TCBarFace.Front, 0);
	}

	public static ProjectManager Inst => mInst ?? (mInst = new ProjectManager());

	/// <summary>
	/// Null after DestroyProject until a project is created.
	/// </summary>
	public TCProject Project => mProject;

	public TCContext Context => mContext;

	/// <summary>
	/// Replaces the open project (destroying it) with a new one holding one yarn, as the yarn list
	/// never lets a project go without, and selects front bar 0.
	/// </summary>
	public void CreateNewProject(TCProjectType type)
	{
		DestroyProject();
		mProject = new TCProject(type);
		mProject.Yarns.AddYarn();
		mContext.SelectedEntry = new TCBarEntry(TCBarFace.Front, 0);
	}

	public void DestroyProject()
	{
		if (mProject != null)
		{
			mProject.Dispose();
			mProject = null;
		}
	}
}
