/*
 * Swaps one of the project's production records (fabric, machine or payment) for a new one and
 * puts the old one back on undo. The factory fixes the target. DoAction saves only that target's
 * old record in the matching mPrev field and remembers the project.
 */
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

/// <summary>
/// Replaces the fabric, machine or payment record of the project as a whole.
/// </summary>
public class AProductionChange : IAction
{
	private enum Target
	{
		Fabric,
		Machine,
		Payment
	}

	private readonly Target mTarget;

	private TCFabric mFabric;

	private TCMachineInfo mMachine;

	private TCPaymentInfo mPayment;

	private TCFabric mPrevFabric;

	private TCMachineInfo mPrevMachine;

	private TCPaymentInfo mPrevPayment;

	private TCProject mProject;

	private AProductionChange(Target target)
	{
		mTarget = target;
	}

	public static AProductionChange TCASetFabric(TCFabric fabric)
	{
		AProductionChange change = new AProductionChange(Target.Fabric);
		change.mFabric = fabric;
		return change;
	}

	public static AProductionChange TCASetMachine(TCMachineInfo machine)
	{
		AProductionChange change = new AProductionChange(Target.Machine);
		change.mMachine = machine;
		return change;
	}

	public static AProductionChange TCASetPayment(TCPaymentInfo payment)
	{
		AProductionChange change = new AProductionChange(Target.Payment);
		change.mPayment = payment;
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		return manager != null && manager.Project != null;
	}

	public void DoAction(ProjectManager manager)
	{
		// Kept so a later undo can be refused once another project is open.
		mProject = manager.Project;
		TCProduction production = mProject.Production;
		switch (mTarget)
		{
		case Target.Fabric:
			mPrevFabric = production.FabricInfo;
			production.FabricInfo = mFabric;
			break;
		case Target.Machine:
			mPrevMachine = production.MachineInfo;
			production.MachineInfo = mMachine;
			break;
		// Payment falls to default, as it is the only target left.
		default:
			mPrevPayment = production.PaymentInfo;
			production.PaymentInfo = mPayment;
			break;
		}
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		// Undo is allowed only on the project the change was done on, which lets UndoAction read
		// the production through the manager.
		return manager != null && manager.Project != null && manager.Project == mProject;
	}

	public void UndoAction(ProjectManager manager)
	{
		TCProduction production = manager.Project.Production;
		switch (mTarget)
		{
		case Target.Fabric:
			production.FabricInfo = mPrevFabric;
			break;
		case Target.Machine:
			production.MachineInfo = mPrevMachine;
			break;
		default:
			production.PaymentInfo = mPrevPayment;
			break;
		}
	}

	public override string ToString()
	{
		// Names only the target, not the record's values.
		return "Set " + mTarget;
	}
}
