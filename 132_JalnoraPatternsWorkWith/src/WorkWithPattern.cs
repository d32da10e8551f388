/*
 * Plugs the WorkWith pattern into the pattern engine. Initialize reserves two output type ranges
 * and hooks assembly resolution so that requests for this assembly's simple name return the
 * running assembly. The pattern is identified by a fixed Guid. Each factory override hands the
 * engine a new helper object for building, deleting, generating, validating, importing,
 * versioning, reference handling, custom types or editing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Reflection;

namespace Jalnora.Patterns.WorkWith
{
	public class WorkWithPattern : PatternImplementation
	{
		#region Init

		public override void Initialize()
		{
			base.Initialize();

			// Each reservation covers a range of one starting at the given number.
			PackageManager.Manager.ReserveOutputTypeRange(1530, 1, CopyToTarget.None, true, Jalnora.Elderen.Common.Packages.BLPackageGuid.Patterns);
			PackageManager.Manager.ReserveOutputTypeRange(1540, 1, CopyToTarget.None, true, Jalnora.Elderen.Common.Packages.BLPackageGuid.Patterns);

			// Each call to Initialize adds another subscription to this process-wide event.
			AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);
		}

		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly currentAssembly = Assembly.GetExecutingAssembly();
			// Matches only a bare simple name equal to the text before the first comma of this
			// assembly's full name. A full display name does not match, and returning null leaves
			// resolution to other handlers.
			if (currentAssembly.FullName.StartsWith(args.Name + ","))
			{
				return currentAssembly;
			}
			return null;
		}

		#endregion

		#region Static

		public static Guid Id
		{
			get
			{
				// Builds a new Guid on each access, always with the same value, which
				// WorkWithObject uses to find the definition.
				return new Guid("{78CECEFE-BE7D-4980-86CE-8D6E91FBA04B}");
			}
		}

		public static PatternDefinition Definition
		{
			get
			{
				// Returns whatever the engine returns, with no null check.
				return PatternEngine.GetPatternDefinition(WorkWithPattern.Id);
			}
		}

		#endregion

		#region PatternImplementation Members

		/// <summary>
		/// This and the following overrides create a new instance on every call, so no helper state
		/// is shared between calls.
		/// </summary>
		public override IPatternBuildProcess GetBuildProcess()
		{
			return new WorkWithBuildProcess();
		}

		public override IPatternDeleteProcess GetDeleteProcess()
		{
			return new WorkWithDeleteProcess();
		}

		public override IDefaultInstanceGenerator GetInstanceGenerator()
		{
			return new WorkWithInstanceGenerator();
		}

		public override IPatternValidator GetInstanceValidator()
		{
			return new WorkWithInstanceValidator();
		}

		public override IPatternImportHelper GetImportHelper()
		{
			return new WorkWithImportHelper();
		}

		public override IPatternCustomTypeSupport GetCustomTypeSupport()
		{
			return new Custom.WorkWithCustomTypeSupport();
		}

		public override IPatternVersionAdapter GetInstanceVersionAdapter()
		{
			return new Custom.WorkWithInstanceVersionAdapter();
		}

		public override IPatternVersionAdapter GetSettingsVersionAdapter()
		{
			return new Custom.WorkWithSettingsVersionAdapter();
		}

		public override IPatternReferenceHelper GetReferenceHelper()
		{
			return new Custom.WorkWithReferenceHelper();
		}

		public override IPatternEditorHelper GetInstanceEditorHelper()
		{
			return new Editor.WorkWithEditorHelper();
		}

		#endregion
	}
}
