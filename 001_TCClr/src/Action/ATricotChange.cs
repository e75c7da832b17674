/*
 * Changes the start point or the stored capacity of one tricot bar, found by face and index, and
 * restores it on undo. The bar object found when the change is done is kept, and undo writes the
 * saved value back into that object.
 */
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

/// <summary>
/// FINDEX, CINDEX and LINDEX name selection changes the design form listens for; the factories
/// here make START and CAPACITY.
/// </summary>
public enum TricotChangeType
{
	TCA_TRICOT_FINDEX,
	TCA_TRICOT_CINDEX,
	TCA_TRICOT_START,
	TCA_TRICOT_LINDEX,
	TCA_TRICOT_CAPACITY
}

/// <summary>
/// Sets a bar's start point or its stored capacity (USE, Beam, TotalUSE).
/// </summary>
public class ATricotChange : IAction
{
	private readonly TricotChangeType mType;

	private TCBarFace mFace;

	private int mIndex;

	private int mStart;

	private TCCapacityInfo mCapacity;

	private int mPrevStart;

	private TCCapacityInfo mPrevCapacity;

	/// <summary>
	/// Undo is allowed only while this same object still sits at mFace and mIndex, so inserting or
	/// removing an earlier bar on that face blocks it.
	/// </summary>
	private TCTricotBar mBar;

	private ATricotChange(TricotChangeType eventtype)
	{
		mType = eventtype;
	}

	public TricotChangeType Eventtype => mType;

	public static ATricotChange TCAChangeStart(TCBarFace face, int index, int start)
	{
		ATricotChange change = new ATricotChange(TricotChangeType.TCA_TRICOT_START);
		change.mFace = face;
		change.mIndex = index;
		change.mStart = start;
		return change;
	}

	public static ATricotChange TCAChangeCapacity(TCBarFace face, int index, TCCapacityInfo info)
	{
		ATricotChange change = new ATricotChange(TricotChangeType.TCA_TRICOT_CAPACITY);
		change.mFace = face;
		change.mIndex = index;
		change.mCapacity = info;
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		// Fails for an index outside the face, since GetBar returns null there.
		return manager != null && manager.Project != null && manager.Project.GuideBars.GetBarAs<TCTricotBar>(mFace, mIndex) != null;
	}

	public void DoAction(ProjectManager manager)
	{
		mBar = manager.Project.GuideBars.GetBarAs<TCTricotBar>(mFace, mIndex);
		if (mType == TricotChangeType.TCA_TRICOT_START)
		{
			mPrevStart = mBar.StartPoint;
			mBar.StartPoint = mStart;
		}
		else
		{
			// Saved whole and handed back to SetCapacity on undo.
			mPrevCapacity = mBar.CapacityInfo;
			mBar.SetCapacity(mCapacity);
		}
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		return manager != null && manager.Project != null && manager.Project.GuideBars.GetBarAs<TCTricotBar>(mFace, mIndex) == mBar;
	}

	public void UndoAction(ProjectManager manager)
	{
		if (mType == TricotChangeType.TCA_TRICOT_START)
		{
			mBar.StartPoint = mPrevStart;
		}
		else
		{
			mBar.SetCapacity(mPrevCapacity);
		}
	}

	public override string ToString()
	{
		// The new start or capacity is not printed.
		return mType + " " + mFace + " " + mIndex;
	}
}
