/*
 * Changes one machine setting of the project and restores it on undo. A factory picks the target
 * and stores the new value in mInt (Course, WPI) or mFloat (CPC, Width). DoAction keeps the
 * project and the old value, and for Course it also copies every course of every chain link.
 * UndoAction needs the same project and, for Course, the same number of chain links, because the
 * records are matched to links by position.
 */
using System.Collections.Generic;
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

public enum EnvChangeType
{
	TCA_ENV_MODIFY
}

/// <summary>
/// Sets one machine setting: Course (resizing every chain link), WPI, CPC or Width.
/// </summary>
public class AEnvChange : IAction
{
	private enum Target
	{
		Course,
		WPI,
		CPC,
		Width
	}

	/// <summary>
	/// The courses of one chain link as they were before a course change.
	/// </summary>
	private struct CourseRecord
	{
		public TCCourseLapping Lapping;

		public TCCourseSetting Setting;

		public int Default;
	}

	private readonly EnvChangeType mType;

	private readonly Target mTarget;

	private int mInt;

	private float mFloat;

	private int mPrevInt;

	private float mPrevFloat;

	/// <summary>
	/// One array per chain link, in chain-link order, each as long as that link's course count
	/// before the change; null until a course change is done.
	/// </summary>
	private List<CourseRecord[]> mPrevCourses;

	private TCProject mProject;

	private AEnvChange(EnvChangeType eventtype, Target target)
	{
		mType = eventtype;
		mTarget = target;
	}

	public EnvChangeType Eventtype => mType;

	public static AEnvChange TCAChangeCourse(int course)
	{
		AEnvChange change = new AEnvChange(EnvChangeType.TCA_ENV_MODIFY, Target.Course);
		change.mInt = course;
		return change;
	}

	public static AEnvChange TCAChangeWPI(int wpi)
	{
		AEnvChange change = new AEnvChange(EnvChangeType.TCA_ENV_MODIFY, Target.WPI);
		change.mInt = wpi;
		return change;
	}

	public static AEnvChange TCAChangeCPC(float cpc)
	{
		AEnvChange change = new AEnvChange(EnvChangeType.TCA_ENV_MODIFY, Target.CPC);
		change.mFloat = cpc;
		return change;
	}

	public static AEnvChange TCAChangeWidth(float width)
	{
		AEnvChange change = new AEnvChange(EnvChangeType.TCA_ENV_MODIFY, Target.Width);
		change.mFloat = width;
		return change;
	}

	public bool CanDoAction(ProjectManager manager)
	{
		return manager != null && manager.Project != null;
	}

	public void DoAction(ProjectManager manager)
	{
		mProject = manager.Project;
		switch (mTarget)
		{
		case Target.Course:
			mPrevInt = mProject.Course;
			// Shrinking drops the last courses, so every chain link's courses are kept for undo.
			mPrevCourses = new List<CourseRecord[]>();
			for (int i = 0; i < mProject.Chainlinks.ChainlinkCount; i++)
			{
				using TCChainlink chainlink = mProject.Chainlinks.GetChainlink(i);
				CourseRecord[] courses = new CourseRecord[chainlink.CourseCount];
				for (int y = 0; y < courses.Length; y++)
				{
					courses[y].Lapping = chainlink.GetLapping(y);
					courses[y].Setting = chainlink.GetSetting(y);
					courses[y].Default = chainlink.GetDefault(y);
				}
				mPrevCourses.Add(courses);
			}
			// Written only after every link is recorded, so the records hold the courses from
			// before the resize.
			mProject.Course = mInt;
			break;
		case Target.WPI:
			mPrevInt = mProject.WPI;
			mProject.WPI = mInt;
			break;
		case Target.CPC:
			mPrevFloat = mProject.CPC;
			mProject.CPC = mFloat;
			break;
		default:
			mPrevFloat = mProject.Width;
			mProject.Width = mFloat;
			break;
		}
	}

	public bool CanUndoAction(ProjectManager manager)
	{
		if (manager == null || manager.Project == null || manager.Project != mProject)
		{
			return false;
		}
		// Short-circuits for the other targets, whose mPrevCourses stays null.
		return mTarget != Target.Course || mProject.Chainlinks.ChainlinkCount == mPrevCourses.Count;
	}

	public void UndoAction(ProjectManager manager)
	{
		switch (mTarget)
		{
		case Target.Course:
			// The course count is set back first, so each link again has the indexes the records
			// hold. For example, going back from 6 to 8 courses restores courses 6 and 7 of each
			// link along with courses 0 to 5.
			mProject.Course = mPrevInt;
			for (int i = 0; i < mPrevCourses.Count; i++)
			{
				using TCChainlink chainlink = mProject.Chainlinks.GetChainlink(i);
				CourseRecord[] courses = mPrevCourses[i];
				for (int y = 0; y < courses.Length; y++)
				{
					chainlink.SetLapping(y, courses[y].Lapping);
					chainlink.SetSetting(y, courses[y].Setting);
					chainlink.SetDefault(y, courses[y].Default);
				}
			}
			break;
		case Target.WPI:
			mProject.WPI = mPrevInt;
			break;
		case Target.CPC:
			mProject.CPC = mPrevFloat;
			break;
		default:
			mProject.Width = mPrevFloat;
			break;
		}
	}

	public override string ToString()
	{
		// Course and WPI are integers and CPC and Width are floats, so the matching field is
		// printed.
		return "Change " + mTarget + " to " + (mTarget == Target.Course || mTarget == Target.WPI ? mInt.ToString() : mFloat.ToString());
	}
}
