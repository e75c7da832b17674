/*
 * Builds TCClr projects through the Lib helpers and checks them. Covered are a new project's
 * defaults, adding bars and setting bar counts along with their chain links, yarn edits and
 * removal, capacity figures, and environment, context, tricot and production actions. Most tests
 * compare state before Do, after Do and after Undo. Every test uses the one ProjectManager behind
 * PM and starts by creating a new project, which replaces the previous test's.
 */
using System;
using System.Drawing;
using System.Linq;
using TCClr.Action;
using TCClr.Data;
using Xunit;
using static TCClr.Tests.Lib;

namespace TCClr.Tests;

public class ProjectTests
{
	[Theory]
	[InlineData(TCProjectType.TCPT_Basic, "Chainlink")]
	[InlineData(TCProjectType.TCPT_Jacquard, "Doubleraschel")]
	public void NewProjectHasTheDefaultEnvironmentAndSelectsFrontBarZero(TCProjectType type, string shownType)
	{
		// A project with a back bar selected comes first, so the new project has to reset the
		// selection.
		NewProject(TCProjectType.Chainlink, 2);
		Do(AContextChange.TCASelectBar(TCBarFace.Back, 3));

		PM.CreateNewProject(type);
		TCProject project = PM.Project;
		TCEnvironment environment = project.Environment;
		// Defaults: 8 courses, WPI 28, CPC 28 and width 42; TCPT_Basic and TCPT_Jacquard are
		// expected to read back as Chainlink and Doubleraschel.
		Assert.Equal((shownType, 8, 28, 28f, 42f), (environment.ProjectType.ToString(), environment.Course, environment.WPI, environment.CPC, environment.Width));
		// The simulation environment has its own values: CPC 20 and width 54.
		Assert.Equal((20f, 54f), (project.SimEnvironment.GetCPC(), project.SimEnvironment.GetWidth()));
		// A new project has no bars and no chain links, but one yarn.
		Assert.Equal((0, 0, 1), (project.GuideBars.TotalBarCount, project.Chainlinks.ChainlinkCount, project.Yarns.YarnCount));
		Assert.Equal(new TCBarEntry(TCBarFace.Front, 0), PM.Context.SelectedEntry);
	}

	[Theory]
	[InlineData(TCBarFace.Front, 4, 4)]
	[InlineData(TCBarFace.Pile, 3, 6)]
	[InlineData(TCBarFace.Back, 1, 1)]
	[InlineData(TCBarFace.Pile, 0, 0)]
	public void BarsComeAndGoWithTheirOwnChainlinks(TCBarFace face, int typedCount, int barCount)
	{
		TCProject project = NewProject(TCProjectType.Doubleraschel, 0);
		Do(AGuideChange.TCAAddBar(face, 0, TCBarType.TCBT_Tricot));
		// Laps 5-6 on course 0 mark this bar's chain link so it can be found again after the
		// undos.
		Do(AChainlinkChange.TCASetLapping(Bar(face, 0).ChainlinkIndex, Lap(5, 6)));
		// Inserting at 0 puts the new bar first.
		AGuideChange insert = Do(AGuideChange.TCAAddBar(face, 0, TCBarType.TCBT_Tricot));
		TCTricotBar first = Bar(face, 1);
		TCTricotThread thread = Bar(face, 0).GetThreadInfo(0);
		// The new bar has one thread entry: threaded in, count 1, yarn 0.
		Assert.Equal((1, true, 1, 0), (Bar(face, 0).ThreadInfoCounts, thread.IsThreadIn, thread.Count, thread.YarnIndex));
		Assert.Equal(2, project.Chainlinks.ChainlinkCount);
		Assert.NotEqual(Bar(face, 0).ChainlinkIndex, first.ChainlinkIndex);
		// Two pile bars count as 1 in the total.
		Assert.Equal(face == TCBarFace.Pile ? 1 : 2, project.GuideBars.TotalBarCount);

		// For pile the typed count is of pairs: 3 gives 6 bars and 0 gives none.
		AGuideChange setCount = Do(AGuideChange.TCASetBarCountTo(face, typedCount, TCBarType.Single));
		Assert.Equal(barCount, project.GuideBars.GetBarCount(face));
		Assert.Equal(barCount, project.Chainlinks.ChainlinkCount);
		// Every remaining bar has its own chain link.
		Assert.Equal(barCount, Enumerable.Range(0, barCount).Select(i => Bar(face, i).ChainlinkIndex).Distinct().Count());

		// Undo brings back the very bar object and its chain link with the 5-6 lap.
		Undo(setCount);
		Assert.Equal(2, project.GuideBars.GetBarCount(face));
		Assert.Same(first, Bar(face, 1));
		using (TCChainlink chainlink = Chain(face, 1))
		{
			Assert.Equal((5, 6), (chainlink.GetLapping(0).X1, chainlink.GetLapping(0).X2));
		}
		// Undoing the insert leaves one bar and one chain link, and the marked bar is back at
		// index 0.
		Undo(insert);
		Assert.Equal((1, 1), (project.GuideBars.GetBarCount(face), project.Chainlinks.ChainlinkCount));
		Assert.Same(first, Bar(face, 0));
	}

	[Theory]
	[InlineData("name")]
	[InlineData("code")]
	[InlineData("maker")]
	[InlineData("date")]
	[InlineData("info")]
	[InlineData("material")]
	[InlineData("type")]
	[InlineData("color")]
	public void YarnEditIsUndone(string field)
	{
		TCProject project = NewProject(TCProjectType.Chainlink, 0);
		Do(AYarnChange.TCAAddYarn());
		// The new project's one yarn plus two added ones make three, so yarn 1 has a neighbour on
		// each side.
		Do(AYarnChange.TCAAddYarn());
		Func<int, string> dump = i =>
		{
			using TCYarn yarn = project.Yarns.GetYarn(i);
			TCYarnInfo info = yarn.YarnInfo;
			return $"{yarn.Name}|{yarn.Code}|{yarn.Maker}|{yarn.CommitDate}|{info.Thickness},{info.Filaments},{info.Contraction},{info.Reflection},{info.Transparency},{info.Cost}|{yarn.Material}|{yarn.YarnType}|{yarn.YarnColor.RGB.ToArgb()}";
		};
		string before = dump(1);
		string other = dump(0);
		TCYarnColor color;
		using (TCYarn yarn = project.Yarns.GetYarn(1))
		{
			color = yarn.YarnColor;
		}
		// The colour is read from yarn 1 and then given new RGB values to send with the colour
		// action.
		color.SetColorWithRGB(Color.FromArgb(10, 20, 30));
		(AYarnChange change, string expected) = field switch
		{
			"name" => (AYarnChange.TCASetName(1, "Poly 75"), "Poly 75|||"),
			"code" => (AYarnChange.TCASetCode(1, "P75"), "|P75||"),
			"maker" => (AYarnChange.TCASetMaker(1, "Mill"), "||Mill|"),
			"date" => (AYarnChange.TCASetDate(1, "2024-05-01"), "|||2024-05-01"),
			"info" => (AYarnChange.TCASetInfo(1, new TCYarnInfo { Thickness = 75, Filaments = 36, Contraction = 1, Reflection = 2, Transparency = 3, Cost = 4.5f }), "|75,36,1,2,3,4.5|"),
			"material" => (AYarnChange.TCASetMaterial(1, TCYarnMaterial.Nylon), "|Nylon|"),
			"type" => (AYarnChange.TCASetType(1, TCYarnType.Spun), "|Spun|"),
			_ => (AYarnChange.TCASetColor(1, color), "|" + Color.FromArgb(10, 20, 30).ToArgb()),
		};

		Do(change);
		// Each expected fragment includes the neighbouring fields: "Poly 75|||" also requires
		// code, maker and date to stay empty.
		Assert.Contains(expected, dump(1));
		// Yarn 0 must be untouched by an edit to yarn 1.
		Assert.Equal(other, dump(0));
		Undo(change);
		Assert.Equal(before, dump(1));
	}

	[Theory]
	[InlineData(true, 1)]
	[InlineData(false, 2)]
	public void RemovedYarnComesBackAtItsIndexAndLaterThreadsFollowIt(bool removeIndex, int threadYarnAfter)
	{
		TCProject project = NewProject(TCProjectType.Chainlink, 1);
		AYarnChange add = Do(AYarnChange.TCAAddYarn());
		// Adding and then undoing leaves the single default yarn.
		Undo(add);
		Assert.Equal(1, project.Yarns.YarnCount);
		Do(AYarnChange.TCASetName(0, "A"));
		foreach (string name in new[] { "B", "C" })
		{
			Do(AYarnChange.TCAAddYarn());
			Do(AYarnChange.TCASetName(project.Yarns.YarnCount - 1, name));
		}
		TCTricotBar bar = Bar(TCBarFace.Front, 0);
		// The thread uses yarn 2, named C.
		bar.SetThreadInfo(0, new TCTricotThread { IsThreadIn = true, Count = 1, YarnIndex = 2 });
		Func<string> names = () => string.Concat(Enumerable.Range(0, project.Yarns.YarnCount).Select(i => { using TCYarn y = project.Yarns.GetYarn(i); return y.Name; }));

		// Removing B with removeIndex true moves the thread down to 1 so it still points at C.
		// With false, the thread keeps index 2.
		AYarnChange remove = Do(AYarnChange.TCARemoveYarn(1, removeIndex));
		Assert.Equal((YarnChangeType.TCA_YARN_REMOVE, removeIndex), (remove.Eventtype, remove.IsRemoveIndex));
		Assert.Equal("AC", names());
		Assert.Equal(threadYarnAfter, bar.GetThreadInfo(0).YarnIndex);

		// Undo puts B back at index 1, and the thread returns to 2 in both cases.
		Undo(remove);
		Assert.Equal("ABC", names());
		Assert.Equal(2, bar.GetThreadInfo(0).YarnIndex);
	}

	[Fact]
	public void CapacityFiguresComeFromTheChainlinkAndTheFirstThreadYarn()
	{
		NewProject(TCProjectType.Chainlink, 2);
		Do(AYarnChange.TCAAddYarn());
		// Yarn 0 is the first thread's yarn.
		Do(AYarnChange.TCASetInfo(0, new TCYarnInfo { Thickness = 40, Filaments = 24 }));
		Do(AEnvChange.TCAChangeCPC(20f));
		for (int i = 0; i < 2; i++)
		{
			// Both bars get MMRack 2400 on all 8 courses.
			Do(AChainlinkChange.TCASetSettings(Bar(TCBarFace.Front, i).ChainlinkIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => new TCCourseSetting { MMRack = 2400 })));
		}
		// The GPY of 99 passed in is not kept; the 4.064 checked below is computed.
		Do(ATricotChange.TCAChangeCapacity(TCBarFace.Front, 0, new TCCapacityInfo { USE = 50, Beam = 2, TotalUSE = 100, GPY = 99 }));
		ATricotChange second = Do(ATricotChange.TCAChangeCapacity(TCBarFace.Front, 1, new TCCapacityInfo { USE = 100, Beam = 3, TotalUSE = 300 }));

		// 2400 mm a rack over 480 courses at 20 courses/cm: 5 x 20 x 91.44 / 1000 = 9.144 m a yard;
		// 9.144 m x 100 ends x 40 denier / 9000 = 4.064 g.
		TCCapacityInfo info = Bar(TCBarFace.Front, 0).CapacityInfo;
		Assert.Equal((50, 2, 100, 2400), (info.USE, info.Beam, info.TotalUSE, info.MMPerRack));
		Assert.Equal(9.144, info.MPY, 9);
		Assert.Equal(4.064, info.GPY, 9);
		// Percent is a bar's TotalUSE over the sum across bars: 100 of 400 is 25, and 300 of 400
		// is 75.
		Assert.Equal(25.0, info.Percent, 9);
		Assert.Equal(75.0, Bar(TCBarFace.Front, 1).CapacityInfo.Percent, 9);

		Undo(second);
		Assert.Equal(0, Bar(TCBarFace.Front, 1).CapacityInfo.TotalUSE);
		// After the undo bar 1's TotalUSE is 0, so bar 0 holds 100 percent.
		Assert.Equal(100.0, Bar(TCBarFace.Front, 0).CapacityInfo.Percent, 9);
	}

	[Theory]
	[InlineData("wpi")]
	[InlineData("cpc")]
	[InlineData("width")]
	[InlineData("select")]
	[InlineData("start")]
	[InlineData("fabric")]
	[InlineData("machine")]
	[InlineData("payment")]
	public void ActionUndoRestoresWhatItReplaced(string kind)
	{
		TCProject project = NewProject(TCProjectType.Chainlink, 2);
		// One string over every field the actions below touch, so any action shows up as a
		// difference.
		Func<string> state = () =>
		{
			TCEnvironment env = project.Environment;
			TCProduction production = project.Production;
			return string.Join("|", env.WPI, env.CPC, env.Width, PM.Context.SelectedEntry.Face, PM.Context.SelectedIndex,
				Bar(TCBarFace.Front, 1).StartPoint, production.FabricInfo.Name, production.FabricInfo.CutYard,
				production.MachineInfo.RPM, production.PaymentInfo.item01, production.PaymentInfo.capa);
		};
		IAction action = kind switch
		{
			"wpi" => AEnvChange.TCAChangeWPI(32),
			"cpc" => AEnvChange.TCAChangeCPC(18.5f),
			"width" => AEnvChange.TCAChangeWidth(60f),
			"select" => AContextChange.TCASelectBar(TCBarFace.Front, 1),
			"start" => ATricotChange.TCAChangeStart(TCBarFace.Front, 1, 4),
			"fabric" => AProductionChange.TCASetFabric(new TCFabric { Name = "Mesh", CutYard = 2 }),
			"machine" => AProductionChange.TCASetMachine(new TCMachineInfo { RPM = 800 }),
			_ => AProductionChange.TCASetPayment(new TCPaymentInfo { item01 = "Yarn", capa = 1.5 }),
		};
		string before = state();

		Do(action);
		// Each action has to change the state before its undo means anything.
		Assert.NotEqual(before, state());
		Undo(action);
		Assert.Equal(before, state());
	}
}
