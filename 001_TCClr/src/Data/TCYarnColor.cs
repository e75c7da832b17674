/*
 * Holds a yarn colour as an RGB value copied from a native colour record, and writes it into a
 * native record on request.
 */
using System;
using System.Drawing;
using TCCore;

namespace TCClr.Data;

public struct TCYarnColor
{
	private TCYarnColorState mState;

	private Color mRGB;

	public unsafe TCYarnColor(YarnColor* color)
	{
		mState = TCYarnColorState.RGB;
		// The three ints at 0, 4 and 8 become red, green and blue; Color.FromArgb throws if any of
		// them is outside 0..255.
		mRGB = Color.FromArgb(*(int*)color, *(int*)((IntPtr)color + 4), *(int*)((IntPtr)color + 8));
	}

	public TCYarnColorState State => mState;

	public Color RGB => mRGB;

	public unsafe YarnColor* ToUnManagedColor(YarnColor* a)
	{
		// agy is called on the target before the components are written, and the same pointer is
		// returned.
		Module1.agy(a);
		*(int*)a = mRGB.R;
		*(int*)((IntPtr)a + 4) = mRGB.G;
		*(int*)((IntPtr)a + 8) = mRGB.B;
		return a;
	}

	public void SetColorWithRGB(Color color)
	{
		mState = TCYarnColorState.RGB;
		mRGB = color;
	}
}
