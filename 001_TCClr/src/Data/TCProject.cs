using System;
using TCCore;

namespace TCClr.Data;

/// <summary>
/// Owns the native project (chain-link and yarn lists) and the settings held beside it. The
/// settings are changed only through the actions.
/// </summary>
public class TCProject : IDisposable
{
	private unsafe Project* mProject;

	private readonly TCProduction mProduction;

	private readonly TCYarns mYarns;

	private readonly TCGuideBars mGuideBars;

	private readonly TCChainlinks mChainlinks;

	internal TCProjectType ProjectType;

	internal int WPI = 28;

	internal float CPC = 28f;

	internal float Width = 42f;

	internal float SimWidth = 54f;

	internal float SimCPC = 20f;

	public unsafe TCProject(TCProjectType type)
	{
		mProject = Module1.CreateProject(8);
		ProjectType = type;
		mProduction = new TCProduction();
		mYarns = new TCYarns(this);
		mChainlinks = new TCChainlinks(this);
		mGuideBars = new TCGuideBars(this);
	}

	/// <summary>
	/// The course count is the chain links' course count, so there is one value for both.
	/// </summary>
	internal int Course
	{
		get
		{
			return mChainlinks.CourseCount;
		}
		set
		{
			mChainlinks.CourseCount = value;
		}
	}

	public TCEnvironment Environment => new TCEnvironment(this);

	public TCSimEnvironment SimEnvironment => new TCSimEnvironment(this);

	public TCProduction Production => mProduction;

	public TCYarns Yarns => mYarns;

	public TCGuideBars GuideBars => mGuideBars;

	public TCChainlinks Chainlinks => mChainlinks;

	internal unsafe Project* GetProjectPtr()
	{
		return mProject;
	}

	public unsafe void Dispose()
	{
		if (mProject != null)
		{
			// The bars let go of their chain links first, so destroying the list frees them.
			mGuideBars.Release();
			Module1.DestroyProject(mProject);
			mProject = null;
		}
		GC.SuppressFinalize(this);
	}
}
