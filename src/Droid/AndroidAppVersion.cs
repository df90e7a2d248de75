/*
 * Reads the installed package's version name and version code through the package manager,
 * querying it again on every call.
 */
using System;
using Android.Content.PM;
using Android.App;

namespace NortaVex.Droid
{
	public class AndroidAppVersion
	{
		public AndroidAppVersion ()
		{
		}
		public static string GetVersion()
		{
			var context = Application.Context;
			// The flags argument 0 requests only the basic package information.
			return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
		}
		public static Int32 GetBuild()
		{
			var context = Application.Context;
			return context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode;
		}
		public static string GetAppFullVersion()
		{
			var context = Application.Context;
			PackageInfo packageInfo = context.PackageManager.GetPackageInfo(context.PackageName, 0);
			// A version name of 2.1 with version code 45 gives "V2.1 (45)".
			return "V" + packageInfo.VersionName + " (" + packageInfo.VersionCode.ToString()+")";
		}
	}
}
