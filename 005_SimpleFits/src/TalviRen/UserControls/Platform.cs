using System;

namespace TalviRen.UserControls
{
	/// <summary>
	/// Kept in this namespace: TalviRen.Platform is a namespace, which would hide a class of that
	/// name from the code here.
	/// </summary>
	internal static class Platform
	{
		public static bool IsWindows
		{
			get
			{
				var p = Environment.OSVersion.Platform;
				return p != PlatformID.Unix && p != PlatformID.MacOSX;
			}
		}
	}
}
