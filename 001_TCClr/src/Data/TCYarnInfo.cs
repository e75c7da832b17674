namespace TCClr.Data;

public struct TCYarnInfo
{
	/// <summary>
	/// The yarn thickness in denier.
	/// </summary>
	public float Thickness;

	public int Filaments;

	public float Contraction;

	public float Reflection;

	public float Transparency;

	public float Cost;
}
