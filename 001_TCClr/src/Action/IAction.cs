using TCClr.Manager;

namespace TCClr.Action;

/// <summary>
/// An undoable change of the project. DoAction keeps what it replaces, so UndoAction restores it.
/// </summary>
public interface IAction
{
	bool CanDoAction(ProjectManager manager);

	void DoAction(ProjectManager manager);

	bool CanUndoAction(ProjectManager manager);

	void UndoAction(ProjectManager manager);
}
