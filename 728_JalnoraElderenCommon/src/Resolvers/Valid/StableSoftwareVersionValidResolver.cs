/*
 * Builds the regex for the shared version check from a major-number part, adding an optional
 * subversion group unless ALLOWS_SINGLE_VERSION_STRING is true.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System.Text.RegularExpressions;

namespace Jalnora.Elderen.Common.Resolvers.Valid
{
	public abstract class StableSoftwareVersionValidResolver : VersionValidResolver
	{
		internal abstract bool ALLOWS_SINGLE_VERSION_STRING { get; }

		internal override Lazy<Regex> VERSION_TARGET_PATTERN
		{
			get
			{
				// Each read of the property returns a new Lazy, so the regex is built again on
				// each access.
				return new Lazy<Regex>(() =>
				{
					// numbers between 1 and 99, without leading zeroes
					string version = "[1-9][0-9]?";

					// Things like A.B and just A are supported.
					string subVersions = ALLOWS_SINGLE_VERSION_STRING ? string.Empty : @"(?:\.[0-9]{{1,2}})?";

					string versionFormat = string.Concat(version, subVersions);

					return new Regex(versionFormat);
				});
			}
		}
	}
}
