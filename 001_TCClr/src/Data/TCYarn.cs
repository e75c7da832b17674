/*
 * Wraps one native yarn record, either the project's default yarn or one at an index, and exposes
 * its fields by reading and writing the native data in place at fixed offsets. The strings and the
 * colour are read-only, while material, type, yarn info and the maker flag can also be written.
 * The handle is filled at construction and released on Dispose.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using TCCore;

namespace TCClr.Data;

public class TCYarn : IDisposable
{
	private TCProject mProject;

	private readonly NativeYarnHandle mYarnPtr;

	/// <summary>
	/// Holds the project's default yarn.
	/// </summary>
	public unsafe TCYarn(TCProject project)
	{
		mProject = project;
		mYarnPtr = new NativeYarnHandle();
		mYarnPtr.Reset(Module1.GetDefaultYarnHolder(Module1.aea(project.GetProjectPtr())));
	}

	public unsafe TCYarn(TCProject project, int index)
	{
		mProject = project;
		mYarnPtr = new NativeYarnHandle();
		// No range check is made here; TCYarns.GetYarn checks the index before calling.
		mYarnPtr.Reset(Module1.GetYarnHolder(Module1.aea(project.GetProjectPtr()), index));
	}

	public unsafe string Name => Module1.we((std.bz*)mYarnPtr.op_MemberSelection());

	/// <summary>
	/// Name, Code and Maker are strings at offsets 0, 24 and 48 of the native record.
	/// </summary>
	public unsafe string Code => Module1.we((std.bz*)((nint)mYarnPtr.op_MemberSelection() + 24));

	public unsafe string Maker => Module1.we((std.bz*)((nint)mYarnPtr.op_MemberSelection() + 48));

	public unsafe TCYarnMaterial Material
	{
		get
		{
			// The stored int is mapped between the native and managed enums through uo, in both
			// directions.
			return Module1.uo((TCCore.YarnMaterial)(*(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 104)));
		}
		set
		{
			*(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 104) = (int)Module1.uo(value);
		}
	}

	public unsafe TCYarnColor YarnColor
	{
		get
		{
			// The colour is copied when read, so changing the returned value does not change the
			// yarn.
			return new TCYarnColor((TCCore.YarnColor*)((IntPtr)mYarnPtr.op_MemberSelection() + 80));
		}
	}

	public unsafe TCYarnType YarnType
	{
		get
		{
			return Module1.uo((TCCore.YarnType)(*(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 108)));
		}
		set
		{
			*(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 108) = (int)Module1.uo(value);
		}
	}

	public TCYarnInfo YarnInfo
	{
		get
		{
			// Returns a copy: changing one field of it has no effect until the whole value is
			// assigned back.
			return GetYarnInfo();
		}
		set
		{
			SetYarnInfo(value);
		}
	}

	public unsafe string CommitDate => Module1.we((std.bz*)((nint)mYarnPtr.op_MemberSelection() + 116));

	public unsafe bool UseYarnMaker
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// A single byte at offset 140, read as true when nonzero.
			return *(byte*)((IntPtr)mYarnPtr.op_MemberSelection() + 140) != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			*(bool*)((IntPtr)mYarnPtr.op_MemberSelection() + 140) = value;
		}
	}

	private unsafe TCYarnInfo GetYarnInfo()
	{
		TCYarnInfo result = default(TCYarnInfo);
		// Thickness and Filaments sit at 72 and 76, and Contraction, Reflection, Transparency and
		// Cost at 92, 96, 100 and 112. These surround the colour at 80 and the enums at 104 and
		// 108.
		result.Thickness = *(float*)((IntPtr)mYarnPtr.op_MemberSelection() + 72);
		result.Filaments = *(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 76);
		result.Contraction = *(float*)((nint)mYarnPtr.op_MemberSelection() + 92);
		result.Reflection = *(float*)((nint)mYarnPtr.op_MemberSelection() + 96);
		result.Transparency = *(float*)((nint)mYarnPtr.op_MemberSelection() + 100);
		result.Cost = *(float*)((nint)mYarnPtr.op_MemberSelection() + 112);
		return result;
	}

	/// <summary>
	/// Writes the same six offsets that GetYarnInfo reads, all in one call.
	/// </summary>
	private unsafe void SetYarnInfo(TCYarnInfo info)
	{
		*(float*)((IntPtr)mYarnPtr.op_MemberSelection() + 72) = info.Thickness;
		*(int*)((IntPtr)mYarnPtr.op_MemberSelection() + 76) = info.Filaments;
		*(float*)((nint)mYarnPtr.op_MemberSelection() + 92) = info.Contraction;
		*(float*)((nint)mYarnPtr.op_MemberSelection() + 96) = info.Reflection;
		*(float*)((nint)mYarnPtr.op_MemberSelection() + 100) = info.Transparency;
		*(float*)((nint)mYarnPtr.op_MemberSelection() + 112) = info.Cost;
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
			((IDisposable)mYarnPtr).Dispose();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
