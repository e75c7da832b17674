using System.Linq;
using TCClr.Action;
using TCClr.Data;
using TCClr.Manager;
using Xunit;

// ProjectManager is one instance for the whole program, so the tests take turns with it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TCClr.Tests;

/// <summary>
/// Drives the library the way the program does: a new project in ProjectManager, changes through
/// actions.
/// </summary>
internal static class Lib
{
	public static ProjectManager PM => ProjectManager.Inst;

	public static TCProject NewProject(TCProjectType type, int frontBars)
	{
		PM.CreateNewProject(type);
		for (int i = 0; i < frontBars; i++)
		{
			Do(AGuideChange.TCAAddBar(TCBarFace.Front, i, TCBarType.Single));
		}
		return PM.Project;
	}

	public static T Do<T>(T action) where T : IAction
	{
		Assert.True(action.CanDoAction(PM));
		action.DoAction(PM);
		return action;
	}

	public static void Undo(IAction action)
	{
		Assert.True(action.CanUndoAction(PM));
		action.UndoAction(PM);
	}

	public static TCTricotBar Bar(TCBarFace face, int index)
	{
		return PM.Project.GuideBars.GetBarAs<TCTricotBar>(face, index);
	}

	public static TCChainlink Chain(TCBarFace face, int index)
	{
		return PM.Project.Chainlinks.GetChainlink(Bar(face, index).ChainlinkIndex);
	}

	/// <summary>
	/// Every course's lap and settings, the text form and the auto-calc mode.
	/// </summary>
	public static string Dump(TCChainlink chainlink)
	{
		string courses = string.Concat(Enumerable.Range(0, chainlink.CourseCount).Select(y =>
		{
			TCCourseLapping lapping = chainlink.GetLapping(y);
			TCCourseSetting setting = chainlink.GetSetting(y);
			return $"{lapping.X1},{lapping.X2},{setting.MMRack},{setting.RunIn},{setting.Raise},{setting.Force},{setting.Sharding},{setting.Looping},{chainlink.GetDefault(y)};";
		}));
		return courses + "|" + chainlink.ELString + "|" + chainlink.AutoCalcMode;
	}

	public static TCCourseLapping Lap(int x1, int x2)
	{
		TCCourseLapping lapping = default(TCCourseLapping);
		lapping.X1 = x1;
		lapping.X2 = x2;
		return lapping;
	}
}
