using System;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Common.Helpers
{
	/// <summary>
	/// Methods to get the Major and the Minor versions or to make comparations between 
	/// versions.
	/// </summary>
	public class VersionHelper
	{
		/// <summary>
		/// Extracts the property from the version string - Version convention should be "^Major.Minor.Revision.Build$" , the "Build" part is not mandatory"
		/// </summary>
		public static string GetMajorVersionNumber(string version, int defaultValue = 1)
		{
			return GetVersionNumber(version, 0, defaultValue);
		}

		public static string GetMinorVersionNumber(string version, int defaultValue = 0)
		{
			return GetVersionNumber(version, 1, defaultValue);
		}

		private static string GetVersionNumber(string version, int idx, int defaultValue)
		{
			int num = defaultValue;
			if (!string.IsNullOrEmpty(version))
			{
				string[] split = version.Split('.');
				if (split.Length > idx)
				{
					// A segment that fails to parse yields 0, not the default, because TryParse
					// overwrites num.
					int.TryParse(split[idx], out num);
				}
			}

			return num.ToString();
		}

		public static int Compare(string left, string right)
		{
			if (HiddenFeatureFlag.UseSemVersion)
			{
				bool isLeftSemVer = SemVersion.TryParse(left, out SemVersion leftS);
				bool isRightSemver = SemVersion.TryParse(right, out SemVersion rightS);

				//Both version fails-back
				if (left == right || (!isLeftSemVer && !isRightSemver))
					return 0;
				//This case leftVersion has the null version and the rightVersion has an oldSchema compatible version 
				if (left == null || !isLeftSemVer)
					return -1;

				//This case rightVersion has the null version and the leftVersion has an oldSchema compatible version 
				if (right == null || !isRightSemver)
					return 1;

				return Compare(leftS, rightS);
			}
			else
			{
				// Numeric segments compared in order with missing or non-numeric ones as 0, so
				// "1.2" equals "1.2.0" and "1.10" > "1.9". The result is the difference, not just
				// its sign.
				string[] ourValues = left.Split('.');
				string[] theirValues = right.Split('.');
				for (int i = 0; i < ourValues.Length || i < theirValues.Length; i++)
				{
					if (i >= ourValues.Length || !int.TryParse(ourValues[i], out int segmentValue))
						segmentValue = 0;
					if (i >= theirValues.Length || !int.TryParse(theirValues[i], out int segmentValue1))
						segmentValue1 = 0;

					int diff = segmentValue - segmentValue1;
					// If a pair was not equal, then we know which of the versions
					// is greater.
					if (diff != 0) return diff;
				}
				return 0;
			}
		}
		public static int Compare(SemVersion leftS,SemVersion rightS)
		{
			int retVal = leftS.Major.CompareTo(rightS.Major);

			if (retVal != 0) return retVal;
			
			 retVal = leftS.Minor.CompareTo(rightS.Minor);

			if (retVal != 0) return retVal;
			
			retVal = leftS.Patch.CompareTo(rightS.Patch);

			if (retVal != 0) return retVal;

			// A version without prerelease ranks above the same version with one, e.g. 1.0.0 >
			// 1.0.0-beta.
			if (leftS.PrereleaseIdentifiers.Length == 0 && rightS.PrereleaseIdentifiers.Length == 0) return 0;
			if (leftS.PrereleaseIdentifiers.Length == 0)  return 1;
			if (rightS.PrereleaseIdentifiers.Length == 0) return -1;
			int length = Math.Min(leftS.PrereleaseIdentifiers.Length, rightS.PrereleaseIdentifiers.Length);

			for (int i = 0; i < length; i++)
			{
				// Identifiers compare as strings, so "10" sorts before "9"; if all shared ones
				// match, the longer list is greater.
				retVal = leftS.PrereleaseIdentifiers[i].CompareTo(rightS.PrereleaseIdentifiers[i]);
				if (retVal != 0) return retVal;
			}
			return leftS.PrereleaseIdentifiers.Length.CompareTo(rightS.PrereleaseIdentifiers.Length);

		}

	}
}
