/*
 * Fabric record that AProductionChange puts on the project's production as a whole.
 */
namespace TCClr.Data;

public struct TCFabric
{
	public string Name;

	public string Code;

	public string Department;

	public string Date;

	public string Description;

	public float TestWeight;

	public float TestWidth;

	public float TestHeight;

	public int CutYard;
}
