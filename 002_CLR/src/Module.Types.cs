using System;

/// <summary>
/// Win32 window handle; ControlDevice keeps its hidden window as a managed control instead.
/// </summary>
internal struct HWND__
{
}

/// <summary>
/// CH365 PCI driver handle; the board is reached through ControlDevice's device object.
/// </summary>
internal struct CH365Warp
{
}

/// <summary>
/// Owner of the arc geometry (GetClockwiseAngle, CalcArcCenter); it holds no state.
/// </summary>
internal struct MotorCircle_Tool
{
}

internal static partial class Module
{
	internal const double cn = Math.PI;

	internal unsafe static HWND__* g_HideWnd;

	internal static int LocckTypeMsg;
}
