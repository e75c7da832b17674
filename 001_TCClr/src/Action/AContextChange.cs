/*
 * Records an undoable change of the selected bar. DoAction keeps the project context's current
 * entry before writing the new one, and UndoAction writes that kept entry back. Only a non-null
 * manager is required, so any face and index, including -1, are accepted.
 */
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

public enum ContextChangeType
{
	TCA_CONTEXT_SELECT
}

/// <summary>
/// Changes the selected bar. An index of -1 selects no bar of the face.
/// </summary>
public class AContextChange : IAction
{
	private readonly ContextChangeType mType;

	private TCBarEntry mEntry;

	private TCBarEntry mPrevEntry;

	private AContextChange(ContextChangeType eventtype)
	{
		mType = eventtype;
	}

	public ContextChangeType Eventtype => mType;

	public static AContextChange TCASelectBar(TCBarFace face, int index)
	{
		AContextChange change = new AContextChange(ContextChangeType.TCA_CONTEXT_SELECT);
		change.mEntry = new TCBarEntry(face, index);
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		return manager != null;
	}

	public void DoAction(ProjectManager manager)
	{
		// Read when the change is done, not when it is built, so undo returns to whatever was
		// selected just before.
		mPrevEntry = manager.Context.SelectedEntry;
		manager.Context.SelectedEntry = mEntry;
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		return manager != null;
	}

	public void UndoAction(ProjectManager manager)
	{
		manager.Context.SelectedEntry = mPrevEntry;
	}

	public override string ToString()
	{
		return mType + " " + mEntry.Face + " " + mEntry.Index;
	}
}
