namespace TCClr.Data;

/// <summary>
/// Names one bar by its face and its index on that face. Two entries are equal when both fields are.
/// </summary>
public struct TCBarEntry
{
	public TCBarFace Face;

	public int Index;

	public TCBarEntry(TCBarFace face, int index)
	{
		Face = face;
		Index = index;
	}
}
