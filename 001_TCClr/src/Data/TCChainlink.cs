/*
 * Wraps one native chainlink: its courses, each with a lapping of two ints and a setting of two
 * ints and four flags, plus an auto-calc mode, a text form and per-course default values. All of
 * these are read and written in place at offsets into the native data reached through the handle.
 * Reads of lappings and settings wrap the course index into range, while writes drop indices
 * outside it. The length methods build on these reads to estimate yarn length per 480 courses and
 * per yard, either from stored MMRack values or from the lapping geometry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using TCCore;

namespace TCClr.Data;

public partial class TCChainlink : IDisposable
{
	private TCProject mProject;

	private readonly NativeChainlinkHandle mChainPtr;

	private List<int> mDefaultList;

	/// <summary>
	/// The course count comes from the native course list at offset 24, and every bound check and
	/// wrap below uses it.
	/// </summary>
	public unsafe int CourseCount => (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24));

	public unsafe int AutoCalcMode
	{
		get
		{
			// Stored as a plain int at offset 36; any value is written as given.
			return *(int*)((IntPtr)mChainPtr.op_MemberSelection() + 36);
		}
		set
		{
			*(int*)((IntPtr)mChainPtr.op_MemberSelection() + 36) = value;
		}
	}

	public unsafe bool UseELString
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			return Module1.xg((std.bz*)mChainPtr.op_MemberSelection()) != 0;
		}
	}

	public unsafe string ELString
	{
		get
		{
			return Module1.we((std.bz*)mChainPtr.op_MemberSelection());
		}
		set
		{
			Module1.AssignString((std.bz*)mChainPtr.op_MemberSelection(), value);
		}
	}

	public unsafe TCCourseLapping GetLapping(int index)
	{
		// The index wraps into range: with 4 courses, -1 gives 3 and 5 gives 1. The count must be
		// above zero, because the modulo throws on zero.
		int realIndex = index % (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24));
		if (realIndex < 0)
		{
			realIndex = (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) + realIndex;
		}
		TCCourseLapping result = default(TCCourseLapping);
		Course* ptr = Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex);
		// X1 and X2 are the first two ints of the course entry.
		result.X1 = *(int*)ptr;
		result.X2 = *(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 4);
		result.RealY = realIndex;
		// Y keeps the index that was asked for and RealY keeps the wrapped slot, so
		// SetLapping(lapping) writes back to the slot the lapping came from.
		result.Y = index;
		return result;
	}

	public unsafe void SetLapping(int index, TCCourseLapping lapping)
	{
		// Unlike GetLapping, this ignores an out-of-range index instead of wrapping it.
		if (index >= 0 && index < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			*(int*)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) = lapping.X1;
			*(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 4) = lapping.X2;
		}
	}

	public void SetLapping(TCCourseLapping lapping)
	{
		SetLapping(lapping.RealY, lapping);
	}

	public unsafe TCCourseSetting GetSetting(int index)
	{
		// The index wraps the same way as in GetLapping.
		int realIndex = index % (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24));
		if (realIndex < 0)
		{
			realIndex = (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) + realIndex;
		}
		TCCourseSetting result = default(TCCourseSetting);
		// MMRack and RunIn are ints at offsets 8 and 12; the four flags are single bytes at 16 to
		// 19 and read as true when nonzero.
		result.MMRack = *(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 8);
		result.RunIn = *(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 12);
		result.Raise = *(byte*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 16) != 0;
		result.Force = *(byte*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 17) != 0;
		result.Sharding = *(byte*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 18) != 0;
		result.Looping = *(byte*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)realIndex) + 19) != 0;
		return result;
	}

	public unsafe void SetSetting(int index, TCCourseSetting data)
	{
		// Writes the same offsets that GetSetting reads, but only for an index already in range.
		if (index >= 0 && index < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			*(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 8) = data.MMRack;
			*(int*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 12) = data.RunIn;
			*(bool*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 16) = data.Raise;
			*(bool*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 17) = data.Force;
			*(bool*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 18) = data.Sharding;
			*(bool*)((IntPtr)Module1.afb((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24), (uint)index) + 19) = data.Looping;
		}
	}

	public unsafe int GetDefault(int index)
	{
		if (index >= 0 && index < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			// The defaults list at offset 40 is indexed within the course count; any other index
			// gives 0.
			return *Module1.afa((std.ho*)((IntPtr)mChainPtr.op_MemberSelection() + 40), (uint)index);
		}
		return 0;
	}

	public unsafe void SetDefault(int index, int value)
	{
		if (index >= 0 && index < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			*Module1.afa((std.ho*)((IntPtr)mChainPtr.op_MemberSelection() + 40), (uint)index) = value;
		}
	}

	public unsafe double GetMPerYard(double denier, int multi, double cpc, int wpi, int length_method)
	{
		// With no courses the default path is used, but DefaultLengthPer480Course also returns 0
		// in that case, so the result is 0.
		if (Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) == 0)
		{
			return DefaultLengthPer480Course(denier, multi, cpc, wpi, length_method) / 480.0 * cpc * 91.44 / 1000.0;
		}
		// The mean length per course times cpc, scaled by 91.44/1000: an average of 2000 per 480
		// courses at cpc 20 gives 2000/480*20*0.09144 = 7.62.
		return LengthPer480Course() / 480.0 * cpc * 91.44 / 1000.0;
	}

	public double GetGPerYard(double denier, int multi, double cpc, int wpi, int length_method, int total)
	{
		// Multiplies by total and by denier/9000: 7.62 m per yard with total 100 and denier 90
		// gives 7.62*100*90/9000 = 7.62.
		return GetMPerYard(denier, multi, cpc, wpi, length_method) * total * denier / 9000.0;
	}

	public unsafe double DefaultLengthPer480Course(double denier, int multi, double cpc, int wpi, int length_method)
	{
		if (Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) == 0)
		{
			return 0.0;
		}
		int i = 0;
		double sum = 0.0;
		// Sums DefaultLength over all courses, then scales the mean up to 480 courses.
		if (0 < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			do
			{
				sum = DefaultLength(i, denier, multi, cpc, wpi, length_method) + sum;
				i = i + 1;
			}
			while (i < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)));
		}
		return sum / (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) * 480.0;
	}

	public unsafe double LengthPer480Course()
	{
		if (Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)) == 0)
		{
			return 0.0;
		}
		int i = 0;
		double sum = 0.0;
		if (0 < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)))
		{
			do
			{
				TCCourseSetting setting = GetSetting(i);
				sum = setting.MMRack + sum;
				i = i + 1;
			}
			while (i < (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24)));
		}
		// The mean MMRack is returned as it is, with no factor of 480, so the stored values are
		// taken as already per 480 courses.
		return sum / (int)Module1.aem((std.gv*)((IntPtr)mChainPtr.op_MemberSelection() + 24));
	}

	public double DefaultLength(int i, double denier, int multi, double cpc, int wpi, int length_method)
	{
		double yarnFactor;
		double courseSpacing = 10.0 / cpc;
		double wireSpacing = 25.4 / wpi;
		TCCourseLapping lapping = GetLapping(i);
		// The last course pairs with course 0 because GetLapping wraps i + 1.
		TCCourseLapping nextLapping = GetLapping(i + 1);
		int x1 = lapping.X1;
		int x2 = lapping.X2;
		// The underlap is half the change in x1+x2 from this course to the next, floored after
		// adding 0.1. A lapping of 1-0 followed by 1-2 gives |1-0-1+2|*0.5+0.1 = 1.1, so the
		// underlap is 1.
		int underlap = (int)(Math.Abs(nextLapping.X1 - x2 - x1 + nextLapping.X2) * 0.5 + 0.1);
		// When both ends of the lap are equal, the length depends only on the underlap.
		if (x1 == x2)
		{
			if (underlap == 0)
			{
				// With no underlap the yarn covers only the course spacing, 10/cpc.
				return courseSpacing;
			}
			int span = underlap - 1;
			// Like the branch at the end, this returns the length of one course.
			return (Math.Sqrt(GetB2(wpi, cpc) * (span * span) + 1.0) + 0.3) * 1000.0 / 100.0 / cpc;
		}
		// Otherwise a thickness term is picked by length_method: 1 passes multi*12-3 to afc, while
		// 2 and any other value use the square root of denier with different factors.
		switch (length_method)
		{
		case 1:
			yarnFactor = Module1.afc(multi * 12 - 3) * 0.019 / 3.0;
			break;
		case 2:
			yarnFactor = Math.Sqrt(denier) * 0.0114;
			break;
		default:
			yarnFactor = Math.Sqrt(denier) * 0.01371;
			break;
		}
		double courseSpacingSquared = courseSpacing * courseSpacing;
		// The sum is the diagonal across the underlap (underlap wires of 25.4/wpi against one
		// course spacing), plus 2.05 times a diagonal built from twice the thickness term, plus
		// 7.28 times that term.
		return Math.Sqrt(underlap * underlap * wireSpacing * wireSpacing + courseSpacingSquared) + Math.Sqrt(yarnFactor * 4.0 * yarnFactor + courseSpacingSquared) * 2.05 + yarnFactor * 7.28;
	}

	public void Refresh()
	{
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Only the handle is released; the project reference is left as it is.
		if (disposing)
		{
			((IDisposable)mChainPtr).Dispose();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
