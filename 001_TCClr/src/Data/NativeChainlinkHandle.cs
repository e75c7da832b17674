/*
 * Owns one 8-byte native block, created from a native pointer and released when reset or disposed,
 * through which TCChainlink reaches its native chainlink data. Both Reset overloads lock the
 * handle, so a release and a replacement never interleave. op_MemberSelection passes the held
 * block to aeo to get the chainlink address.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using TCCore;

namespace TCClr.Data;

internal class NativeChainlinkHandle : IDisposable
{
	private unsafe std.dv* m_sharedPtr;

	[SpecialName]
	public unsafe Chainlink* op_MemberSelection()
	{
		return Module1.aeo(m_sharedPtr);
	}

	public unsafe void Reset()
	{
		lock (this)
		{
			std.dv* current = m_sharedPtr;
			if (current == null)
			{
				return;
			}
			Module1.aek(current);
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

	public unsafe NativeChainlinkHandle()
	{
		m_sharedPtr = null;
	}

	public unsafe void Reset(std.dv* ptr)
	{
		lock (this)
		{
			std.dv* current = m_sharedPtr;
			// When a block is held and the check on the new and held pointers returns false, the
			// handle keeps what it has.
			if (current != null && !Module1.afd(ptr, current))
			{
				return;
			}
			current = m_sharedPtr;
			if (current != null)
			{
				Module1.aek(current);
				Module1.delete((void*)current, 8u);
				m_sharedPtr = null;
			}
			// If this allocation returns null, the handle ends up empty.
			std.dv* allocated = (std.dv*)Module1.@new(8u);
			std.dv* created = null;
			if (allocated != null)
			{
				created = Module1.ael(allocated, ptr);
			}
			m_sharedPtr = created;
		}
	}
}
