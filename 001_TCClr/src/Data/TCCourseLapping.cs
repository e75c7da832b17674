namespace TCClr.Data;

/// <summary>
/// The lap of one course: from needle space X1 to X2. Y is the course asked for and RealY the
/// wrapped course it was read from.
/// </summary>
public struct TCCourseLapping
{
	public int X1;

	public int X2;

	public int Y;

	public int RealY;
}
