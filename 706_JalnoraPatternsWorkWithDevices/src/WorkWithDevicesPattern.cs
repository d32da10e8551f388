/*
 * Plugs the Work With Devices pattern into the host pattern engine and validates its settings.
 * Initialize registers the event participation, type loading, property editors, type converters,
 * type resolvers, comparers, merge helpers and an assembly resolver, and the Get* overrides hand
 * the engine a new helper object on each call. Event handlers clean up auto-defined panel
 * variables before a Work With Devices instance is saved, and add a generator after any
 * smart-device object is saved. Serialize copies per-platform overrides from a KB object onto the
 * settings' Platform elements. WorkWithSettingsValidator checks the platform list: it needs an
 * "Any Platform" entry, bounds names that agree, and no partial overlaps within an OS.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Language.Datatypes;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Commands;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Patterns.SmartDevices.Common;
using Jalnora.Patterns.WorkWithDevices.Custom;
using Jalnora.Patterns.WorkWithDevices.Editor;
using Jalnora.Patterns.WorkWithDevices.Editor.Layout;
using Jalnora.Patterns.WorkWithDevices.Helpers;
using Jalnora.Patterns.WorkWithDevices.Objects;
using Jalnora.Patterns.WorkWithDevices.Parts;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Microsoft.Practices.CompositeUI.EventBroker;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class WorkWithDevicesPattern : PatternImplementation, Jalnora.Elderen.Common.Helpers.IObjectSerializer
	{
		/// <summary>
		/// Builds a new Guid from the same literal on every read, so the value is stable;
		/// Definition uses it to find this pattern in the engine.
		/// </summary>
		public static Guid Id => new Guid("15CF49B5-FC38-4899-91B5-395D02D79889");

		public interface IEditorProvider
		{
			LayoutEditorLoader GetLayoutEditorLoader(Jalnora.Architecture.UI.Framework.Editors.BaseEditor site, ILayoutEditorConfiguration layoutEditorConfiguration, LayoutEditorType editorType);
		}

		private WorkWithDevicesPackage m_ExtensionPackage;

		[Obsolete("Set InstanceEditorFactory.EditorProvider instead")]
		public static IEditorProvider EditorProvider;

		public override void Initialize()
		{
			base.Initialize();
			// Enlists this object with the global event broker; without it the EventSubscription
			// handlers below, including AfterOpenKB, would never fire.
			EventsService.Events.Participate(this);

			// Instances of these two layout specification types are not cached by the pattern
			// definition.
			Definition.SetNonCacheableType(Definition.InstanceSpecification.FindSpecificationType("LayoutUCItem"));
			Definition.SetNonCacheableType(Definition.InstanceSpecification.FindSpecificationType("LayoutUCWebItem"));

			Common.TypeLoader.AddAssembly(@"Jalnora.Patterns.WorkWithDevices, PublicKeyToken=6f5bf81c27b6b8aa", Assembly.GetExecutingAssembly());
			// Routes "settings" serialization through this class's Serialize method, which applies
			// platform overrides.
			KBObjectHelper.CustomSerializer["settings"] = this;

			Jalnora.Common.Properties.DescriptionProvider.AddUITypeEditor<TableStyleCollection, ColumnStyleUITypeEditor>();
			Jalnora.Common.Properties.DescriptionProvider.AddUITypeEditor<RowHeightsCollection, RowHeightsUITypeEditor>();
			Jalnora.Common.Properties.DescriptionProvider.AddUITypeEditor<PatternTreeProperty, PatternTreeUITypeEditor>();
			Jalnora.Common.Properties.DescriptionProvider.AddUITypeEditor<ResponsiveSizes, ResponsiveSizesUITypeEditor>();
			Jalnora.Common.Properties.DescriptionProvider.AddUITypeEditor<CortanaCommands, CortanaCommandsUITypeEditor>();
			Jalnora.Common.Properties.DescriptionProvider.AddTypeConverter<TableStyleCollection, ColumnStyleConverter>();
			Jalnora.Common.Properties.DescriptionProvider.AddTypeConverter<RowHeightsCollection, RowHeightsWebConverter>();
			Jalnora.Common.Properties.DescriptionProvider.AddTypeConverter<ElementStyle, ElementStyleConverter>();

			Jalnora.Common.Properties.DescriptionProvider.AddTypeConverter<CodeString, CustomCodeStringConverter>();

			// One resolver type is registered for three parser kinds, each getting its own
			// instance.
			DataTypeProvider.RegisterTypedObjectResolver((ParserType)DataTypeResolverType.Dinamic, new WorkWithDevicesTypedObjectResolver());
			DataTypeProvider.RegisterTypedObjectResolver((ParserType)DataTypeResolverType.External, new WorkWithDevicesTypedObjectResolver());
			DataTypeProvider.RegisterTypedObjectResolver((ParserType)DataTypeResolverType.BusinessComponentProperty, new WorkWithDevicesTypedObjectResolver());

			// Each comparer or merge hook is registered only when that service is available, so
			// Initialize also runs where those services are absent.
			if (BLServices.IsComparerAvailable)
			{
				BLServices.Comparer.RegisterPartHelper(new WorkWithDevicesPatternPartComparer());
			}

			if (BLServices.IsMergeAvailable)
			{
				BLServices.Merge.RegisterPartHelper(new WorkWithDevicesPatternPartMerger());
			}

			if (UIServices.IsComparerAvailable)
			{
				UIServices.Comparer.RegisterDiffView<VirtualLayoutPart>("Layout", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.SDPanelPartComparer(v, l, r, Editor.Comparer.ComparerHelper.GetLayoutFrame);
				});

				UIServices.Comparer.RegisterDiffView<VirtualRulesPart>("Rules", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.SDPanelPartComparer(v, l, r, Editor.Comparer.ComparerHelper.GetRulesFrame);
				});

				UIServices.Comparer.RegisterDiffView<VirtualConditionsPart>("Conditons", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.SDPanelPartComparer(v, l, r, Editor.Comparer.ComparerHelper.GetConditionsFrame);
				});

				UIServices.Comparer.RegisterDiffView<VirtualEventsPart>("Events", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.SDPanelPartComparer(v, l, r, Editor.Comparer.ComparerHelper.GetEventsFrame);
				});

				UIServices.Comparer.RegisterDiffView<VirtualVariablesPart>("Variables", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.SDPanelPartComparer(v, l, r, Editor.Comparer.ComparerHelper.GetVariablesFrame);
				});

				// Unlike the part-typed views above, this view is keyed by the pattern Id and the
				// PatternInstancePart type GUID.
				UIServices.Comparer.RegisterDiffView(Id, typeof(PatternInstancePart).GUID, "ListAndDetail", delegate (string v, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart l, Jalnora.Architecture.UI.Framework.Objects.IGxDocumentPart r)
				{
					return new Editor.Comparer.WWDevicesComparerView(v, l, r);
				});
			}

			// Subscribes to AssemblyResolve so that loads which ask for this assembly by its exact
			// name can be answered.
			AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
		}

		/// <summary>
		/// Returns the running assembly only when the requested name equals its full name exactly.
		/// Returning null for any other name leaves the resolution to other handlers.
		/// </summary>
		static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			if (executingAssembly.FullName == args.Name)
				return executingAssembly;
			return null;
		}

		/// <summary>
		/// Visits every element of the part, but only panel elements that have a variables part are
		/// touched. For each one it removes auto-defined variables the panel no longer references,
		/// then stores the variables part back through the helper that writes only when something
		/// changed.
		/// </summary>
		public static void CleanUnusedAutoDefinedVariables(PatternInstancePart part)
		{
			IEnumerable<PatternInstanceElement> allElements = part.SelectElements("//*");

			foreach (PatternInstanceElement element in allElements)
			{
				if (LayoutReferenceHelper.IsPanelElement(element))
				{
					VariablesPart variablesPart = WorkWithDevicesSources.GetVariablesPartForPanel(element);
					if (variablesPart != null)
					{
						variablesPart.CleanUnusedAutoDefinedVariables(new WorkWithDevicesReferenceHelper().GetReferencedVariables(element));
						WorkWithDevicesSources.SetVariablesPartIfChangedForPanel(element, variablesPart);
					}
				}
			}
		}

		[EventSubscription(ArchitectureEvents.BeforeSaveKBObject)]
		public void OnBeforeSave(object sender, KBObjectCancelEventArgs args)
		{
			// Handles only Work With Devices objects that really are pattern instances; all other
			// saves pass through unchanged.
			if ((args.Key.Type == ObjClass.WorkWithDevices) &&
				(args.KBObject is PatternInstance instance))
			{
				CleanUnusedAutoDefinedVariables(instance.PatternPart);
			}
		}

		[EventSubscription(Architecture.Common.Events.ArchitectureEvents.AfterSaveKBObject)]
		public void OnAfterSave(object sender, KBObjectSaveEventArgs args)
		{
			// Runs for any smart-device object type, not just Work With Devices, and adds a
			// generator to the saved object's model.
			if (KBObjectHelper.IsSDObject(args.Key.Type))
			{
				BuildHelper.AddGenerator(args.Model);
			}
		}

		public override IGxPackage GetExtensionPackage()
		{
			// Created on first request and then reused for the life of this pattern object.
			if (m_ExtensionPackage == null)
				m_ExtensionPackage = new WorkWithDevicesPackage();
			return m_ExtensionPackage;
		}

		[EventSubscription(ArchitectureEvents.AfterOpenKB)]
		public virtual void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			// Also enlists with the newly opened KB's own event broker, so KB-scoped events reach
			// this object as well.
			e.KB.Events.Participate(this);
		}

		[EventSubscription(ArchitectureEvents.AfterCloseKB)]
		public virtual void OnAfterCloseKB(object sender, EventArgs e)
		{
			// Drops the control designers held by ControlProperties when a KB closes.
			ControlProperties.ClearDesigners();
		}

		/// <summary>
		/// Looked up from the engine on each access rather than stored.
		/// </summary>
		public static PatternDefinition Definition => PatternEngine.GetPatternDefinition(Id);

		public override IPatternCustomProperties GetCustomProperties()
		{
			return new WorkWithCustomProperties();
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternBuildProcess GetBuildProcess()
		{
			return new WorkWithBuildProcess();
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternDeleteProcess GetDeleteProcess()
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

		public override IPatternValidator GetSettingsValidator()
		{
			return new WorkWithSettingsValidator();
		}

		public override IPatternVersionAdapter GetInstanceVersionAdapter()
		{
			return new WorkWithDevices.Helpers.InstanceVersionAdapter();
		}

		public override IPatternVersionAdapter GetSettingsVersionAdapter()
		{
			return new WorkWithDevices.Helpers.SettingsVersionAdapter();
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternUpdateProcess GetInstanceUpdateProcess()
		{
			return new InstanceUpdateProcess();
		}

		public override IPatternCustomTypeSupport GetCustomTypeSupport()
		{
			return new WorkWithCustomTypeSupport();
		}

		public override IPatternSources GetInstanceSources()
		{
			return new WorkWithDevicesSources();
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternEditorHelper GetInstanceEditorHelper()
		{
			return new Editor.InstanceEditorHelper(null);
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternEditorHelper GetSettingsEditorHelper()
		{
			return new Editor.SettingsEditorHelper();
		}

		public override Jalnora.Packages.Patterns.Custom.IPatternReferenceHelper GetReferenceHelper()
		{
			return new WorkWithDevicesReferenceHelper();
		}

		public override Jalnora.Packages.Patterns.Custom.IPropertiesMergerHelper GetPropertiesMergeHelper()
		{
			return new WorkWithDevices.Helpers.PropertiesMergeHelper();
		}

		/// <summary>
		/// Returns input unchanged in reference but mutated: any non-PatternSettings input comes
		/// back as null. For each Platform under /Config/Platforms, an override whose key equals
		/// the platform's Name is copied onto it. Descriptors are invalidated for every platform,
		/// overridden or not, so property views reflect the new values.
		/// </summary>
		public object Serialize(object input, KBObject obj)
		{
			PatternSettings settings = input as PatternSettings;

			// Read even when settings is null; platformOverrides may be null, in which case no
			// override is applied.
			var platformOverrides = obj.GetPropertyValue<SmartDevicesPlatformOverrides>("idPlatformOverrides");

			if (settings != null)
			{
				PatternInstanceElement platforms = settings.PatternPart.SelectSingleElement("/Config/Platforms");
				if (platforms != null)
				{
					foreach (PatternInstanceElement platform in platforms.SelectElements("Platform"))
					{
						var name = platform.Attributes.GetPropertyValueString("Name");

						if (platformOverrides != null && platformOverrides.Overrides.ContainsKey(name))
						{
							LoadPlatform(platform, platformOverrides.Overrides[name]);
						}

						platform.Attributes.InvalidateDescriptors();
					}
				}
			}

			return settings;
		}

		/// <summary>
		/// Only overrides that carry a value replace an attribute. The theme is set only when
		/// ThemeDSDefault is false, and empty strings leave the other three attributes untouched.
		/// </summary>
		public static void LoadPlatform(PatternInstanceElement platform, SmartDevicesPlatformOverrides.PlatformOverride p)
		{
			if (!p.ThemeDSDefault)
				platform.Attributes["ThemeReference"] = new KBObjectReference(p.ThemeDS);
			if (!String.IsNullOrEmpty(p.NavigationStyle))
				platform.Attributes["NavigationStyle"] = p.NavigationStyle;
			if (!String.IsNullOrEmpty(p.DefaultOrientation))
				platform.Attributes["DefaultLayoutOrientation"] = p.DefaultOrientation;
			if (!String.IsNullOrEmpty(p.LabelPosition))
				platform.Attributes["LabelPosition"] = p.LabelPosition;
		}

		public override ITypeBuildConfiguration GetTypeBuildConfiguration()
		{
			return new SDBuildConfiguration();
		}
	}

	/// <summary>
	/// Adds three platform rules on top of the base settings validation. Every error is added to
	/// output and also makes the result false, and checking continues so all errors are reported.
	/// </summary>
	class WorkWithSettingsValidator : PatternSettingsValidator
	{
		public override bool Validate(PatternSettings settings, OutputMessages output)
		{
			bool valid = base.Validate(settings, output);
			PatternInstanceElement platforms = settings.PatternPart.SelectSingleElement("/Config/Platforms");

			// The required entry is found by its Name attribute; its OS must be "Any Platform",
			// its DeviceKind "Any Device Kind", and its BoundsName empty.
			PatternInstanceElement anyPlatform = platforms.SelectSingleElement("Platform[@Name='Any Platform']");
			if (anyPlatform == null)
			{
				output.Add(new OutputError(Messages.FormatValidatePlatformRequired("Any Platform"), new PatternElementPosition(platforms)));
				valid = false;
			}
			else
			{
				string anyPlatformOS = anyPlatform.Attributes.GetPropertyValueString("OS");
				string anyPlatformDevice = anyPlatform.Attributes.GetPropertyValueString("DeviceKind");
				string anyPlatformBounds = anyPlatform.Attributes.GetPropertyValueString("BoundsName");
				if (anyPlatformOS != "Any Platform" || anyPlatformDevice != "Any Device Kind" || !String.IsNullOrEmpty(anyPlatformBounds))
				{
					output.Add(new OutputError(Messages.FormatValidatePlatformInvalidProperties("Any Platform"), new PatternElementPosition(anyPlatform)));
					valid = false;
				}
			}

			// map holds the first bounds seen for each bounds name, so later platforms that reuse
			// a name must match it. pltMap collects, per OS, the bounds already accepted for
			// overlap checks.
			Dictionary<string, Rectangle> map = new Dictionary<string, Rectangle>();
			Dictionary<string, List<Rectangle>> pltMap = new Dictionary<string, List<Rectangle>>();
			foreach (PatternInstanceElement platform in platforms.Children)
			{
				var boundsName = platform.Attributes.GetPropertyValue<string>("BoundsName");
				var bounds = LayoutConfiguration.ReadPlatformBounds(platform.Attributes);

				Rectangle alreadyExists;
				if (map.TryGetValue(boundsName, out alreadyExists))
				{
					if (bounds != alreadyExists)
					{
						output.Add(new OutputError(Messages.FormatValidateSameBoundsNameDifferentValues(boundsName), new PatternElementPosition(platform)));
						valid = false;
					}
				}
				else
				{
					map.Add(boundsName, bounds);
				}

				string platformOS = platform.Attributes.GetPropertyValue<string>("OS");
				List<Rectangle> itemBounds;
				if (!pltMap.TryGetValue(platformOS, out itemBounds))
				{
					itemBounds = new List<Rectangle>();
					pltMap.Add(platformOS, itemBounds);
				}
				// Bounds at the origin with maximal width and height mean unbounded. Such a
				// platform is still checked against earlier bounds of its OS, but is never added
				// to the list, so later platforms are not checked against it.
				bool isAnyPlatform = (bounds.Location.IsEmpty && (bounds.Width == int.MaxValue) && (bounds.Height == int.MaxValue));
				foreach (var item in itemBounds)
				{
					// Stops at the first bad overlap, so each platform adds at most one
					// intersection error.
					if (IsBadIntersection(bounds, item))
					{
						output.Add(new OutputError(Messages.FormatValidateInvalidBoundsIntersection(platformOS), new PatternElementPosition(platform)));
						valid = false;
						break;
					}
				}
				if (!isAnyPlatform)
					itemBounds.Add(bounds);
			}

			return valid;
		}

		/// <summary>
		/// Intersects a copy so the caller's rectangle is not modified. Disjoint blocks and nested
		/// blocks are accepted; only a partial overlap is bad. Example: r=(0,0,100,100) and
		/// bounds=(50,50,100,100) intersect in (50,50,50,50), which equals neither, so the method
		/// returns true. bounds=(10,10,20,20) gives an intersection equal to bounds, so it returns
		/// false.
		/// </summary>
		private bool IsBadIntersection(Rectangle bounds, Rectangle r)
		{
			Rectangle copy = new Rectangle(r.Location, r.Size);
			copy.Intersect(bounds);
			if (!copy.IsEmpty)
			{
				// It's normal if one block contains the other.
				if (copy == bounds || copy == r)
				{
					return false;
				}
				return true;
			}
			return false;
		}
	}
}
