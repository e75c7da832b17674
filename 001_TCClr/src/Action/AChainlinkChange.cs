/*
 * Records one undoable change to a chainlink of the project: the lapping of one course, of several
 * courses or of all courses read from text, the auto-calc mode, or the setting of one or several
 * courses. The static factories fill the fields that one variant uses and pick the change type.
 * CanDoAction checks the target, DoAction applies the change and keeps the replaced values in the
 * prev fields, and UndoAction writes those values back, so undo needs DoAction to have run on the
 * same object first. Each method fetches the chainlink again by ChainIndex from the project's
 * chainlink list.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using TCClr.Data;
using TCClr.Manager;

namespace TCClr.Action;

public class AChainlinkChange : IAction
{
	/// <summary>
	/// When true, DoAction and UndoAction use the per-key dictionaries (Lappings or Settings)
	/// instead of the single Lapping or Setting.
	/// </summary>
	public bool IsSetByGroup;

	/// <summary>
	/// Read only for lapping changes; LappingText is then parsed and also stored as the chain's
	/// ELString.
	/// </summary>
	public bool IsSetByText;

	public TCBarFace BarFace;

	public int BarIndex;

	public int ChainIndex;

	public int CourseIndex;

	public TCCourseLapping Lapping;

	public Dictionary<int, TCCourseLapping> Lappings;

	public string LappingText;

	public TCCourseSetting Setting;

	public Dictionary<int, TCCourseSetting> Settings;

	public int TextMode;

	public int AutoCalcMode;

	/// <summary>
	/// The prev fields are filled by DoAction and read back by UndoAction; until DoAction runs they
	/// hold defaults or null.
	/// </summary>
	public int prevAutoCalcMode;

	public string prevELString;

	public TCCourseLapping prevLapping;

	public TCCourseSetting prevSetting;

	public Dictionary<int, TCCourseLapping> prevLappings;

	public Dictionary<int, TCCourseSetting> prevSettings;

	private ChainlinkChangeType mType;

	public static AChainlinkChange TCASetLapping(int chainlinkIndex, TCCourseLapping lapping)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.LappingSet);
		change.IsSetByGroup = false;
		change.IsSetByText = false;
		change.ChainIndex = chainlinkIndex;
		change.Lapping = lapping;
		return change;
	}

	public static AChainlinkChange TCASetLappings(int chainlinkIndex, Dictionary<int, TCCourseLapping> lappings)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.LappingSet);
		change.IsSetByGroup = true;
		change.IsSetByText = false;
		change.ChainIndex = chainlinkIndex;
		change.Lappings = lappings;
		return change;
	}

	public static AChainlinkChange TCASetLappingsFromText(int chainlinkIndex, TCBarFace barface, string text, int mode)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.LappingSet);
		change.IsSetByGroup = false;
		change.IsSetByText = true;
		change.ChainIndex = chainlinkIndex;
		change.LappingText = text;
		change.TextMode = mode;
		change.BarFace = barface;
		return change;
	}

	/// <summary>
	/// Leaves both flags false, since only ChainIndex and AutoCalcMode matter for this change type.
	/// </summary>
	public static AChainlinkChange TCASetAutoCalcMode(int chainlinkIndex, int mode)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.AutoCalcModeSet);
		change.ChainIndex = chainlinkIndex;
		change.AutoCalcMode = mode;
		return change;
	}

	/// <summary>
	/// IsSetByText stays false here, so only IsSetByGroup decides between Setting and Settings.
	/// </summary>
	public static AChainlinkChange TCASetSetting(int chainlinkIndex, int courseIndex, TCCourseSetting setting)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.SettingSet);
		change.IsSetByGroup = false;
		change.ChainIndex = chainlinkIndex;
		change.CourseIndex = courseIndex;
		change.Setting = setting;
		return change;
	}

	public static AChainlinkChange TCASetSettings(int chainlinkIndex, Dictionary<int, TCCourseSetting> settings)
	{
		AChainlinkChange change = new AChainlinkChange(ChainlinkChangeType.SettingSet);
		change.IsSetByGroup = true;
		change.ChainIndex = chainlinkIndex;
		change.Settings = settings;
		return change;
	}

	public AChainlinkChange(ChainlinkChangeType eventtype)
	{
		mType = eventtype;
	}

	public ChainlinkChangeType Eventtype => mType;

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool CanDoAction(ProjectManager manager)
	{
		if (manager == null || manager.Project == null)
		{
			return false;
		}
		// The chainlink is opened only to see that ChainIndex is in range, and is disposed at
		// once; DoAction opens its own.
		using (TCChainlink chainlink = GetTargetChainlink(manager.Project))
		{
			if (chainlink == null)
			{
				return false;
			}
		}
		// A text that is not in the lapping notation is rejected, so nothing is changed or
		// recorded.
		return !IsSetByText || mType != ChainlinkChangeType.LappingSet || ParseLappingText(LappingText) != null;
	}

	public virtual void DoAction(ProjectManager manager)
	{
		// Each change first keeps what it replaces in the prev fields that UndoAction reads.
		using TCChainlink chainlink = GetTargetChainlink(manager.Project);
		switch (mType)
		{
		case ChainlinkChangeType.LappingSet:
			// The text is saved for every lapping variant because each variant overwrites ELString
			// below.
			prevELString = chainlink.ELString;
			if (IsSetByGroup)
			{
				prevLappings = new Dictionary<int, TCCourseLapping>();
				// Each key is read before it is written so that undo gets the old value.
				// GetLapping wraps a key into range, but SetLapping ignores keys outside
				// 0..CourseCount-1, so such a key records a lapping without changing anything.
				foreach (int key in Lappings.Keys)
				{
					prevLappings[key] = chainlink.GetLapping(key);
					chainlink.SetLapping(key, Lappings[key]);
				}
			}
			else if (IsSetByText)
			{
				prevLappings = new Dictionary<int, TCCourseLapping>();
				// Laps go to courses from 0 upward and stop when either the laps or the courses
				// run out. With the text "1-0/1-2//" and four courses, courses 0 and 1 change and
				// courses 2 and 3 keep their lappings. CanDoAction rejects the texts for which
				// this parse returns null.
				List<TCCourseLapping> lappings = ParseLappingText(LappingText);
				for (int y = 0; y < lappings.Count && y < chainlink.CourseCount; y++)
				{
					prevLappings[y] = chainlink.GetLapping(y);
					chainlink.SetLapping(y, lappings[y]);
				}
			}
			else
			{
				// The saved slot is Lapping.RealY, the same slot that SetLapping(Lapping) writes.
				prevLapping = chainlink.GetLapping(Lapping.RealY);
				chainlink.SetLapping(Lapping);
			}
			// The text describes the chain only while the lappings were set from it.
			chainlink.ELString = IsSetByText ? LappingText : string.Empty;
			break;
		case ChainlinkChangeType.AutoCalcModeSet:
			prevAutoCalcMode = chainlink.AutoCalcMode;
			chainlink.AutoCalcMode = AutoCalcMode;
			break;
		case ChainlinkChangeType.SettingSet:
			if (IsSetByGroup)
			{
				prevSettings = new Dictionary<int, TCCourseSetting>();
				foreach (int key in Settings.Keys)
				{
					// As with lappings, each old setting is saved before the new one is written.
					prevSettings[key] = chainlink.GetSetting(key);
					chainlink.SetSetting(key, Settings[key]);
				}
			}
			else
			{
				prevSetting = chainlink.GetSetting(CourseIndex);
				chainlink.SetSetting(CourseIndex, Setting);
			}
			break;
		}
	}

	/// <summary>
	/// Reads the lapping notation "x1-x2/x1-x2//": one lap per course from course 0, laps split by
	/// '/', the empty entries of "//" skipped. Returns null when an entry is not two numbers.
	/// </summary>
	private static List<TCCourseLapping> ParseLappingText(string text)
	{
		if (text == null)
		{
			return null;
		}
		List<TCCourseLapping> lappings = new List<TCCourseLapping>();
		// Split leaves empty entries for "//" and for a trailing '/', and the length check skips
		// them. A minus sign is the only separator inside a lap, so a negative number such as
		// "-1-2" gives three parts and makes the whole text invalid.
		foreach (string entry in text.Split('/'))
		{
			string lap = entry.Trim();
			if (lap.Length == 0)
			{
				continue;
			}
			string[] x = lap.Split('-');
			TCCourseLapping lapping = default(TCCourseLapping);
			// The out arguments write straight into the struct's X1 and X2 fields.
			if (x.Length != 2 || !int.TryParse(x[0].Trim(), out lapping.X1) || !int.TryParse(x[1].Trim(), out lapping.X2))
			{
				return null;
			}
			// Y and RealY both become the lap's position, which is the course it is written to.
			lapping.Y = lappings.Count;
			lapping.RealY = lappings.Count;
			lappings.Add(lapping);
		}
		// An empty or all-slash text returns an empty list, not null. It therefore passes
		// CanDoAction, changes no lapping, and is still stored as ELString.
		return lappings;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual bool CanUndoAction(ProjectManager manager)
	{
		if (manager == null)
		{
			return false;
		}
		// This checks only that ChainIndex is still in range of the chain list.
		return manager.Project.Chainlinks.GetChainlink(ChainIndex) != null;
	}

	public virtual void UndoAction(ProjectManager manager)
	{
		TCChainlink chainlink = manager.Project.Chainlinks.GetChainlink(ChainIndex);
		switch (mType)
		{
		case ChainlinkChangeType.LappingSet:
			// Group changes and text changes both restore every key that was saved in
			// prevLappings.
			if (IsSetByGroup)
			{
				foreach (int key in prevLappings.Keys)
				{
					chainlink.SetLapping(key, prevLappings[key]);
				}
			}
			else if (IsSetByText)
			{
				foreach (int key in prevLappings.Keys)
				{
					chainlink.SetLapping(key, prevLappings[key]);
				}
			}
			else
			{
				// prevLapping carries the RealY of the slot it was read from, so this writes back
				// to that slot.
				chainlink.SetLapping(prevLapping);
			}
			// ELString is restored for every lapping variant because DoAction changed it for each
			// one.
			chainlink.ELString = prevELString;
			break;
		case ChainlinkChangeType.AutoCalcModeSet:
			chainlink.AutoCalcMode = prevAutoCalcMode;
			break;
		case ChainlinkChangeType.SettingSet:
			if (IsSetByGroup)
			{
				foreach (int key in prevSettings.Keys)
				{
					chainlink.SetSetting(key, prevSettings[key]);
				}
			}
			else
			{
				// The old setting goes back to CourseIndex, the same index DoAction wrote.
				chainlink.SetSetting(CourseIndex, prevSetting);
			}
			break;
		}
	}

	private TCChainlink GetTargetChainlink(TCProject project)
	{
		return project.Chainlinks.GetChainlink(ChainIndex);
	}
}
