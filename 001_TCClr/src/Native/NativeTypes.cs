using System;
using System.Runtime.InteropServices;

namespace std
{
	/// <summary>A string slot (24 bytes in a record): UTF-16 chars and their count.</summary>
	internal unsafe struct bz
	{
		public char* chars;

		public int length;
	}

	/// <summary>A vector of courses: element pointer and count.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal unsafe struct gv
	{
		public TCCore.Course* items;

		public int count;
	}

	/// <summary>A vector of ints: element pointer and count.</summary>
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	internal unsafe struct ho
	{
		public int* items;

		public int count;
	}

	/// <summary>The block a holder points at: reference count and the record it owns.</summary>
	internal unsafe struct SharedBlock
	{
		/// <summary>
		/// When this reaches zero, the releasing call frees both the record and the block.
		/// </summary>
		public int refs;

		public void* record;
	}

	/// <summary>Holder of a chain link.</summary>
	internal unsafe struct dv
	{
		public SharedBlock* block;
	}

	/// <summary>Holder of a yarn.</summary>
	internal unsafe struct bw
	{
		public SharedBlock* block;
	}
}

namespace TCCore
{
	/// <summary>
	/// Four ints and four flag bytes make up the 20 bytes.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 20)]
	internal struct Course
	{
		[FieldOffset(0)] public int X1;
		[FieldOffset(4)] public int X2;
		[FieldOffset(8)] public int MMRack;
		[FieldOffset(12)] public int RunIn;
		[FieldOffset(16)] public byte Raise;
		[FieldOffset(17)] public byte Force;
		[FieldOffset(18)] public byte Sharding;
		[FieldOffset(19)] public byte Looping;
	}

	[StructLayout(LayoutKind.Explicit, Size = 52)]
	internal struct Chainlink
	{
		[FieldOffset(0)] public std.bz elString;
		[FieldOffset(24)] public std.gv courses;
		[FieldOffset(36)] public int autoCalcMode;
		[FieldOffset(40)] public std.ho defaults;
	}

	public struct YarnColor
	{
		public int R;

		public int G;

		public int B;
	}

	/// <summary>
	/// Stored as an int in Yarn.material and converted by value, so the member order must not
	/// change.
	/// </summary>
	public enum YarnMaterial
	{
		Polyester,
		Nylon,
		Spandex
	}

	public enum YarnType
	{
		Filament,
		DTY,
		Spun
	}

	[StructLayout(LayoutKind.Explicit, Size = 144)]
	internal struct Yarn
	{
		[FieldOffset(0)] public std.bz name;
		[FieldOffset(24)] public std.bz code;
		[FieldOffset(48)] public std.bz maker;
		[FieldOffset(72)] public float thickness;
		[FieldOffset(76)] public int filaments;
		/// <summary>
		/// Three ints occupy offsets 80 to 92, where contraction starts.
		/// </summary>
		[FieldOffset(80)] public YarnColor color;
		[FieldOffset(92)] public float contraction;
		[FieldOffset(96)] public float reflection;
		[FieldOffset(100)] public float transparency;
		[FieldOffset(104)] public int material;
		[FieldOffset(108)] public int yarnType;
		[FieldOffset(112)] public float cost;
		[FieldOffset(116)] public std.bz commitDate;
		[FieldOffset(140)] public byte useYarnMaker;
	}

	internal unsafe struct ChainlinkList
	{
		public std.dv* items;

		public int count;

		public int courseCount;

		/// <summary>
		/// A mirror of items built on demand; it is out of date whenever invertedCount differs from
		/// count.
		/// </summary>
		public std.dv* inverted;

		public int invertedCount;
	}

	internal unsafe struct YarnList
	{
		public std.bw* items;

		public int count;

		/// <summary>
		/// Kept outside items and never counted.
		/// </summary>
		public std.bw defaultYarn;
	}

	internal struct Project
	{
		public ChainlinkList chainlinks;

		public YarnList yarns;
	}
}
