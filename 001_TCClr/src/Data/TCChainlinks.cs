/*
 * Gives access to the project's chainlinks. Counts, adding, removing and inverting go straight to
 * native calls on the project's chainlink data, while GetChainlink wraps one chain in a new
 * TCChainlink.
 */
namespace TCClr.Data;

public class TCChainlinks
{
	private TCProject mProject;

	public unsafe int ChainlinkCount => Module1.aex(Module1.adz(mProject.GetProjectPtr()));

	public unsafe int CourseCount
	{
		get
		{
			return Module1.aey(Module1.adz(mProject.GetProjectPtr()));
		}
		set
		{
			Module1.aez(Module1.adz(mProject.GetProjectPtr()), value);
		}
	}

	public TCChainlinks(TCProject project)
	{
		mProject = project;
	}

	public TCChainlink GetChainlink(int index)
	{
		// Each call returns a new TCChainlink that the caller owns and disposes; indices outside
		// 0..ChainlinkCount-1 give null.
		if (index >= 0 && index < ChainlinkCount)
		{
			return new TCChainlink(mProject, index);
		}
		return null;
	}

	/// <summary>
	/// Unlike GetChainlink, this makes no range check.
	/// </summary>
	public TCChainlink GetInvertChainlink(int index)
	{
		TCChainlink chainlink = new TCChainlink(mProject);
		chainlink.SetChainlink(true, index);
		return chainlink;
	}

	public unsafe int AddChainlink(int index)
	{
		return Module1.afe(Module1.adz(mProject.GetProjectPtr()), index);
	}

	public unsafe int AddChainlink()
	{
		// Appends after the last chainlink by passing ChainlinkCount as the index.
		return Module1.afe(Module1.adz(mProject.GetProjectPtr()), ChainlinkCount);
	}

	public unsafe void RemoveChainlink(int index)
	{
		Module1.aff(Module1.adz(mProject.GetProjectPtr()), index);
	}

	public unsafe void SetInvertAllchainlink()
	{
		Module1.afg(Module1.adz(mProject.GetProjectPtr()));
	}
}
