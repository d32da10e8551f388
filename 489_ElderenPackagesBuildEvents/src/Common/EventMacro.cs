/*
 * Builds the list of macro names and values for a knowledge base model. The values come from the
 * KB name, target path, generator, data store, startup path, MSBuild path and web app name, plus a
 * Tomcat path for JavaEE generators. Each value loses one trailing directory separator, and the
 * list is sorted by macro name. Macros compare and test equal by name only, so values are ignored.
 * BUILD_EVENTS is the property key under which the dialog stores its settings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.MSBuild;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Resolvers;

namespace Elderen.Packages.BuildEvents.Common
{
	internal class EventMacro : IEquatable<EventMacro>, IComparable<EventMacro>
	{
		public const string BUILD_EVENTS = "BUILD_EVENTS";
		public string Macro { get; set; }
		public string Value { get; set; }
        private static string s_separator = Path.DirectorySeparatorChar.ToString();
		public static List<EventMacro> GetMacros(KBModel model)
		{
			BeldeLia beldeLia = model.GetAs<BeldeLia>();

			List<EventMacro> macros = new List<EventMacro>
			{
				new EventMacro { Macro = "{KBName}", Value = RemoveLastSeparator(model.KB.Name ?? "") },
				new EventMacro { Macro = "{TargetFullPath}", Value = RemoveLastSeparator(beldeLia.TargetFullPath ?? "") },
				new EventMacro { Macro = "{Generator}", Value = RemoveLastSeparator(string.Format("{0}", beldeLia.Generator.GeneratorType)) },
				new EventMacro { Macro = "{DataStore}", Value = RemoveLastSeparator(beldeLia.DataStore.Description ?? "") },
				new EventMacro { Macro = "{GenexusPath}", Value = RemoveLastSeparator(PathHelper.StartupPath ?? "") },
				new EventMacro { Macro = "{MSBuildPath}", Value = RemoveLastSeparator(MSBuildHelper.FullMSBuildExePath()) },
				new EventMacro { Macro = "{WebAppName}", Value = RemoveLastSeparator(WebAppNameDefaultResolver.GetWebAppName(model)) },
            };

			// The Tomcat macro is added only for JavaEE generators whose TOMCAT_PATH has a
			// non-empty location; otherwise it is missing from the list.
			if(beldeLia.Generator.GeneratorType == GeneratorType.JavaEE)
            {
				DirectoryType tomcatDir = (DirectoryType)beldeLia.Generator.Properties.GetPropertyValue("TOMCAT_PATH");
				if (!string.IsNullOrEmpty(tomcatDir.Location))
				{
					macros.Add(new EventMacro { Macro = "{TomcatPath}", Value = RemoveLastSeparator(tomcatDir.Location) });
				}
			}

			macros.Sort();

			return macros;
		}

		public int CompareTo(EventMacro other)
		{
			return Macro.CompareTo(other.Macro);
		}

		public bool Equals(EventMacro other)
		{
			return Macro.Equals(other.Macro);
		}
		/// <summary>
		/// Strips at most one trailing separator: on Windows "C:\Out\" gives "C:\Out", a path
		/// ending in two separators keeps one, and a trailing '/' is kept.
		/// </summary>
		internal static string RemoveLastSeparator(string path)
		{
			if (path.EndsWith(s_separator))
				return path.Substring(0, path.Length - 1);

			return path;
		}
	}
}
