using System.Collections.Generic;
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

public enum GuideChangeType
{
	TCA_GUIDE_INSERT,
	TCA_GUIDE_SETCOUNT
}

/// <summary>
/// Inserts a bar, or adds and removes bars at the end of a face until it holds a given count. Each
/// bar comes and goes with its own chain link.
/// </summary>
public class AGuideChange : IAction
{
	/// <summary>
	/// A bar taken out of its face, with the places it and its chain link had.
	/// </summary>
	private struct RemovedBar
	{
		public TCTricotBar Bar;

		public int Index;

		public int ChainlinkIndex;
	}

	private readonly GuideChangeType mType;

	private TCBarFace mFace;

	private int mIndex;

	private int mCount;

	private TCBarType mBarType;

	private TCProject mProject;

	private readonly List<TCTricotBar> mAddedBars = new List<TCTricotBar>();

	private readonly List<RemovedBar> mRemovedBars = new List<RemovedBar>();

	private AGuideChange(GuideChangeType eventtype)
	{
		mType = eventtype;
	}

	public GuideChangeType Eventtype => mType;

	/// <summary>
	/// Inserts a bar at index of the face (index = count appends); a pile bar is one sub-bar.
	/// </summary>
	public static AGuideChange TCAAddBar(TCBarFace face, int index, TCBarType type)
	{
		AGuideChange change = new AGuideChange(GuideChangeType.TCA_GUIDE_INSERT);
		change.mFace = face;
		change.mIndex = index;
		change.mBarType = type;
		return change;
	}

	/// <summary>
	/// Sets the face to count bars. For the pile face count is the number of pairs, two sub-bars
	/// each.
	/// </summary>
	public static AGuideChange TCASetBarCountTo(TCBarFace face, int count, TCBarType type)
	{
		AGuideChange change = new AGuideChange(GuideChangeType.TCA_GUIDE_SETCOUNT);
		change.mFace = face;
		change.mCount = face == TCBarFace.Pile ? count * 2 : count;
		change.mBarType = type;
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		if (manager == null || manager.Project == null)
		{
			return false;
		}
		if (mType == GuideChangeType.TCA_GUIDE_INSERT)
		{
			return mIndex >= 0 && mIndex <= manager.Project.GuideBars.GetBarCount(mFace);
		}
		return mCount >= 0;
	}

	public void DoAction(ProjectManager manager)
	{
		mProject = manager.Project;
		TCGuideBars guideBars = mProject.GuideBars;
		mAddedBars.Clear();
		mRemovedBars.Clear();
		if (mType == GuideChangeType.TCA_GUIDE_INSERT)
		{
			mAddedBars.Add(guideBars.CreateBar(mFace, mIndex, mBarType));
			return;
		}
		while (guideBars.GetBarCount(mFace) < mCount)
		{
			mAddedBars.Add(guideBars.CreateBar(mFace, guideBars.GetBarCount(mFace), mBarType));
		}
		while (guideBars.GetBarCount(mFace) > mCount)
		{
			RemovedBar removed = default(RemovedBar);
			removed.Index = guideBars.GetBarCount(mFace) - 1;
			removed.Bar = guideBars.TakeBar(mFace, removed.Index);
			// The bar keeps holding its chain link, so undo can put the same link back.
			removed.ChainlinkIndex = removed.Bar.ChainlinkIndex;
			if (removed.ChainlinkIndex >= 0)
			{
				mProject.Chainlinks.RemoveChainlink(removed.ChainlinkIndex);
			}
			mRemovedBars.Add(removed);
		}
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		return manager != null && manager.Project != null && manager.Project == mProject;
	}

	public void UndoAction(ProjectManager manager)
	{
		TCGuideBars guideBars = mProject.GuideBars;
		for (int i = mAddedBars.Count - 1; i >= 0; i--)
		{
			TCTricotBar bar = mAddedBars[i];
			int chainlinkIndex = bar.ChainlinkIndex;
			if (chainlinkIndex >= 0)
			{
				mProject.Chainlinks.RemoveChainlink(chainlinkIndex);
			}
			for (int index = 0; index < guideBars.GetBarCount(mFace); index++)
			{
				if (guideBars.GetBar(mFace, index) == bar)
				{
					guideBars.TakeBar(mFace, index).Release();
					break;
				}
			}
		}
		mAddedBars.Clear();
		for (int i = mRemovedBars.Count - 1; i >= 0; i--)
		{
			RemovedBar removed = mRemovedBars[i];
			if (removed.ChainlinkIndex >= 0)
			{
				removed.Bar.InsertChainlink(removed.ChainlinkIndex);
			}
			guideBars.InsertBar(mFace, removed.Index, removed.Bar);
		}
		mRemovedBars.Clear();
	}

	public override string ToString()
	{
		return mType + " " + mFace + " " + (mType == GuideChangeType.TCA_GUIDE_INSERT ? mIndex : mCount);
	}
}
