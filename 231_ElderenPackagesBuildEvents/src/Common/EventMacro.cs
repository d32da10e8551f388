/*
 * Builds the macro name/value pairs that BuildEventsService substitutes into build commands. The
 * values come from the KB, the target model's BeldeLia, the startup path, MSBuild and the web app
 * name. TomcatPath is added as well for JavaWeb generators. Trailing directory separators are
 * trimmed from values, so a command can write "{TargetFullPath}\file". Equality and ordering
 * depend only on the Macro text.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace Elderen.Packages.BuildEvents.Common
{
	class EventMacro: IEquatable<EventMacro>, IComparable<EventMacro>
	{
		public const string BUILD_EVENTS = "BUILD_EVENTS";
		private static string s_separator = Path.DirectorySeparatorChar.ToString();

		public string Macro { get; set; }

		public string Value { get; set; }

		public static List<EventMacro> GetMacros(KBModel model)
		{
			BeldeLia targetBeldeLia = model.GetAs<BeldeLia>();
			// Null values are turned into "" first, because RemoveLastSeparator calls EndsWith on
			// its argument.
			List<EventMacro> result = new List<EventMacro>() {

				new EventMacro { Macro = "{KBName}", Value = RemoveLastSeparator(model.KB.Name ?? "") },
				new EventMacro { Macro = "{TargetFullPath}", Value = RemoveLastSeparator(targetBeldeLia.TargetFullPath ?? "") },
				new EventMacro { Macro = "{Generator}", Value = RemoveLastSeparator(string.Format("{0}", targetBeldeLia.Generator.GeneratorType)) },
				new EventMacro { Macro = "{DataStore}", Value = RemoveLastSeparator(targetBeldeLia.DataStore.Description ?? "") },
				new EventMacro { Macro = "{GenexusPath}", Value = RemoveLastSeparator(PathHelper.StartupPath ?? "") },
				new EventMacro { Macro = "{MSBuildPath}", Value = RemoveLastSeparator(MSBuildHelper.FullMSBuildExePath()) },
				new EventMacro { Macro = "{WebAppName}", Value = RemoveLastSeparator(WebAppNameDefaultResolver.GetWebAppName(model)) },
			};

			// For other generators, or when the Tomcat location is empty, "{TomcatPath}" is left
			// in commands as literal text.
			if (targetBeldeLia.Generator.GeneratorType == GeneratorType.JavaWeb)
			{
				DirectoryType tomcatPath = (DirectoryType)targetBeldeLia.Generator.Properties.GetPropertyValue("TOMCAT_PATH");
				string tomcatPathString = tomcatPath.Location;

				if (!string.IsNullOrEmpty(tomcatPathString))
					result.Add(new EventMacro { Macro = "{TomcatPath}", Value = RemoveLastSeparator(tomcatPathString) });
			}

			// The sort uses CompareTo, so the list is ordered by Macro text, with
			// culture-sensitive string comparison.
			result.Sort();
			return result;
		}

		public int CompareTo(EventMacro other)
		{
			return Macro.CompareTo(other.Macro);
		}

		public bool Equals(EventMacro other)
		{
			return Macro.Equals(other.Macro);
		}

		internal static string RemoveLastSeparator(string path)
		{
			// Only one trailing separator is removed. On Windows, "C:\out\\" becomes "C:\out\",
			// and a path ending in "/" is kept as is.
			if (path.EndsWith(s_separator))
			{
				return path.Substring(0, path.Length - 1);
			}
			return path;
		}
	}
}
