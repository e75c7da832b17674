using System;
using System.Runtime.InteropServices;
using TCCore;

/// <summary>
/// The native core of the library, written in C# over unmanaged memory. Chain links and yarns are
/// records read through fixed offsets; a holder (std.dv / std.bw) points at a reference-counted
/// block that owns one record, so a record outlives its removal while a handle still holds it.
/// </summary>
internal static unsafe class Module1
{
	/// <summary>
	/// Every block comes back zero-filled. CreateProject, ResizeCourses and the new holders rely on
	/// this for null pointers, zero counts and zeroed courses.
	/// </summary>
	public static void* @new(uint size)
	{
		void* p = (void*)Marshal.AllocHGlobal((int)size);
		for (uint i = 0; i < size; i++)
		{
			((byte*)p)[i] = 0;
		}
		return p;
	}

	/// <summary>
	/// The size is ignored and null is skipped, so an empty slot can be passed.
	/// </summary>
	public static void delete(void* p, uint size)
	{
		if (p != null)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}
	}

	// Strings (std.bz): UTF-16 chars + length.
	public static string we(std.bz* s)
	{
		// A slot with no chars reads as an empty string; length counts UTF-16 units.
		return s->chars == null ? string.Empty : new string(s->chars, 0, s->length);
	}

	public static uint xg(std.bz* s)
	{
		// The length is in chars, not bytes.
		return (uint)s->length;
	}

	/// <summary>
	/// The old chars are freed first. Null and empty both leave a null pointer and length 0, so
	/// they read back alike. "abc" takes 6 bytes.
	/// </summary>
	public static void AssignString(std.bz* s, string value)
	{
		delete(s->chars, 0u);
		s->chars = null;
		s->length = 0;
		if (!string.IsNullOrEmpty(value))
		{
			s->chars = (char*)@new((uint)(value.Length * 2));
			for (int i = 0; i < value.Length; i++)
			{
				s->chars[i] = value[i];
			}
			s->length = value.Length;
		}
	}

	// Vectors (std.gv of Course, std.ho of int).
	public static uint aem(std.gv* v)
	{
		return (uint)v->count;
	}

	public static Course* afb(std.gv* v, uint index)
	{
		// The index is not checked; the caller keeps it below the count.
		return v->items + index;
	}

	public static int* afa(std.ho* v, uint index)
	{
		return v->items + index;
	}

	/// <summary>
	/// Keeps the first min(count, old count) courses and defaults; slots past the old count are
	/// zero. Going from 4 to 6 leaves courses 4 and 5 zero, and going from 4 to 2 drops courses 2
	/// and 3.
	/// </summary>
	private static void ResizeCourses(Chainlink* c, int count)
	{
		Course* courses = (Course*)@new((uint)(count * sizeof(Course)));
		int* defaults = (int*)@new((uint)(count * sizeof(int)));
		for (int i = 0; i < count && i < c->courses.count; i++)
		{
			courses[i] = c->courses.items[i];
			defaults[i] = c->defaults.items[i];
		}
		delete(c->courses.items, 0u);
		delete(c->defaults.items, 0u);
		c->courses.items = courses;
		c->courses.count = count;
		c->defaults.items = defaults;
		c->defaults.count = count;
	}

	// Shared holders of chain links (std.dv) and yarns (std.bw).
	private static std.SharedBlock* NewBlock(void* record)
	{
		std.SharedBlock* block = (std.SharedBlock*)@new((uint)sizeof(std.SharedBlock));
		// The count starts at 1 for the holder the caller fills in.
		block->refs = 1;
		block->record = record;
		return block;
	}

	public static Chainlink* aeo(std.dv* p)
	{
		return (Chainlink*)p->block->record;
	}

	public static std.dv* ael(std.dv* dst, std.dv* src)
	{
		// The previous block of dst is overwritten without a release, so dst is expected to be
		// empty.
		dst->block = src->block;
		if (dst->block != null)
		{
			dst->block->refs++;
		}
		return dst;
	}

	public static void aek(std.dv* p)
	{
		// The holder is cleared before the release, so a second call on it does nothing. The
		// record is freed only when the last reference goes.
		std.SharedBlock* block = p->block;
		p->block = null;
		if (block != null && --block->refs == 0)
		{
			Chainlink* c = (Chainlink*)block->record;
			AssignString(&c->elString, null);
			delete(c->courses.items, 0u);
			delete(c->defaults.items, 0u);
			delete(c, 0u);
			delete(block, 0u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool afd(std.dv* a, std.dv* b)
	{
		// True when the holders point at different blocks.
		return a->block != b->block;
	}

	public static Yarn* aep(std.bw* p)
	{
		return (Yarn*)p->block->record;
	}

	public static std.bw* agz(std.bw* dst, std.bw* src)
	{
		dst->block = src->block;
		if (dst->block != null)
		{
			dst->block->refs++;
		}
		return dst;
	}

	public static void aen(std.bw* p)
	{
		std.SharedBlock* block = p->block;
		p->block = null;
		if (block != null && --block->refs == 0)
		{
			Yarn* y = (Yarn*)block->record;
			AssignString(&y->name, null);
			AssignString(&y->code, null);
			AssignString(&y->maker, null);
			AssignString(&y->commitDate, null);
			delete(y, 0u);
			delete(block, 0u);
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public static bool aha(std.bw* a, std.bw* b)
	{
		return a->block != b->block;
	}

	// Project and its lists.
	public static Project* CreateProject(int courseCount)
	{
		Project* project = (Project*)@new((uint)sizeof(Project));
		// Zeroed memory leaves both lists empty. The default yarn gets its own block outside the
		// yarn list.
		project->chainlinks.courseCount = courseCount;
		project->yarns.defaultYarn.block = NewBlock(NewYarn());
		return project;
	}

	public static void DestroyProject(Project* project)
	{
		// Removing from the end avoids shifting. Each removal drops only the list's reference, so
		// a record held elsewhere survives.
		while (project->chainlinks.count > 0)
		{
			aff(&project->chainlinks, project->chainlinks.count - 1);
		}
		while (project->yarns.count > 0)
		{
			ahe(&project->yarns, project->yarns.count - 1);
		}
		aen(&project->yarns.defaultYarn);
		delete(project->chainlinks.items, 0u);
		delete(project->chainlinks.inverted, 0u);
		delete(project->yarns.items, 0u);
		delete(project, 0u);
	}

	public static ChainlinkList* adz(Project* project)
	{
		return &project->chainlinks;
	}

	public static YarnList* aea(Project* project)
	{
		return &project->yarns;
	}

	public static int aex(ChainlinkList* list)
	{
		return list->count;
	}

	public static int aey(ChainlinkList* list)
	{
		return list->courseCount;
	}

	public static void aez(ChainlinkList* list, int courseCount)
	{
		// Mirrored copies were built from the old courses, so they are dropped.
		list->courseCount = courseCount;
		for (int i = 0; i < list->count; i++)
		{
			ResizeCourses(aeo(list->items + i), courseCount);
		}
		ClearInverted(list);
	}

	public static int afe(ChainlinkList* list, int index)
	{
		Chainlink* c = (Chainlink*)@new((uint)sizeof(Chainlink));
		ResizeCourses(c, list->courseCount);
		std.dv holder = default(std.dv);
		holder.block = NewBlock(c);
		InsertChainlinkHolder(list, index, &holder);
		// Dropping the local reference leaves the list as the sole owner.
		aek(&holder);
		return index;
	}

	public static void aff(ChainlinkList* list, int index)
	{
		// The entry is released before the later holders slide down over it.
		aek(list->items + index);
		for (int i = index; i < list->count - 1; i++)
		{
			list->items[i] = list->items[i + 1];
		}
		list->count--;
		ClearInverted(list);
	}

	private static void ClearInverted(ChainlinkList* list)
	{
		for (int i = 0; i < list->invertedCount; i++)
		{
			aek(list->inverted + i);
		}
		delete(list->inverted, 0u);
		list->inverted = null;
		list->invertedCount = 0;
	}

	/// <summary>
	/// Builds one mirrored copy per chain link, each in its own block. X values 2, 5 and 3 give an
	/// axis of 5 and become 3, 0 and 2.
	/// </summary>
	public static void afg(ChainlinkList* list)
	{
		ClearInverted(list);
		list->inverted = (std.dv*)@new((uint)(list->count * sizeof(std.dv)));
		list->invertedCount = list->count;
		for (int i = 0; i < list->count; i++)
		{
			Chainlink* source = aeo(list->items + i);
			Chainlink* copy = (Chainlink*)@new((uint)sizeof(Chainlink));
			ResizeCourses(copy, source->courses.count);
			// The mirror axis is the largest X over the courses, so the copy stays non-negative.
			int maxX = 0;
			for (int k = 0; k < source->courses.count; k++)
			{
				maxX = Math.Max(maxX, Math.Max(source->courses.items[k].X1, source->courses.items[k].X2));
			}
			for (int k = 0; k < source->courses.count; k++)
			{
				copy->courses.items[k] = source->courses.items[k];
				copy->courses.items[k].X1 = maxX - source->courses.items[k].X1;
				copy->courses.items[k].X2 = maxX - source->courses.items[k].X2;
				copy->defaults.items[k] = source->defaults.items[k];
			}
			copy->autoCalcMode = source->autoCalcMode;
			list->inverted[i].block = NewBlock(copy);
		}
	}

	/// <summary>
	/// Puts a held chain link back into the list at index (the list takes its own reference).
	/// </summary>
	public static void InsertChainlinkHolder(ChainlinkList* list, int index, std.dv* holder)
	{
		// Existing blocks move over without a count change; only the inserted block gains a
		// reference. index runs from 0 to count. With count 3 and index 1, the order becomes old
		// 0, inserted, old 1, old 2.
		std.dv* items = (std.dv*)@new((uint)((list->count + 1) * sizeof(std.dv)));
		for (int i = 0, j = 0; i <= list->count; i++)
		{
			if (i == index)
			{
				ael(items + i, holder);
			}
			else
			{
				items[i].block = list->items[j++].block;
			}
		}
		delete(list->items, 0u);
		list->items = items;
		list->count++;
		ClearInverted(list);
	}

	public static std.dv* GetChainlinkHolder(ChainlinkList* list, int index)
	{
		return list->items + index;
	}

	public static std.dv* GetInvertChainlinkHolder(ChainlinkList* list, int index)
	{
		// A stale or cleared mirror is rebuilt on the first read after any list change.
		if (list->invertedCount != list->count)
		{
			afg(list);
		}
		return list->inverted + index;
	}

	private static Yarn* NewYarn()
	{
		// Fields not set here, including the strings, start zeroed or empty.
		Yarn* y = (Yarn*)@new((uint)sizeof(Yarn));
		y->color.R = 255;
		y->color.G = 255;
		y->color.B = 255;
		y->thickness = 150f;
		y->filaments = 48;
		return y;
	}

	public static int aeu(YarnList* list)
	{
		return list->count;
	}

	public static int ahd(YarnList* list, int index)
	{
		std.bw holder = default(std.bw);
		holder.block = NewBlock(NewYarn());
		InsertYarnHolder(list, index, &holder);
		aen(&holder);
		return index;
	}

	public static void ahe(YarnList* list, int index)
	{
		// The default yarn is not in items and cannot be removed here.
		aen(list->items + index);
		for (int i = index; i < list->count - 1; i++)
		{
			list->items[i] = list->items[i + 1];
		}
		list->count--;
	}

	/// <summary>
	/// Puts a held yarn back into the list at index (the list takes its own reference).
	/// </summary>
	public static void InsertYarnHolder(YarnList* list, int index, std.bw* holder)
	{
		std.bw* items = (std.bw*)@new((uint)((list->count + 1) * sizeof(std.bw)));
		for (int i = 0, j = 0; i <= list->count; i++)
		{
			if (i == index)
			{
				agz(items + i, holder);
			}
			else
			{
				items[i].block = list->items[j++].block;
			}
		}
		delete(list->items, 0u);
		list->items = items;
		list->count++;
	}

	public static std.bw* GetYarnHolder(YarnList* list, int index)
	{
		return list->items + index;
	}

	public static std.bw* GetDefaultYarnHolder(YarnList* list)
	{
		return &list->defaultYarn;
	}

	// Enum conversions and small helpers.
	public static TCClr.Data.TCYarnMaterial uo(YarnMaterial value)
	{
		// Converted by numeric value, so the paired enums must keep the same member order.
		return (TCClr.Data.TCYarnMaterial)(int)value;
	}

	public static YarnMaterial uo(TCClr.Data.TCYarnMaterial value)
	{
		return (YarnMaterial)(int)value;
	}

	public static TCClr.Data.TCYarnType uo(YarnType value)
	{
		return (TCClr.Data.TCYarnType)(int)value;
	}

	public static YarnType uo(TCClr.Data.TCYarnType value)
	{
		return (YarnType)(int)value;
	}

	public static YarnColor* agy(YarnColor* color)
	{
		// Sets black and returns the same pointer.
		color->R = 0;
		color->G = 0;
		color->B = 0;
		return color;
	}

	public static double afc(int value)
	{
		// Negative input gives NaN.
		return Math.Sqrt(value);
	}
}
