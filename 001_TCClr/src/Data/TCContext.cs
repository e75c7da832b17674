namespace TCClr.Data;

/// <summary>
/// The selected bar. It changes through AContextChange; a new project selects front bar 0.
/// </summary>
public class TCContext
{
	private TCBarEntry mSelectedEntry = new TCBarEntry(TCBarFace.Front, 0);

	public TCBarEntry SelectedEntry
	{
		get
		{
			return mSelectedEntry;
		}
		internal set
		{
			mSelectedEntry = value;
		}
	}

	public int SelectedIndex => mSelectedEntry.Index;

	/// <summary>
	/// Returns null when the selection names no bar of the project.
	/// </summary>
	public TCBar GetSelectedBar(TCProject project)
	{
		return project.GuideBars.GetBar(mSelectedEntry.Face, mSelectedEntry.Index);
	}
}
