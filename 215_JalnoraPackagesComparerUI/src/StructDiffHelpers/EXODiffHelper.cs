/*
 * Builds the comparison tree for an external object's structure. The root is named after the
 * object and holds Methods and Events branches, plus a Properties branch for one exo type, and
 * each method and event carries its parameters as children. GetNodes reads the "ExoType" property
 * and LoadRootItems decides which branches to add, while the Construct methods fill each item with
 * four values in the order of CreateColumns: name, data type text, collection flag and
 * description. The four type-string helpers all read the same "DataTypeString" property, and
 * GetIsCollection turns the flag into localized yes/no text. The line-by-line diff is switched on
 * for this part.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.ExternalObject;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.UI.Resources;
using Genexus = Jalnora.Elderen;

namespace Jalnora.Packages.Comparer.UI.StructDiffHelpers
{
	internal class EXODiffHelper : StructDiffHelper<EXOStructurePart>
	{
		private static class ExoItem
		{
			public const string Root = "Root";
			public const string Property = "Property";
			public const string Method = "Method";
			public const string Event = "Event";
			public const string Parameter = "Parameter";
		}

		public override StructNodes GetNodes(EXOStructurePart part)
		{
			StructNode root = new StructNode("EXOStructurePart", "1", new string[]{part.KBObject.Name}, base.GetImage(ExoItem.Root));
			// The root and each branch node carry extended info holding their display text, while
			// individual items get theirs through SetExtendedInfo.
			root.ExtendedInfo = new StringInfo(part.KBObject.Name);
			int exoType = part.ExternalObject.GetPropertyValue<int>("ExoType");
			LoadRootItems(part, root, exoType);
			StructNodes nodes = new StructNodes();
			nodes.AddNode(root);
			return nodes;
		}

		private void LoadRootItems(EXOStructurePart part, StructNode rootNode, int exoType)
		{
			// The Properties branch is added only when ExoType is 0. For any other value the root
			// holds just Methods and then Events.
			if (exoType == 0)
			{
				rootNode.Nodes.AddNode(ConstructProperties(part.ExternalProperties));
			}
			rootNode.Nodes.AddNode(ConstructMethods(part.ExternalMethods));
			rootNode.Nodes.AddNode(ConstructEvents(part.ExternalEvents));
		}

		private StructNode ConstructProperties(IEnumerable<ExternalObjectProperty> properties)
		{
			StructNode propertiesNode = new StructNode("ExternalProperties", "1", new string[]{"Properties"}, base.GetImage(ExoItem.Property));
			propertiesNode.ExtendedInfo = new StringInfo("Properties");
			foreach(ExternalObjectProperty prop in properties)
			{
				StructNode propNode = new StructNode("ExternalProperty", prop.Name, new string[]{prop.Name, GetPropTypeString(prop), GetIsCollection(prop), prop.Description}, base.GetImage(ExoItem.Property));
				SetExtendedInfo(propNode, prop);
				propertiesNode.Nodes.AddNode(propNode);
			}
			return propertiesNode;
		}

		private StructNode ConstructMethods(IEnumerable<ExternalObjectMethod> methods)
		{
			StructNode methodsNode = new StructNode("ExternalMethods", "1", new string[]{"Methods"}, base.GetImage(ExoItem.Method));
			methodsNode.ExtendedInfo = new StringInfo("Methods");
			foreach(ExternalObjectMethod met in methods)
			{
				// The method's second constructor argument joins the name and the parameter count,
				// so overloads differ: Run with two parameters gives "Run&@::2" and with three
				// gives "Run&@::3".
				StructNode metNode = new StructNode("ExternalMethod", met.Name + "&@::" + met.ParametersCount, new string[]{met.Name, GetMethTypeString(met), GetIsCollection(met), met.Description}, base.GetImage(ExoItem.Method));
				SetExtendedInfo(metNode, met);
				methodsNode.Nodes.AddNode(metNode);
				// Parameters are numbered from 1 by position, not by name, so renaming a parameter
				// leaves its number unchanged while reordering parameters changes it.
				int i = 1;
				foreach (ExternalObjectParameter param in met.Parameters)
				{
					StructNode paramNode = new StructNode("ExternalParameter", i.ToString(), new string[]{param.Name, GetParamTypeString(param), GetIsCollection(param), param.Description}, base.GetImage(ExoItem.Parameter));
					SetExtendedInfo(paramNode, param);
					metNode.Nodes.AddNode(paramNode);
					i++;
				}
			}
			return methodsNode;
		}

		private StructNode ConstructEvents(IEnumerable<ExternalObjectEvent> events)
		{
			StructNode eventsNode = new StructNode("ExternalEvents", "1", new string[]{"Events"}, base.GetImage(ExoItem.Event));
			eventsNode.ExtendedInfo = new StringInfo("Events");
			foreach(ExternalObjectEvent evt in events)
			{
				// Events use the same name-plus-count form as methods, so an event Changed with
				// one parameter gives "Changed&@::1". Their parameters are numbered the same way.
				StructNode evtNode = new StructNode("ExternalEvent", evt.Name + "&@::" + evt.ParametersCount, new string[]{evt.Name, GetEventTypeString(evt), GetIsCollection(evt), evt.Description}, base.GetImage(ExoItem.Event));
				SetExtendedInfo(evtNode, evt);
				eventsNode.Nodes.AddNode(evtNode);
				int i = 1;
				foreach (ExternalObjectParameter param in evt.Parameters)
				{
					StructNode paramNode = new StructNode("ExternalParameter", i.ToString(), new string[]{param.Name, GetParamTypeString(param), GetIsCollection(param), param.Description}, base.GetImage(ExoItem.Parameter));
					SetExtendedInfo(paramNode, param);
					evtNode.Nodes.AddNode(paramNode);
					i++;
				}
			}
			return eventsNode;
		}

		/// <summary>
		/// Properties, methods, events and parameters all pass through here as ITypedObject. The
		/// yes/no text comes from the comparer's own resources, not the Elderen messages used for
		/// the column headers.
		/// </summary>
		private static string GetIsCollection(ITypedObject item)
		{
			if (item.IsCollection)
			{
				return Jalnora.Packages.Comparer.UI.Resources.Messages.Yes;
			}
			return Jalnora.Packages.Comparer.UI.Resources.Messages.No;
		}

		/// <summary>
		/// All four type helpers read the same "DataTypeString" property and differ only in their
		/// parameter names.
		/// </summary>
		private static string GetPropTypeString(PropertiesObject property)
		{
			return property.GetPropertyValue<string>("DataTypeString");
		}

		private static string GetMethTypeString(PropertiesObject method)
		{
			return method.GetPropertyValue<string>("DataTypeString");
		}

		private static string GetEventTypeString(PropertiesObject evt)
		{
			return evt.GetPropertyValue<string>("DataTypeString");
		}

		private static string GetParamTypeString(PropertiesObject parameter)
		{
			return parameter.GetPropertyValue<string>("DataTypeString");
		}

		protected override DiffColumn[] CreateColumns()
		{
			// The Structure column is much wider than the others because it holds the names of
			// items and of nested parameters.
			return new DiffColumn[]
			{
				new DiffColumn("Structure", Genexus.UI.Resources.Messages.MMStructure, 300),
				new DiffColumn("Type", Genexus.UI.Resources.Messages.MMType, 60),
				new DiffColumn("IsCollection", Genexus.UI.Resources.Messages.MMIsCollection, 30),
				new DiffColumn("Description", Genexus.UI.Resources.Messages.MMDescription, 100)
			};
		}

		public override bool ShowLineByLineDiff
		{
			// Returns true unconditionally, for every external object part.
			get
			{
				return true;
			}
		}

		protected override void LoadNormalizedIcons()
		{
			// Every ExoItem key gets an icon here, and parameters use the pattern-parameter image.
			base.LoadNormalizedIcons();
			base.AddNormalizedIcon(ExoItem.Root, Genexus.Common.Resources.Images.ExternalObject);
			base.AddNormalizedIcon(ExoItem.Property, Genexus.UI.Resources.Images.Property);
			base.AddNormalizedIcon(ExoItem.Method, Genexus.UI.Resources.Images.Method);
			base.AddNormalizedIcon(ExoItem.Event, Genexus.UI.Resources.Images.Event);
			base.AddNormalizedIcon(ExoItem.Parameter, Genexus.UI.Resources.Images.Pattern_Parameter);
		}
	}
}
