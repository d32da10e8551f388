/*
 * Builds a CocoaPods Podfile by parsing Podfile fragments into a tree: a root builder keeps
 * top-level lines, and target builders keep their own lines plus nested targets. Fragments arrive
 * through Append (a library template rendered with model values), AppendPodFileContent or
 * AddTargetPodDependecy, and all of them feed the same root. A target name seen again at the same
 * level merges into the existing builder. ToString then prefixes known Xcode targets with platform
 * lines and wraps the tree in platform and project headers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Extensions;
using static Jalnora.Patterns.Dashboard.Resolvers.Properties.PATTERN;
using System.Text.RegularExpressions;
using System.Linq;
using Antlr4.StringTemplate;
using Jalnora.Architecture.Common.Services;

namespace SolneTo.SmartDevices.CustomGenerators
{
	internal class PodFileBuilder
	{
		readonly MainData m_MainData = null;
		readonly SmartDevicesData m_ModelData = null;
		readonly PodFileRootBuilder m_RootBuilder = null;

		/// <summary>
		/// A library with no Podfile template is not an error and returns true. A missing template
		/// file, or rendered text the parser rejects, logs an error and returns false.
		/// </summary>
		public bool Append(ExtensionLibrary extLibrary)
		{
			if (string.IsNullOrEmpty(extLibrary.iOS.PodFile))
			{
				return true;
			}
			string templateFilePath = Path.Combine(PathHelper.StartupPath, "GenerationFiles", extLibrary.Name, "iOS", extLibrary.iOS.PodFile);
			if (!File.Exists(templateFilePath))
			{
				CommonServices.Output.AddErrorLine(Strings.FormatiOSPodFileTemplateNotFound(templateFilePath));
				return false;
			}
			Template stTemplate = new Template(File.ReadAllText(templateFilePath), '$', '$');
			iOSLibrariesGenerator.AddTemplateVariables(stTemplate, this.MainData, ModelData);
			var podFileContent = stTemplate.Render();
			// The parser appends lines as it reads them, so lines read before a failure stay in
			// the tree.
			using (StringReader podFileStringReader = new StringReader(podFileContent))
			{
				if (!RootBuilder.ReadPodFile(podFileStringReader))
				{
					CommonServices.Output.AddErrorLine(Strings.FormatiOSPodFileUnsupportedFormat(templateFilePath));
					CommonServices.Output.AddErrorLine(podFileContent);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Both arguments are required, and a null throws. Each instance starts with its own empty
		/// root builder.
		/// </summary>
		public PodFileBuilder(MainData mainData, SmartDevicesData modelData)
		{
			if (mainData == null || modelData == null) { throw new ArgumentException(); }
			m_MainData = mainData;
			m_ModelData = modelData;
			m_RootBuilder = new PodFileRootBuilder();
		}

		protected MainData MainData
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_MainData; }
		}

		protected SmartDevicesData ModelData
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_ModelData; }
		}

		protected PodFileRootBuilder RootBuilder
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return m_RootBuilder; }
		}

		/// <summary>
		/// True only when the root has no top-level lines and every target, at any depth, is empty.
		/// </summary>
		public bool IsEmpty
		{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return RootBuilder.IsEmpty; }
		}

		/// <summary>
		/// The dictionary maps each known Xcode target name to its platform line: the main target,
		/// plus both watch targets when a watch app exists. The loop walks every target
		/// depth-first. Only the first builder found for each name gets the prefix.
		/// </summary>
		public override string ToString()
		{
			Dictionary<string, string> xcodeTargetFeatures = new Dictionary<string, string>();
			string targetTemplate = "target '{0}' do platform :ios, '{1}'{2}end\r\n";
			string targetText = string.Format(targetTemplate, GetPodFileDevicesText(MainData.AppleDevices),
				MainData.iOSXcodeMainTargetDeploymentTarget);
			xcodeTargetFeatures.Add(MainData.iOSXcodeMainTargetName, targetText);
			if (MainData.HasWatchOSApp)
			{
				string targetWatchExtensionText = string.Format(targetTemplate, GetPodFileDevicesText(Devices_Enum.AppleWatch), "\r\n\t");
				xcodeTargetFeatures.Add(MainData.iOSXcodeWatchExtensionTargetName, targetWatchExtensionText);
				xcodeTargetFeatures.Add(MainData.iOSXcodeWatchAppTargetName, targetWatchExtensionText);
			}

			// The match is case-insensitive and may occur anywhere in the target's text. A target
			// that already declares use_frameworks! is left unprefixed.
			Regex useFramework = new Regex(@"use_frameworks!", RegexOptions.IgnoreCase);
			foreach (var targetBuilder in RootBuilder.GetChildTargetBuilders(true))
			{
				if (xcodeTargetFeatures.TryGetValue(targetBuilder.TargetName, out string targetFeature))
				{
					// The entry is removed even when the target is empty, so a later builder with
					// the same name, nested deeper, still gets no prefix.
					xcodeTargetFeatures.Remove(targetBuilder.TargetName);
					if (!targetBuilder.IsEmpty)
					{
						string content = targetBuilder.StringBuilder.ToString();
						if (!useFramework.IsMatch(content))
						{
							targetBuilder.StringBuilder.Insert(0, targetFeature + "\r\n");
						}
					}

					// The walk stops once every known target has been handled.
					if (xcodeTargetFeatures.Count == 0)
					{
						break;
					}
				}
			}

			return "platform :ios, '12.0'" + "\r\n"
				+ string.Format("project '{0}.xcodeproj'\r\n", MainData.iOSXcodeProjectName)
				+ "\r\n" + string.Format("{0}", RootBuilder.ToString())
				+ "\r\n";
		}

		public bool AppendPodFileContent(StringReader podFileStringReader)
		{
			return RootBuilder.ReadPodFile(podFileStringReader);
		}

		/// <summary>
		/// The dependency text is appended right after "do". For example, ("App", "\r\n  pod 'X'")
		/// gives "target 'App' do\r\n  pod 'X'\r\nend". Text on the same line as "do" is dropped,
		/// because only the target name is taken from a matching line.
		/// </summary>
		public void AddTargetPodDependecy(string targetName, string podDependency)
		{
			if (string.IsNullOrWhiteSpace(targetName) || string.IsNullOrWhiteSpace(podDependency))
			{
				throw new ArgumentException();
			}

			using (var podFileStringReader = new StringReader($"target '{targetName}' do{podDependency}\r\nend"))
			{
				AppendPodFileContent(podFileStringReader);
			}
		}

		/// <summary>
		/// Any device value not listed returns null.
		/// </summary>
		private string GetPodFileDevicesText(Devices_Enum device)
		{
			switch (device)
			{
				case Devices_Enum.Ipad:
				case Devices_Enum.Iphone:
				case Devices_Enum.IphoneIpad:
					return "iOS";
				case Devices_Enum.AppleTv:
					return "tvOS";
				case Devices_Enum.AppleWatch:
					return "watchOS";
				default:
					return null;
			}
		}

		/// <summary>
		/// Holds the lines at one level in StringBuilder and nested targets in
		/// m_ChildTargetBuilders. Subclasses decide whether reaching an "end" line or the end of
		/// input counts as success.
		/// </summary>
		protected class PodFileBuilderBase
		{
			readonly StringBuilder m_StringBuilder = new StringBuilder();
			protected List<PodFileTargetBuilder> m_ChildTargetBuilders = new List<PodFileTargetBuilder>();
			/// <summary>
			/// Matches lines such as "  target 'MyApp' do", capturing MyApp. The name cannot
			/// contain whitespace, and single or double quotes are accepted.
			/// </summary>
			static Regex m_TargetTokenRegex = new Regex(@"^\s*target\s+['""](?<TargetName>\S+)['""]\s+do",
					RegexOptions.IgnoreCase);
			/// <summary>
			/// Only a line made up of "end" and surrounding whitespace closes a block.
			/// </summary>
			static Regex m_EndTokenRegex = new Regex(@"^\s*end\s*$", RegexOptions.IgnoreCase);

			internal StringBuilder StringBuilder
			{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return m_StringBuilder; }
			}

			/// <summary>
			/// Yields in pre-order: each child, then all of its descendants when recursive is true.
			/// </summary>
			internal IEnumerable<PodFileTargetBuilder> GetChildTargetBuilders(bool recursive)
			{
				foreach (var b in m_ChildTargetBuilders)
				{
					yield return b;
					if (recursive)
					{
						foreach (var c in b.GetChildTargetBuilders(true))
						{
							yield return c;
						}
					}
				}
			}

			public PodFileBuilderBase()
			{
			}

			/// <summary>
			/// A builder is empty only when it has no own text and no non-empty child.
			/// </summary>
			public virtual bool IsEmpty
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { 
					if (StringBuilder.Length == 0)
					{
						return !m_ChildTargetBuilders.Exists(b => !b.IsEmpty);
					}
					return false; 
				}
			}

			/// <summary>
			/// Places this level's own text first, then each non-empty child, joined with CRLF.
			/// Empty targets are left out.
			/// </summary>
			public override string ToString()
			{
				var stringBuilders = m_ChildTargetBuilders
					.FindAll(b => !b.IsEmpty)
					.ConvertAll(b => b.ToString());
				var rootString = StringBuilder.ToString();
				if (!string.IsNullOrEmpty(rootString))
				{
					stringBuilders.Insert(0, rootString);
				}
				return string.Join("\r\n", stringBuilders);
			}

			/// <summary>
			/// Reads lines until the end of input or an "end" line. A target line hands the same
			/// reader to the child builder, which consumes up to and including its own "end". For
			/// example, the root reading "pod 'A'", "target 'T' do", " pod 'B'", "end" stores "pod
			/// 'A'", gives T the line " pod 'B'", then reaches end of input and returns true.
			/// </summary>
			public bool ReadPodFile(StringReader podFileStringReader)
			{
				string line;
				while ((line = podFileStringReader.ReadLine()) != null)
				{
					if (string.IsNullOrWhiteSpace(line))
					{
						continue;
					}
					Match targetTokenMatch = m_TargetTokenRegex.Match(line);
					if (targetTokenMatch.Success)
					{
						var targetName = targetTokenMatch.Groups[1].Value;
						// The search covers direct children only, so the same name merges at one
						// level, including across separate fragments.
						var targetBuilder = m_ChildTargetBuilders.Find(b => b.TargetName == targetName);
						if (targetBuilder == null)
						{
							targetBuilder = new PodFileTargetBuilder(targetName);
							m_ChildTargetBuilders.Add(targetBuilder);
						}
						if (!targetBuilder.ReadPodFile(podFileStringReader))
						{
							return false;
						}
					}
					else
					{
						// The root treats a stray top-level "end" as a failure, while a target
						// builder treats its closing "end" as success.
						if (m_EndTokenRegex.IsMatch(line))
						{
							return this.SuccessOnEndToken;
						}
						StringBuilder.Append(line);
						StringBuilder.Append("\r\n");
					}
				}

				// Running out of input succeeds for the root but fails for a target whose block
				// was never closed.
				return this.SuccessOnEndOfFile;
			}

			protected virtual bool SuccessOnEndToken
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return false; }
			}

			protected virtual bool SuccessOnEndOfFile
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return false; }
			}
		}

		/// <summary>
		/// Succeeds only when input runs out, never on an "end" line.
		/// </summary>
		protected class PodFileRootBuilder : PodFileBuilderBase
		{
			public PodFileRootBuilder()
				: base()
			{
			}

			protected override bool SuccessOnEndOfFile
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return true; }
			}
		}

		/// <summary>
		/// A target builder needs a non-empty name, or construction throws. It succeeds when it
		/// reaches its closing "end".
		/// </summary>
		protected class PodFileTargetBuilder : PodFileBuilderBase
		{
			readonly string m_TargetName;

			public PodFileTargetBuilder(string targetName)
				: base()
			{
				if (string.IsNullOrEmpty(targetName)) { throw new ArgumentException(); }
				m_TargetName = targetName;
			}

			public string TargetName
			{ [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return m_TargetName; }
			}

			protected override bool SuccessOnEndToken
			{
				[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				get { return true; }
			}

			/// <summary>
			/// Wraps this level's output in a target block using the stored name.
			/// </summary>
			public override string ToString()
			{
				return string.Format("target '{0}' do\r\n{1}\r\nend", TargetName, base.ToString());
			}
		}
	}
}
