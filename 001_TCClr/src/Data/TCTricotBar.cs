using System.Collections.Generic;
using TCCore;

namespace TCClr.Data;

/// <summary>
/// A guide bar with its own chain link. The bar keeps a holder of that chain link, so its
/// ChainlinkIndex follows the link when other links are added or removed, and a bar taken out of
/// the project (for undo) keeps the link's courses.
/// </summary>
public class TCTricotBar : TCBar
{
	private readonly TCProject mProject;

	private unsafe std.dv* mChainHolder;

	private readonly List<TCTricotThread> mThreadInfos = new List<TCTricotThread>();

	private TCCapacityInfo mCapacity;

	/// <summary>
	/// A new bar holds chain link chainlinkIndex and one full-threading info: threaded, count 1,
	/// yarn 0.
	/// </summary>
	internal unsafe TCTricotBar(TCProject project, TCBarType type, int chainlinkIndex)
		: base(type)
	{
		mProject = project;
		mChainHolder = Module1.ael((std.dv*)Module1.@new(8u), Module1.GetChainlinkHolder(Module1.adz(project.GetProjectPtr()), chainlinkIndex));
		TCTricotThread thread = default(TCTricotThread);
		thread.IsThreadIn = true;
		thread.Count = 1;
		thread.YarnIndex = 0;
		mThreadInfos.Add(thread);
	}

	/// <summary>
	/// The index of this bar's chain link in the project, or -1 once the link has been removed.
	/// </summary>
	public unsafe int ChainlinkIndex
	{
		get
		{
			if (mChainHolder == null)
			{
				return -1;
			}
			ChainlinkList* list = Module1.adz(mProject.GetProjectPtr());
			for (int i = 0; i < Module1.aex(list); i++)
			{
				if (!Module1.afd(Module1.GetChainlinkHolder(list, i), mChainHolder))
				{
					return i;
				}
			}
			return -1;
		}
	}

	public int StartPoint { get; internal set; }

	public int ThreadInfoCounts => mThreadInfos.Count;

	public TCTricotThread GetThreadInfo(int index)
	{
		return mThreadInfos[index];
	}

	internal void SetThreadInfo(int index, TCTricotThread thread)
	{
		mThreadInfos[index] = thread;
	}

	/// <summary>
	/// The stored USE, Beam and TotalUSE with the figures computed from the chain link and the
	/// first thread's yarn: MPY and GPY by the default length method 0, Percent = this bar's GPY
	/// over all bars' GPY x 100, MMPerRack = course 0's MMRack.
	/// </summary>
	public TCCapacityInfo CapacityInfo
	{
		get
		{
			TCCapacityInfo info = mCapacity;
			ComputeYardage(ref info);
			double total = 0.0;
			foreach (TCTricotBar bar in mProject.GuideBars.AllBars())
			{
				TCCapacityInfo other = bar.mCapacity;
				bar.ComputeYardage(ref other);
				total += other.GPY;
			}
			info.Percent = total == 0.0 ? 0.0 : info.GPY / total * 100.0;
			return info;
		}
	}

	/// <summary>
	/// Only USE, Beam and TotalUSE are kept; the other figures are computed on reading.
	/// </summary>
	internal void SetCapacity(TCCapacityInfo info)
	{
		mCapacity = default(TCCapacityInfo);
		mCapacity.USE = info.USE;
		mCapacity.Beam = info.Beam;
		mCapacity.TotalUSE = info.TotalUSE;
	}

	private void ComputeYardage(ref TCCapacityInfo info)
	{
		using TCChainlink chainlink = mProject.Chainlinks.GetChainlink(ChainlinkIndex);
		if (chainlink == null)
		{
			return;
		}
		using TCYarn yarn = mProject.Yarns.GetYarn(mThreadInfos[0].YarnIndex, useDefault: true);
		TCYarnInfo yarnInfo = yarn.YarnInfo;
		TCEnvironment environment = mProject.Environment;
		info.MPY = chainlink.GetMPerYard(yarnInfo.Thickness, yarnInfo.Filaments, environment.CPC, environment.WPI, 0);
		info.GPY = chainlink.GetGPerYard(yarnInfo.Thickness, yarnInfo.Filaments, environment.CPC, environment.WPI, 0, info.TotalUSE);
		if (chainlink.CourseCount > 0)
		{
			info.MMPerRack = chainlink.GetSetting(0).MMRack;
		}
	}

	/// <summary>
	/// Lets go of the chain link; the bar is not used after this.
	/// </summary>
	internal unsafe void Release()
	{
		if (mChainHolder != null)
		{
			Module1.aek(mChainHolder);
			Module1.delete(mChainHolder, 8u);
			mChainHolder = null;
		}
	}

	/// <summary>
	/// Puts this bar's chain link back into the project's list at index.
	/// </summary>
	internal unsafe void InsertChainlink(int index)
	{
		Module1.InsertChainlinkHolder(Module1.adz(mProject.GetProjectPtr()), index, mChainHolder);
	}
}
