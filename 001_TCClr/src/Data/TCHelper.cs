namespace TCClr.Data;

/// <summary>
/// Display names for yarns, faces and bars.
/// </summary>
public static class TCHelper
{
	/// <summary>
	/// Yarn 0 is "A", yarn 2 is "C".
	/// </summary>
	public static string GetStringOfYarnIndex(int yarnIndex)
	{
		return ((char)('A' + yarnIndex)).ToString();
	}

	public static string GetNameOfBarFace(TCProject project, TCBarFace face)
	{
		switch (face)
		{
		case TCBarFace.Front:
			return "Front";
		case TCBarFace.Pile:
			return "Pile";
		default:
			return "Back";
		}
	}

	/// <summary>
	/// "GB" and the bar's number across all faces, a pile pair counting once: with 2 front bars,
	/// pile sub-bars 0 and 1 are both "GB3".
	/// </summary>
	public static string GetNameOfBar(TCProject project, TCBarFace face, int index)
	{
		TCGuideBars guideBars = project.GuideBars;
		int number;
		switch (face)
		{
		case TCBarFace.Front:
			number = index + 1;
			break;
		case TCBarFace.Pile:
			number = guideBars.FrontBarCount + index / 2 + 1;
			break;
		default:
			number = guideBars.FrontBarCount + guideBars.PileBarCount / 2 + index + 1;
			break;
		}
		return "GB" + number;
	}

	/// <summary>
	/// The tree label of a bar: its display number, face and type, e.g. "GB3 Pile (Single)". For the
	/// pile face the index is the pair index, as the tree lists pairs.
	/// </summary>
	public static string GetNameOfBarWithType(TCProject project, TCBarFace face, int index, int globalIndex)
	{
		TCBar bar = project.GuideBars.GetBar(face, face == TCBarFace.Pile ? index * 2 : index);
		string name = "GB" + globalIndex + " " + GetNameOfBarFace(project, face);
		if (bar != null)
		{
			// The type's spellings share one value, so its readable name is written out rather than
			// left to ToString, which may pick any of them.
			name += bar.BType == TCBarType.Single ? " (Single)" : " (" + bar.BType + ")";
		}
		return name;
	}
}
