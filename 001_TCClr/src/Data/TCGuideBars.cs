using System.Collections.Generic;

namespace TCClr.Data;

/// <summary>
/// The bars of a project by face. Pile bars are sub-bars held in pairs (2i, 2i + 1), so
/// PileBarCount counts sub-bars and TotalBarCount counts a pair once.
/// </summary>
public class TCGuideBars
{
	private readonly TCProject mProject;

	private readonly List<TCTricotBar> mFrontBars = new List<TCTricotBar>();

	private readonly List<TCTricotBar> mPileBars = new List<TCTricotBar>();

	private readonly List<TCTricotBar> mBackBars = new List<TCTricotBar>();

	public TCGuideBars(TCProject project)
	{
		mProject = project;
	}

	public int TotalBarCount => mFrontBars.Count + mPileBars.Count / 2 + mBackBars.Count;

	public int FrontBarCount => mFrontBars.Count;

	public int PileBarCount => mPileBars.Count;

	public int BackBarCount => mBackBars.Count;

	public int GetBarCount(TCBarFace face)
	{
		return GetList(face).Count;
	}

	public TCBar GetBar(TCBarFace face, int index)
	{
		List<TCTricotBar> list = GetList(face);
		if (index >= 0 && index < list.Count)
		{
			return list[index];
		}
		return null;
	}

	public T GetBarAs<T>(TCBarFace face, int index) where T : class
	{
		return GetBar(face, index) as T;
	}

	/// <summary>
	/// Removes the bar at index; the bars after it move down one. The bar's chain link stays in the
	/// chain-link list until it is removed there.
	/// </summary>
	public void RemoveFrontBar(int index)
	{
		TakeBar(TCBarFace.Front, index).Release();
	}

	public void RemovePileBar(int index)
	{
		TakeBar(TCBarFace.Pile, index).Release();
	}

	public void RemoveBackBar(int index)
	{
		TakeBar(TCBarFace.Back, index).Release();
	}

	/// <summary>
	/// Inserts a new bar at index with a new chain link at the end of the chain-link list.
	/// </summary>
	internal TCTricotBar CreateBar(TCBarFace face, int index, TCBarType type)
	{
		int chainlinkIndex = mProject.Chainlinks.AddChainlink();
		TCTricotBar bar = new TCTricotBar(mProject, type, chainlinkIndex);
		GetList(face).Insert(index, bar);
		return bar;
	}

	internal void InsertBar(TCBarFace face, int index, TCTricotBar bar)
	{
		GetList(face).Insert(index, bar);
	}

	/// <summary>
	/// Takes the bar out of its face and returns it still holding its chain link.
	/// </summary>
	internal TCTricotBar TakeBar(TCBarFace face, int index)
	{
		List<TCTricotBar> list = GetList(face);
		TCTricotBar bar = list[index];
		list.RemoveAt(index);
		return bar;
	}

	internal IEnumerable<TCTricotBar> AllBars()
	{
		foreach (TCTricotBar bar in mFrontBars)
		{
			yield return bar;
		}
		foreach (TCTricotBar bar in mPileBars)
		{
			yield return bar;
		}
		foreach (TCTricotBar bar in mBackBars)
		{
			yield return bar;
		}
	}

	internal void Release()
	{
		foreach (TCTricotBar bar in AllBars())
		{
			bar.Release();
		}
	}

	private List<TCTricotBar> GetList(TCBarFace face)
	{
		switch (face)
		{
		case TCBarFace.Front:
			return mFrontBars;
		case TCBarFace.Pile:
			return mPileBars;
		default:
			return mBackBars;
		}
	}
}
