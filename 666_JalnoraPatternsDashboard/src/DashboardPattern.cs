/*
 * Registers the dashboard pattern with the pattern engine. Initialize joins the event broker and
 * registers a typed-object resolver for both output and input parsing. The Get methods return new
 * helper objects for properties, building, validation, editing, versioning, references and the One
 * Source view. The UI package is the exception and comes back as the shared DashboardPackage
 * instance.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Patterns.Dashboard.Helpers;
using Jalnora.Patterns.SmartDevices.Common;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;

namespace Jalnora.Patterns.Dashboard
{
	public class DashboardPattern : PatternImplementation
	{

		public static Guid Id
		{
			// A new Guid is parsed from the same string on each read. Guid compares by value, so
			// checks against instance definitions still match.
			get { return new Guid("9BDCC055-174E-4af6-96CB-A2CEEF6C5F09"); }
		}

		public static Jalnora.Packages.Patterns.Definition.PatternDefinition Definition
		{
			get { return Jalnora.Packages.Patterns.PatternEngine.GetPatternDefinition(DashboardPattern.Id); }
		}

		public override void Initialize()
		{
			base.Initialize();
			// Joining here lets the KBOpened handler below fire. That handler then joins each
			// opened KB's own events, so saves inside the KB are seen.
			EventsService.Events.Participate(this);
			DataTypeProvider.RegisterTypedObjectResolver(ParserType.OutputData, new DashboardTypedObjectResolver());
			DataTypeProvider.RegisterTypedObjectResolver(ParserType.InputData, new DashboardTypedObjectResolver());
		}
		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{ e.KB.Events.Participate(this); }

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnAfterSave(object sender, KBObjectSaveEventArgs args)
		{
			// After a Dashboard object is saved, its model gets the generator registered, as the
			// build process also does before a build.
			if (args.KBObject.Type == ObjClass.Dashboard)
				BuildHelper.AddGenerator(args.KBObject.Model);
		}

		public override IGxPackage GetExtensionPackage()
		{
			return DashboardPackage.Package;
		}


		public override IPatternCustomProperties GetCustomProperties()
		{
			return new DashboardCustomProperties();
		}


		public override IPatternCustomTypeSupport GetCustomTypeSupport()
		{
			return new Jalnora.Patterns.Dashboard.Custom.DashboardCustomTypeSupport();
		}

		public override IDefaultInstanceGenerator GetInstanceGenerator()
		{
			return new DashboardInstanceGenerator();
		}

		public override IPatternBuildProcess GetBuildProcess()
		{
			return new DashboardBuildProcess();
		}

		public override IPatternEditorHelper GetInstanceEditorHelper()
		{
			return new DashboardEditorHelper();
		}

		public override IPatternVersionAdapter GetInstanceVersionAdapter()
		{
			return new DashboardVersionAdapter();
		}

		public override IPatternValidator GetInstanceValidator()
		{
			return new DashboardValidator();
		}

		public override IPatternOneSource GetInstanceOneSource()
		{
			return new DashboardOneSource();
		}

		public override IPatternReferenceHelper GetReferenceHelper()
		{
			return new Jalnora.Patterns.Dashboard.Custom.DashboardReferenceHelper();
		}

		public override ITypeBuildConfiguration GetTypeBuildConfiguration()
		{
			return new SDBuildConfiguration();
		}
	}
}
