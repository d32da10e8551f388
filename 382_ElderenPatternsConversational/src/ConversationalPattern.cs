/*
 * Registers the conversational pattern with the pattern engine and supplies the objects that
 * handle its lifecycle. Initialize adds a UI editor for string values, reserves one output type at
 * 1531 and hooks assembly resolution. The extension package is created on first request and then
 * reused. The generator, validator, build, delete, import and custom-type helpers are created anew
 * on every request.
 */
using Jalnora.Architecture.Common.Packages;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Packages;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Elderen.Patterns.Conversational.Custom;
using System;
using System.Reflection;

namespace Elderen.Patterns.Conversational
{
	public class ConversationalPattern : PatternImplementation
	{
		/// <summary>
		/// Fixed identity used to look up this pattern's definition; each read parses the same text
		/// into a new Guid.
		/// </summary>
		public static Guid Id => new Guid("6A4853FC-1CA9-457E-A69F-292718C3F931");

		private ConversationalPackage m_ExtendedPackage;

		public override void Initialize()
		{
			base.Initialize();
			DescriptionProvider.AddUITypeEditor<StringValue, MessagesUITypeEditor>();
			PackageManager.Manager.ReserveOutputTypeRange(1531, 1, Jalnora.Architecture.Common.Packages.CopyToTarget.Always, true, BLPackageGuid.Patterns);
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
		}

		/// <summary>
		/// Returns the executing assembly when its full name starts with the requested name
		/// followed by a comma, so a request by simple name resolves here; for any other request it
		/// returns null.
		/// </summary>
		private static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			return (asm.FullName.StartsWith(args.Name + ",")) ? asm : null;
		}

		public static PatternDefinition Definition => PatternEngine.GetPatternDefinition(Id);

		public override IGxPackage GetExtensionPackage()
		{
			if (m_ExtendedPackage == null)
			{
				m_ExtendedPackage = new ConversationalPackage();
			}
			return m_ExtendedPackage;
		}

		public override IPatternBuildProcess GetBuildProcess()
		{
			return new ConversationalBuildProcess();
		}

		public override IPatternDeleteProcess GetDeleteProcess()
		{
			return new ConversationalDeleteProcess();
		}

		public override IDefaultInstanceGenerator GetInstanceGenerator()
		{
			return new ConversationalInstanceGenerator();
		}

		public override IPatternValidator GetInstanceValidator()
		{
			return new ConversationalInstanceValidator();
		}

		public override IPatternImportHelper GetImportHelper()
		{
			return new ConversationalImportHelper();
		}

		public override IPatternCustomTypeSupport GetCustomTypeSupport()
		{
			return new ConversationalCustomTypeSupport();
		}
	}
}
