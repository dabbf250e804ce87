/*
 * Declares the Win32 Sleep and SendMessageW imports and holds arc geometry and window-message
 * helpers in one static class. CalcArcCenter does the main geometry: it finds the two possible
 * centres of an arc of a given radius through two points. It then measures the sweep around each
 * centre with GetClockwiseAngle or GetCounterClockwiseAngle and picks one by the sign of the
 * radius. LocckDoenThread and CloseHideWnd share the window handle g_HideWnd and send it messages
 * only when it is non-null.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module
{
	[DllImport("kernel32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Sleep", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void Sleep(uint p0);

	[DllImport("user32.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SendMessageW", SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern long SendMessageW(HWND__* p0, uint p1, ulong p2, long p3);

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CH365Open(CH365Warp* device)
	{
		return true;
	}

	internal unsafe static void CH365Close(CH365Warp* device)
	{
	}

	internal unsafe static void CH365WriteBuffer(CH365Warp* device, byte* buf, int len, byte addr)
	{
	}

	internal unsafe static void CH365ReadBuffer(CH365Warp* device, byte* buf, int len, byte addr)
	{
	}

	internal unsafe static void CH365WriteByte(CH365Warp* device, byte addr, byte data)
	{
	}

	internal unsafe static void CH365ReadBytes(CH365Warp* device, byte addr, byte* buf, int len)
	{
	}

	/// <summary>
	/// Returns the direction of (x, y) as an angle from 0 up to 2·pi that grows from the +x axis
	/// toward -y, treating any component within 0.005 of zero as zero. For (1, -1) the x &gt; 0, y
	/// &lt; 0 branch gives Atan(1), a quarter of pi, and (1, 1) gives 2·pi minus that. If both
	/// components lie inside the band, no branch matches and 0 is returned.
	/// </summary>
	internal unsafe static double GetClockwiseAngle(MotorCircle_Tool* tool, double x, double y)
	{
		double pi = cn;
		double angle = 0d;
		if (x > 0.005 && Math.Abs(y) < 0.005)
		{
			angle = 0d;
		}
		else if (y < -0.005 && Math.Abs(x) < 0.005)
		{
			angle = pi * 0.5;
		}
		else if (x < -0.005 && Math.Abs(y) < 0.005)
		{
			angle = pi;
		}
		else if (Math.Abs(x) < 0.005 && y > 0.005)
		{
			angle = pi * 0.5 + pi;
		}
		else if (x > 0.005 && y < -0.005)
		{
			angle = Math.Atan(Math.Abs(y / x));
		}
		else if (x < -0.005 && y < -0.005)
		{
			angle = pi - Math.Atan(Math.Abs(y / x));
		}
		else if (x < -0.005 && y > 0.005)
		{
			angle = Math.Atan(Math.Abs(y / x)) + pi;
		}
		else if (x > 0.005 && y > 0.005)
		{
			angle = pi * 2d - Math.Atan(Math.Abs(y / x));
		}
		return angle;
	}

	/// <summary>
	/// Mirror of GetClockwiseAngle: the angle grows from +x toward +y, so (1, 1) gives Atan(1) and
	/// (1, -1) gives 2·pi minus it, with the same 0.005 band and the same 0 near the origin.
	/// </summary>
	internal unsafe static double GetCounterClockwiseAngle(MotorCircle_Tool* tool, double x, double y)
	{
		double angle = 0d;
		double pi = cn;
		if (x > 0.005 && Math.Abs(y) < 0.005)
		{
			angle = 0d;
		}
		else if (Math.Abs(x) < 0.005 && y > 0.005)
		{
			angle = pi * 0.5;
		}
		else if (x < -0.005 && Math.Abs(y) < 0.005)
		{
			angle = pi;
		}
		else if (y < -0.005 && Math.Abs(x) < 0.005)
		{
			angle = pi * 0.5 + pi;
		}
		else if (x > 0.005 && y > 0.005)
		{
			angle = Math.Atan(Math.Abs(y / x));
		}
		else if (x < -0.005 && y > 0.005)
		{
			angle = pi - Math.Atan(Math.Abs(y / x));
		}
		else if (x < -0.005 && y < -0.005)
		{
			angle = Math.Atan(Math.Abs(y / x)) + pi;
		}
		else if (x > 0.005 && y < -0.005)
		{
			angle = pi * 2d - Math.Atan(Math.Abs(y / x));
		}
		return angle;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CalcArcCenter(MotorCircle_Tool* tool, [MarshalAs(UnmanagedType.U1)] bool sr_nr_flag, double sx, double sy, double ex, double ey, double* R, double* ox, double* oy, double* oa)
	{
		double center1X, center1Y, center2X, center2Y, angle1, angle2, endAngle;
		double pi = cn;
		double dx = ex - sx;
		double dy = ey - sy;
		double midX = (sx + ex) * 0.5;
		double midY = (sy + ey) * 0.5;
		double chord = Math.Sqrt(dy * dy + dx * dx);
		double halfChord = chord * 0.5;
		double radius = *R;
		// Distance from the chord midpoint to each candidate centre along the perpendicular
		// bisector; Abs keeps Sqrt from giving NaN, and each path where the radius is shorter than
		// half the chord returns before this value is read.
		double offset = Math.Sqrt(Math.Abs(radius * radius - halfChord * halfChord));
		double diameter = Math.Abs(*R) * 2d;
		if (diameter < 0.2)
		{
			return false;
		}
		if (chord < 0.05)
		{
			return false;
		}
		// A diameter within 0.01 of the chord means a half circle, so the centre is the midpoint,
		// the sweep is pi and *R is made positive.
		if (Math.Abs(diameter - chord) < 0.01)
		{
			*oa = pi;
			*ox = midX;
			*oy = midY;
			*R = Math.Abs(*R);
			return true;
		}
		if (diameter < chord)
		{
			return false;
		}
		// For a near-vertical chord the bisector is horizontal, so the centres are offset along x;
		// for a near-horizontal chord they are offset along y.
		if (Math.Abs(dx) < 0.003 && Math.Abs(dy) > 0.003)
		{
			center1X = midX - offset;
			center1Y = midY;
			center2X = offset + midX;
			center2Y = midY;
		}
		else if (Math.Abs(dx) > 0.003 && Math.Abs(dy) < 0.003)
		{
			center1X = midX;
			center1Y = midY - offset;
			center2X = midX;
			center2Y = offset + midY;
		}
		else
		{
			// For start (0,0) and end (2,2) the bisector slope is -1, so the centres sit offset/√2
			// away from the midpoint (1,1) along x, on either side.
			double slope = -dx / dy;
			double intercept = midY - slope * midX;
			center1X = offset / Math.Sqrt(slope * slope + 1d) + midX;
			center1Y = slope * center1X + intercept;
			center2X = midX - offset / Math.Sqrt(slope * slope + 1d);
			center2Y = slope * center2X + intercept;
		}
		if (sr_nr_flag)
		{
			endAngle = GetClockwiseAngle(tool, ex - center1X, ey - center1Y);
			angle1 = endAngle - GetClockwiseAngle(tool, sx - center1X, sy - center1Y);
			endAngle = GetClockwiseAngle(tool, ex - center2X, ey - center2Y);
			angle2 = endAngle - GetClockwiseAngle(tool, sx - center2X, sy - center2Y);
		}
		else
		{
			endAngle = GetCounterClockwiseAngle(tool, ex - center1X, ey - center1Y);
			angle1 = endAngle - GetCounterClockwiseAngle(tool, sx - center1X, sy - center1Y);
			endAngle = GetCounterClockwiseAngle(tool, ex - center2X, ey - center2Y);
			angle2 = endAngle - GetCounterClockwiseAngle(tool, sx - center2X, sy - center2Y);
		}
		// Wraps a negative difference into the 0 to 2·pi range so both sweeps are comparable.
		if (angle1 < 0d)
		{
			angle1 = pi * 2d + angle1;
		}
		if (angle2 < 0d)
		{
			angle2 = pi * 2d + angle2;
		}
		// A positive radius takes the shorter sweep and a negative one the longer. For start
		// (0,0), end (2,0) and R = 2, the centres are (1, ±1.732) and the sweeps are one third and
		// five thirds of pi.
		if (*R > 0d)
		{
			if (angle1 <= angle2)
			{
				*ox = center1X;
				*oy = center1Y;
				*oa = angle1;
			}
			else
			{
				*ox = center2X;
				*oy = center2Y;
				*oa = angle2;
			}
		}
		else if (angle1 >= angle2)
		{
			*ox = center1X;
			*oy = center1Y;
			*oa = angle1;
		}
		else
		{
			*ox = center2X;
			*oy = center2Y;
			*oa = angle2;
		}
		return true;
	}

	/// <summary>
	/// After a 5000 ms wait, sends message 1224 or 1225 to g_HideWnd when LocckTypeMsg is 1 or 2,
	/// and sends nothing for any other value; the param argument is not read.
	/// </summary>
	internal unsafe static uint LocckDoenThread(void* param)
	{
		Sleep(5000u);
		if (g_HideWnd == null)
		{
			return 0u;
		}
		if (LocckTypeMsg == 1)
		{
			SendMessageW(g_HideWnd, 1224u, 0ul, 0L);
		}
		else if (LocckTypeMsg == 2)
		{
			SendMessageW(g_HideWnd, 1225u, 0ul, 0L);
		}
		return 0u;
	}

	/// <summary>
	/// Sends WM_DESTROY to g_HideWnd only when the handle is set.
	/// </summary>
	internal unsafe static void CloseHideWnd()
	{
		if (g_HideWnd != null)
		{
			SendMessageW(g_HideWnd, 2u, 0ul, 0L);
		}
	}
}
