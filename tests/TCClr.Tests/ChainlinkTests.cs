/*
 * Edits chain links through the Lib helpers. Each test creates a project with front bars, changes
 * laps and course settings through AChainlinkChange and AEnvChange actions, and compares reads or
 * Dump text before Do, after Do and after Undo. Course indexes wrap when read but are ignored out
 * of range when written. A course count change resizes every chain link, and the text notation
 * keeps or clears the ELString form. Chain link and yarn handles keep their data after removal,
 * and the yarn-length figures are worked through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TCClr.Action;
using TCClr.Data;
using Xunit;
using static TCClr.Tests.Lib;

namespace TCClr.Tests;

public class ChainlinkTests
{
	/// <summary>
	/// With 8 courses, -1 reads course 7, 9 reads course 1, and -9 reads course 7 (-9 mod 8 is -1,
	/// then wrapped to 7).
	/// </summary>
	[Theory]
	[InlineData(3, 3)]
	[InlineData(-1, 7)]
	[InlineData(9, 1)]
	[InlineData(-9, 7)]
	public void LapsAndSettingsReadBackWrappedAroundTheCourses(int index, int realY)
	{
		NewProject(TCProjectType.Chainlink, 1);
		int chainIndex = Bar(TCBarFace.Front, 0).ChainlinkIndex;
		using TCChainlink chainlink = Chain(TCBarFace.Front, 0);
		// Course y gets lap y to y+1 and an MMRack of 100 + y, so every read value identifies the
		// course it came from.
		for (int y = 0; y < 8; y++)
		{
			// As the design form does: read the course, change it, send it back.
			TCCourseLapping lapping = chainlink.GetLapping(y);
			lapping.X1 = y;
			lapping.X2 = y + 1;
			Do(AChainlinkChange.TCASetLapping(chainIndex, lapping));
			// Raise is set on even courses only; Force and Sharding are left false.
			Do(AChainlinkChange.TCASetSetting(chainIndex, y, new TCCourseSetting { MMRack = 100 + y, RunIn = y, Raise = y % 2 == 0, Looping = true }));
		}

		TCCourseLapping read = chainlink.GetLapping(index);
		TCCourseSetting setting = chainlink.GetSetting(index);
		// Y keeps the index asked for, while RealY and the values come from the wrapped course.
		Assert.Equal((realY, realY + 1, realY, index), (read.X1, read.X2, read.RealY, read.Y));
		Assert.Equal((100 + realY, realY, realY % 2 == 0, false, false, true),
			(setting.MMRack, setting.RunIn, setting.Raise, setting.Force, setting.Sharding, setting.Looping));
	}

	/// <summary>
	/// Unlike reads, writes at -1 or 8 do not wrap.
	/// </summary>
	[Theory]
	[InlineData(-1)]
	[InlineData(8)]
	public void WritesOutsideTheCoursesAreIgnored(int index)
	{
		NewProject(TCProjectType.Chainlink, 1);
		int chainIndex = Bar(TCBarFace.Front, 0).ChainlinkIndex;
		using TCChainlink chainlink = Chain(TCBarFace.Front, 0);
		string before = Dump(chainlink);

		// Both actions still pass CanDoAction inside Do, but they change nothing in the chain.
		AChainlinkChange lappings = Do(AChainlinkChange.TCASetLappings(chainIndex, new Dictionary<int, TCCourseLapping> { [index] = Lap(5, 6) }));
		AChainlinkChange setting = Do(AChainlinkChange.TCASetSetting(chainIndex, index, new TCCourseSetting { MMRack = 9, Force = true }));
		Assert.Equal(before, Dump(chainlink));

		// Undoing the two no-op writes also leaves the chain as it was.
		Undo(setting);
		Undo(lappings);
		Assert.Equal(before, Dump(chainlink));
	}

	[Theory]
	[InlineData(4)]
	[InlineData(12)]
	public void CourseChangeResizesEveryChainlinkKeepingTheFirstCourses(int courses)
	{
		TCClr.Data.TCProject project = NewProject(TCProjectType.Chainlink, 2);
		for (int bar = 0; bar < 2; bar++)
		{
			int chainIndex = Bar(TCBarFace.Front, bar).ChainlinkIndex;
			// Laps y+bar to y+2 make each bar's chain differ.
			Do(AChainlinkChange.TCASetLappings(chainIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => Lap(y + bar, y + 2))));
			Do(AChainlinkChange.TCASetSettings(chainIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => new TCCourseSetting { MMRack = 10 * y + 1, Sharding = true })));
		}
		// Each snapshot disposes its chain link handle as soon as it is dumped.
		string[] before = Enumerable.Range(0, 2).Select(bar => { using TCChainlink c = Chain(TCBarFace.Front, bar); return Dump(c); }).ToArray();

		// 4 shrinks the chain from 8 courses and 12 grows it.
		AEnvChange change = Do(AEnvChange.TCAChangeCourse(courses));
		Assert.Equal(courses, project.Environment.Course);
		Assert.Equal(courses, project.Chainlinks.CourseCount);
		for (int bar = 0; bar < 2; bar++)
		{
			using TCChainlink chainlink = Chain(TCBarFace.Front, bar);
			Assert.Equal(courses, chainlink.CourseCount);
			for (int y = 0; y < courses; y++)
			{
				TCCourseLapping lapping = chainlink.GetLapping(y);
				// Courses 0 to 7 keep their laps and MMRack 10y + 1. Courses added past 8 start at
				// lap 0-0 and MMRack 0.
				int expected = y < 8 ? 10 * y + 1 : 0;
				Assert.Equal(y < 8 ? (y + bar, y + 2) : (0, 0), (lapping.X1, lapping.X2));
				Assert.Equal(expected, chainlink.GetSetting(y).MMRack);
			}
		}

		// Undo must bring back all 8 courses exactly, including courses 4 to 7 that the shrink to
		// 4 dropped.
		Undo(change);
		Assert.Equal(8, project.Environment.Course);
		for (int bar = 0; bar < 2; bar++)
		{
			using TCChainlink chainlink = Chain(TCBarFace.Front, bar);
			Assert.Equal(before[bar], Dump(chainlink));
		}
	}

	[Theory]
	[InlineData("lapping", "")]
	[InlineData("lappings", "")]
	[InlineData("text", "2-3/3-2/4-5//")]
	[InlineData("autocalc", "1-0/0-1//")]
	[InlineData("setting", "1-0/0-1//")]
	[InlineData("settings", "1-0/0-1//")]
	public void ChainlinkChangeUndoRestoresTheChain(string kind, string elString)
	{
		NewProject(TCProjectType.Chainlink, 1);
		int chainIndex = Bar(TCBarFace.Front, 0).ChainlinkIndex;
		using TCChainlink chainlink = Chain(TCBarFace.Front, 0);
		// Sets a text form, so every kind below starts from a non-empty ELString.
		Do(AChainlinkChange.TCASetLappingsFromText(chainIndex, TCBarFace.Front, "1-0/0-1//", 0));
		Do(AChainlinkChange.TCASetSettings(chainIndex, new Dictionary<int, TCCourseSetting> { [2] = new TCCourseSetting { MMRack = 30 } }));
		string before = Dump(chainlink);
		// Index -1 reads the last course through the wrap.
		TCCourseLapping lapping = chainlink.GetLapping(-1);
		lapping.X2 = 4;

		AChainlinkChange change = kind switch
		{
			"lapping" => AChainlinkChange.TCASetLapping(chainIndex, lapping),
			"lappings" => AChainlinkChange.TCASetLappings(chainIndex, new Dictionary<int, TCCourseLapping> { [0] = Lap(3, 3), [5] = Lap(2, 1) }),
			"text" => AChainlinkChange.TCASetLappingsFromText(chainIndex, TCBarFace.Front, "2-3/3-2/4-5//", 0),
			"autocalc" => AChainlinkChange.TCASetAutoCalcMode(chainIndex, 2),
			"setting" => AChainlinkChange.TCASetSetting(chainIndex, 2, new TCCourseSetting { MMRack = 40, Raise = true }),
			_ => AChainlinkChange.TCASetSettings(chainIndex, new Dictionary<int, TCCourseSetting> { [2] = default(TCCourseSetting), [7] = new TCCourseSetting { RunIn = 3 } }),
		};
		Do(change);
		// Each kind must change something Dump shows.
		Assert.NotEqual(before, Dump(chainlink));
		// Only a text change leaves a text form; another lapping change clears it.
		Assert.Equal(elString, chainlink.ELString);
		if (kind == "text")
		{
			TCCourseLapping third = chainlink.GetLapping(2);
			TCCourseLapping fourth = chainlink.GetLapping(3);
			// The text gives course 2 the lap 4-5, and course 3, past the text, is left at 0-0.
			Assert.Equal((4, 5, 0, 0), (third.X1, third.X2, fourth.X1, fourth.X2));
		}

		// Undo restores the laps, settings, text form and auto-calc mode together.
		Undo(change);
		Assert.Equal(before, Dump(chainlink));
	}

	[Theory]
	[InlineData("1-2/a-3//")]
	[InlineData("1-2-3/")]
	public void TextOutsideTheLappingNotationIsRejected(string text)
	{
		NewProject(TCProjectType.Chainlink, 1);
		int chainIndex = Bar(TCBarFace.Front, 0).ChainlinkIndex;
		// A letter in a lap or three numbers in one lap makes CanDoAction false, so the action is
		// never done.
		Assert.False(AChainlinkChange.TCASetLappingsFromText(chainIndex, TCBarFace.Front, text, 0).CanDoAction(PM));
	}

	[Fact]
	public void RemovedChainlinkAndYarnStayWithTheirHolders()
	{
		TCClr.Data.TCProject project = NewProject(TCProjectType.Chainlink, 2);
		Do(AYarnChange.TCAAddYarn());
		Do(AYarnChange.TCASetName(1, "B"));
		Do(AChainlinkChange.TCASetLappings(Bar(TCBarFace.Front, 1).ChainlinkIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => Lap(7, 3))));
		using TCChainlink heldChain = Chain(TCBarFace.Front, 1);
		using TCYarn heldYarn = project.Yarns.GetYarn(1);

		// Cutting the front bars to 1 removes bar 1 and its chain link; yarn 1 is then removed as
		// well.
		Do(AGuideChange.TCASetBarCountTo(TCBarFace.Front, 1, TCBarType.Single));
		Do(AYarnChange.TCARemoveYarn(1, true));
		Assert.Equal(1, project.Chainlinks.ChainlinkCount);
		Assert.Equal(1, project.Yarns.YarnCount);
		// New records may take freed memory; the held ones must still be their own.
		Do(AGuideChange.TCAAddBar(TCBarFace.Front, 1, TCBarType.Single));
		Do(AChainlinkChange.TCASetLappings(Bar(TCBarFace.Front, 1).ChainlinkIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => Lap(1, 1))));
		Do(AYarnChange.TCAAddYarn());
		Do(AYarnChange.TCASetName(1, "X"));

		// The held chain still reads 7-3 on every course, not the new bar's 1-1.
		Assert.All(Enumerable.Range(0, 8), y => Assert.Equal((7, 3), (heldChain.GetLapping(y).X1, heldChain.GetLapping(y).X2)));
		Assert.Equal("B", heldYarn.Name);
	}

	[Fact]
	public void MPerYardOfAChainWithoutCoursesTakesTheDefaultLengthPathAndIsZero()
	{
		NewProject(TCProjectType.Chainlink, 1);
		// Course 0 leaves the chain with no courses.
		Do(AEnvChange.TCAChangeCourse(0));
		using TCChainlink chainlink = Chain(TCBarFace.Front, 0);

		Assert.Equal(0, chainlink.CourseCount);
		// With no courses both the chain's figure and the bar's MPY come out 0.
		Assert.Equal(0.0, chainlink.GetMPerYard(40, 24, 20, 28, 0));
		Assert.Equal(0.0, Bar(TCBarFace.Front, 0).CapacityInfo.MPY);
	}

	[Fact]
	public void DefaultLengthOfEqualLapsIsOneCourseSpacingScaledTo480Courses()
	{
		NewProject(TCProjectType.Chainlink, 1);
		using TCChainlink chainlink = Chain(TCBarFace.Front, 0);

		// Every course laps 0-0: no underlap, so each course is one course spacing (10 / cpc mm).
		Assert.Equal(10.0 / 20.0 * 480.0, chainlink.DefaultLengthPer480Course(40, 24, 20, 28, 0), 6);
		// 0-0/2-2 on every course pair: an underlap of 2 needles on each course.
		Do(AChainlinkChange.TCASetLappings(Bar(TCBarFace.Front, 0).ChainlinkIndex, Enumerable.Range(0, 8).ToDictionary(y => y, y => Lap(y % 2 * 2, y % 2 * 2))));
		// One course's length: the square root of GetB2 + 1, plus 0.3, times the 0.5 mm course
		// spacing.
		double oneCourse = (Math.Sqrt(chainlink.GetB2(28, 20) + 1.0) + 0.3) * 10.0 / 20.0;
		Assert.Equal(oneCourse * 480.0, chainlink.DefaultLengthPer480Course(40, 24, 20, 28, 0), 6);
	}
}
