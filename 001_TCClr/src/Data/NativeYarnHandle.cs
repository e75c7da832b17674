/*
 * Owns one 8-byte native block, created from a native pointer and released when reset or disposed,
 * through which TCYarn reaches its native yarn record. Both Reset overloads lock the handle, so a
 * release and a replacement never interleave. op_MemberSelection passes the held block to aep to
 * get the yarn address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using TCCore;

namespace TCClr.Data;

internal class NativeYarnHandle : IDisposable
{
	private unsafe std.bw* m_sharedPtr;

	[SpecialName]
	public unsafe Yarn* op_MemberSelection()
	{
		return Module1.aep(m_sharedPtr);
	}

	public unsafe void Reset()
	{
		lock (this)
		{
			std.bw* current = m_sharedPtr;
			if (current == null)
			{
				return;
			}
			Module1.aen(current);
			Module1.delete((void*)current, 8u);
			m_sharedPtr = null;
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		Reset();
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	public unsafe NativeYarnHandle()
	{
		m_sharedPtr = null;
	}

	public unsafe void Reset(std.bw* ptr)
	{
		lock (this)
		{
			std.bw* current = m_sharedPtr;
			// When a block is held and the check on the new and held pointers returns false, the
			// handle keeps what it has.
			if (current != null && !Module1.aha(ptr, current))
			{
				return;
			}
			current = m_sharedPtr;
			if (current != null)
			{
				Module1.aen(current);
				Module1.delete((void*)current, 8u);
				m_sharedPtr = null;
			}
			// If this allocation returns null, the handle ends up empty.
			std.bw* allocated = (std.bw*)Module1.@new(8u);
			std.bw* created = null;
			if (allocated != null)
			{
				created = Module1.agz(allocated, ptr);
			}
			m_sharedPtr = created;
		}
	}
}
