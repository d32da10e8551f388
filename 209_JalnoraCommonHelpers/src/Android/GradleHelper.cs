/*
 * Finds the gradle-wrapper folder directly under the Android folder beside the application's
 * startup path, and returns null when there is none.
 */
using System;
using System.IO;

namespace Jalnora.Common.Helpers.Android
{
	public class GradleHelper
	{
		public static string GetGradleWrapperPath()
		{
			string sourcePath = null;
			string[] folders = Directory.GetDirectories(GetAndroidPath(), "gradle-wrapper");
			if (folders.Length == 0)
				return null;
			if (folders.Length != 0)
			{
				// If there are several matches, the paths are sorted and the last one in that
				// order is returned.
				Array.Sort(folders);
				sourcePath = folders[folders.Length - 1];

            }
            return sourcePath;
		}

        public static string GetAndroidPath()
        {
            return System.IO.Path.Combine(Jalnora.Common.Helpers.IO.PathHelper.StartupPath, "Android");
        }
    }
}
