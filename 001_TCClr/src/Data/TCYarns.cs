/*
 * Lists the project's yarns. Counting, adding and removing go to native calls on the yarn data,
 * while GetYarn and GetDefaultYarn wrap a record in a new TCYarn that the caller disposes.
 */
using System.Runtime.InteropServices;

namespace TCClr.Data;

public class TCYarns
{
	private TCProject mProject;

	public unsafe int YarnCount => Module1.aeu(Module1.aea(mProject.GetProjectPtr()));

	public TCYarns(TCProject project)
	{
		mProject = project;
	}

	public TCYarn GetDefaultYarn()
	{
		return new TCYarn(mProject);
	}

	public TCYarn GetYarn(int index, [MarshalAs(UnmanagedType.U1)] bool useDefault)
	{
		if (index >= 0 && index < YarnCount)
		{
			return new TCYarn(mProject, index);
		}
		// An out-of-range index falls back to the default yarn only when useDefault is set;
		// otherwise the result is null.
		if (useDefault)
		{
			return new TCYarn(mProject);
		}
		return null;
	}

	public TCYarn GetYarn(int index)
	{
		return GetYarn(index, useDefault: false);
	}

	public unsafe int AddYarn(int index)
	{
		return Module1.ahd(Module1.aea(mProject.GetProjectPtr()), index);
	}

	public unsafe int AddYarn()
	{
		// Appends by passing YarnCount as the index.
		return Module1.ahd(Module1.aea(mProject.GetProjectPtr()), YarnCount);
	}

	public unsafe void RemoveYarn(int index)
	{
		Module1.ahe(Module1.aea(mProject.GetProjectPtr()), index);
	}
}
