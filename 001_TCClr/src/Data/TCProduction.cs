namespace TCClr.Data;

/// <summary>
/// The fabric, machine and payment records of a project. Each is a value that AProductionChange
/// replaces as a whole.
/// </summary>
public class TCProduction
{
	public TCFabric FabricInfo { get; internal set; }

	public TCMachineInfo MachineInfo { get; internal set; }

	public TCPaymentInfo PaymentInfo { get; internal set; }
}
