/*
 * Adds or removes a yarn, or changes one of its fields, and undoes that change. A factory sets the
 * kind and the yarn index. DoAction keeps the project and the old value, and UndoAction needs the
 * same project and a yarn index still in range. Name, code, maker, date and colour go straight
 * through the native yarn record found by YarnHolder, while info, material and type go through a
 * TCYarn wrapper. A removal also keeps the native yarn record and, when mRemoveIndex is set, the
 * threads it renumbered.
 */
using System.Collections.Generic;
using TCClr.Data;
using TCClr.Manager;
using TCCore;

namespace TCClr.Action;

public enum YarnChangeType
{
	TCA_YARN_ADD,
	TCA_YARN_REMOVE,
	TCA_YARN_NAME,
	TCA_YARN_CODE,
	TCA_YARN_MAKER,
	TCA_YARN_DATE,
	TCA_YARN_INFO,
	TCA_YARN_MATERIAL,
	TCA_YARN_TYPE,
	TCA_YARN_COLOR
}

/// <summary>
/// Adds or removes a yarn, or changes one field of a yarn. The string fields and the colour have no
/// setter on TCYarn, so they are written into the native record.
/// </summary>
public class AYarnChange : IAction
{
	/// <summary>
	/// A thread whose yarn index a removal renumbered.
	/// </summary>
	private struct RenumberedThread
	{
		public TCTricotBar Bar;

		public int ThreadIndex;

		public TCTricotThread Thread;
	}

	private readonly YarnChangeType mType;

	/// <summary>
	/// Yarn to change or remove. For an add, DoAction sets it to the index AddYarn returns, so undo
	/// removes that yarn.
	/// </summary>
	private int mIndex;

	private bool mRemoveIndex;

	private string mString;

	private TCYarnInfo mInfo;

	private TCYarnMaterial mMaterial;

	private TCYarnType mYarnType;

	private TCYarnColor mColor;

	private string mPrevString;

	private TCYarnInfo mPrevInfo;

	private TCYarnMaterial mPrevMaterial;

	private TCYarnType mPrevYarnType;

	private TCYarnColor mPrevColor;

	/// <summary>
	/// Held between a removal and its undo, and null again after the undo.
	/// </summary>
	private unsafe std.bw* mRemovedYarn;

	/// <summary>
	/// Filled only by a removal with mRemoveIndex set; cleared when the removal is undone.
	/// </summary>
	private readonly List<RenumberedThread> mRenumbered = new List<RenumberedThread>();

	private TCProject mProject;

	private AYarnChange(YarnChangeType eventtype)
	{
		mType = eventtype;
	}

	public YarnChangeType Eventtype => mType;

	/// <summary>
	/// Set on a removal whose threads naming later yarns are renumbered to follow them.
	/// </summary>
	public bool IsRemoveIndex => mRemoveIndex;

	public static AYarnChange TCAAddYarn()
	{
		return new AYarnChange(YarnChangeType.TCA_YARN_ADD);
	}

	public static AYarnChange TCARemoveYarn(int index, bool removeIndex)
	{
		AYarnChange change = new AYarnChange(YarnChangeType.TCA_YARN_REMOVE);
		change.mIndex = index;
		change.mRemoveIndex = removeIndex;
		return change;
	}

	public static AYarnChange TCASetName(int index, string name)
	{
		return StringChange(YarnChangeType.TCA_YARN_NAME, index, name);
	}

	public static AYarnChange TCASetCode(int index, string code)
	{
		return StringChange(YarnChangeType.TCA_YARN_CODE, index, code);
	}

	public static AYarnChange TCASetMaker(int index, string maker)
	{
		return StringChange(YarnChangeType.TCA_YARN_MAKER, index, maker);
	}

	public static AYarnChange TCASetDate(int index, string date)
	{
		return StringChange(YarnChangeType.TCA_YARN_DATE, index, date);
	}

	public static AYarnChange TCASetInfo(int index, TCYarnInfo info)
	{
		AYarnChange change = new AYarnChange(YarnChangeType.TCA_YARN_INFO);
		change.mIndex = index;
		change.mInfo = info;
		return change;
	}

	public static AYarnChange TCASetMaterial(int index, TCYarnMaterial material)
	{
		AYarnChange change = new AYarnChange(YarnChangeType.TCA_YARN_MATERIAL);
		change.mIndex = index;
		change.mMaterial = material;
		return change;
	}

	public static AYarnChange TCASetType(int index, TCYarnType type)
	{
		AYarnChange change = new AYarnChange(YarnChangeType.TCA_YARN_TYPE);
		change.mIndex = index;
		change.mYarnType = type;
		return change;
	}

	public static AYarnChange TCASetColor(int index, TCYarnColor color)
	{
		AYarnChange change = new AYarnChange(YarnChangeType.TCA_YARN_COLOR);
		change.mIndex = index;
		change.mColor = color;
		return change;
	}

	private static AYarnChange StringChange(YarnChangeType type, int index, string value)
	{
		AYarnChange change = new AYarnChange(type);
		change.mIndex = index;
		change.mString = value;
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		if (manager == null || manager.Project == null)
		{
			return false;
		}
		// Adding needs no index; every other kind needs an existing yarn.
		return mType == YarnChangeType.TCA_YARN_ADD || (mIndex >= 0 && mIndex < manager.Project.Yarns.YarnCount);
	}

	public unsafe void DoAction(ProjectManager manager)
	{
		mProject = manager.Project;
		switch (mType)
		{
		case YarnChangeType.TCA_YARN_ADD:
			mIndex = mProject.Yarns.AddYarn();
			break;
		case YarnChangeType.TCA_YARN_REMOVE:
			// The removed yarn is held here, so undo puts the same record back at its index.
			mRemovedYarn = Module1.agz((std.bw*)Module1.@new(8u), YarnHolder());
			mProject.Yarns.RemoveYarn(mIndex);
			mRenumbered.Clear();
			// Each thread on a yarn after the removed one is recorded and then written back with
			// its yarn index one lower. For example, removing yarn 1 turns a thread on yarn 3 into
			// a thread on yarn 2. Threads on the removed yarn itself keep their index.
			if (mRemoveIndex)
			{
				foreach (TCTricotBar bar in mProject.GuideBars.AllBars())
				{
					for (int i = 0; i < bar.ThreadInfoCounts; i++)
					{
						TCTricotThread thread = bar.GetThreadInfo(i);
						if (thread.YarnIndex > mIndex)
						{
							RenumberedThread renumbered = default(RenumberedThread);
							renumbered.Bar = bar;
							renumbered.ThreadIndex = i;
							renumbered.Thread = thread;
							mRenumbered.Add(renumbered);
							thread.YarnIndex--;
							bar.SetThreadInfo(i, thread);
						}
					}
				}
			}
			break;
		case YarnChangeType.TCA_YARN_NAME:
		case YarnChangeType.TCA_YARN_CODE:
		case YarnChangeType.TCA_YARN_MAKER:
		case YarnChangeType.TCA_YARN_DATE:
			mPrevString = Module1.we(StringField());
			Module1.AssignString(StringField(), mString);
			break;
		case YarnChangeType.TCA_YARN_COLOR:
			// The colour's old value is read from the native color field before mColor is written
			// into it.
			mPrevColor = new TCYarnColor(&Module1.aep(YarnHolder())->color);
			mColor.ToUnManagedColor(&Module1.aep(YarnHolder())->color);
			break;
		// Info, material and type are all saved whichever one changes, and UndoAction writes all
		// three back.
		default:
			using (TCYarn yarn = mProject.Yarns.GetYarn(mIndex))
			{
				mPrevInfo = yarn.YarnInfo;
				mPrevMaterial = yarn.Material;
				mPrevYarnType = yarn.YarnType;
				if (mType == YarnChangeType.TCA_YARN_INFO)
				{
					yarn.YarnInfo = mInfo;
				}
				else if (mType == YarnChangeType.TCA_YARN_MATERIAL)
				{
					yarn.Material = mMaterial;
				}
				else
				{
					yarn.YarnType = mYarnType;
				}
			}
			break;
		}
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		if (manager == null || manager.Project == null || manager.Project != mProject)
		{
			return false;
		}
		if (mType == YarnChangeType.TCA_YARN_REMOVE)
		{
			// After a removal the index may equal the count, as reinserting there appends. For
			// example, removing yarn 2 of 3 leaves 2 yarns, and undo inserts at 2.
			return mIndex <= mProject.Yarns.YarnCount;
		}
		return mIndex < mProject.Yarns.YarnCount;
	}

	public unsafe void UndoAction(ProjectManager manager)
	{
		switch (mType)
		{
		case YarnChangeType.TCA_YARN_ADD:
			mProject.Yarns.RemoveYarn(mIndex);
			break;
		case YarnChangeType.TCA_YARN_REMOVE:
			// The yarn record goes back first, then each renumbered thread gets its recorded value
			// back.
			Module1.InsertYarnHolder(Module1.aea(mProject.GetProjectPtr()), mIndex, mRemovedYarn);
			Module1.aen(mRemovedYarn);
			Module1.delete(mRemovedYarn, 8u);
			mRemovedYarn = null;
			foreach (RenumberedThread renumbered in mRenumbered)
			{
				renumbered.Bar.SetThreadInfo(renumbered.ThreadIndex, renumbered.Thread);
			}
			mRenumbered.Clear();
			break;
		case YarnChangeType.TCA_YARN_NAME:
		case YarnChangeType.TCA_YARN_CODE:
		case YarnChangeType.TCA_YARN_MAKER:
		case YarnChangeType.TCA_YARN_DATE:
			Module1.AssignString(StringField(), mPrevString);
			break;
		case YarnChangeType.TCA_YARN_COLOR:
			mPrevColor.ToUnManagedColor(&Module1.aep(YarnHolder())->color);
			break;
		default:
			using (TCYarn yarn = mProject.Yarns.GetYarn(mIndex))
			{
				yarn.YarnInfo = mPrevInfo;
				yarn.Material = mPrevMaterial;
				yarn.YarnType = mPrevYarnType;
			}
			break;
		}
	}

	/// <summary>
	/// Looks up the native yarn at mIndex in mProject on each call rather than keeping it.
	/// </summary>
	private unsafe std.bw* YarnHolder()
	{
		return Module1.GetYarnHolder(Module1.aea(mProject.GetProjectPtr()), mIndex);
	}

	/// <summary>
	/// Chooses the field by kind, so do and undo always touch the same field. Any kind other than
	/// name, code and maker gives the commit date, which is reached only for the date kind.
	/// </summary>
	private unsafe std.bz* StringField()
	{
		Yarn* yarn = Module1.aep(YarnHolder());
		switch (mType)
		{
		case YarnChangeType.TCA_YARN_NAME:
			return &yarn->name;
		case YarnChangeType.TCA_YARN_CODE:
			return &yarn->code;
		case YarnChangeType.TCA_YARN_MAKER:
			return &yarn->maker;
		default:
			return &yarn->commitDate;
		}
	}

	public override string ToString()
	{
		return mType + " " + mIndex;
	}
}
