namespace TCClr.Data;

/// <summary>
/// The cost sheet: seven named cost items and the figures the cost calculation reads.
/// </summary>
public struct TCPaymentInfo
{
	/// <summary>
	/// As a struct, the sheet is copied whole on assignment, which lets AProductionChange keep the
	/// previous sheet for undo.
	/// </summary>
	public string item01;

	public string item02;

	public string item03;

	public string item04;

	public string item05;

	public string item06;

	public string item07;

	public double value01;

	public double value02;

	public double value03;

	public double value04;

	public double value05;

	public double value06;

	public double value07;

	public double capa;

	public double machinecount;

	public double cmt_per_machine;

	public double workday_per_month;

	public double treatmentcost;

	public double exchangerate;

	public double polyloss;

	public double nylonloss;

	public double spanloss;

	public double polytreatmentloss;

	public double nylontreatmentloss;

	public double spantreatmentloss;

	public double rawloss;

	public double rawmargin;

	public double treatmentloss;

	public double treatmentmargin;
}
