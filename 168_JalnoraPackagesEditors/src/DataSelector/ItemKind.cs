/*
 * Defines the node kinds of the data selector tree and which kinds each may contain. Root holds
 * Parameters, Conditions, Orders and DefinedBy. DefinedBy holds Attribute, Parameters holds both
 * parameter kinds, Conditions holds Condition and Orders holds Order. The editor's item factory,
 * icons and grouping nodes all key off these instances.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Common;
using Jalnora.Elderen.Common.Parts;
using System;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Framework;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Packages.Editors.DataSelector
{
	static class ItemKind
	{
		public static StructItemKind Root { get; } = new StructItemKind("Root");
		public static StructItemKind Attribute { get; } = new StructItemKind("Attribute");
		public static StructItemKind DefinedBy { get; } = new StructItemKind("DefinedBy");

		public static StructItemKind Parameters { get; } = new StructItemKind("Parameters");
		/// <summary>
		/// Both parameter kinds pass the same second argument, "Parameter", unlike every other
		/// kind.
		/// </summary>
		public static StructItemKind ParamAttribute { get; } = new StructItemKind("ParamAttribute", "Parameter");
		public static StructItemKind ParamVariable { get; } = new StructItemKind("ParamVariable", "Parameter");

		public static StructItemKind Conditions { get; } = new StructItemKind("Conditions");
		public static StructItemKind Condition { get; } = new StructItemKind("Condition");

		public static StructItemKind Orders { get; } = new StructItemKind("Orders");
		public static StructItemKind Order { get; } = new StructItemKind("Order");

		/// <summary>
		/// Property initializers run before the static constructor body, so every kind already
		/// exists when the child lists are filled here.
		/// </summary>
		static ItemKind()
		{
			Root.Children.AddRange(new StructItemKind[] { Parameters, Conditions, Orders, DefinedBy });
			DefinedBy.Children.AddRange(new StructItemKind[] { Attribute });
			Parameters.Children.AddRange(new StructItemKind[] { ParamVariable, ParamAttribute });
			Conditions.Children.AddRange(new StructItemKind[] { Condition });
			Orders.Children.AddRange(new StructItemKind[] { Order });
		}
	}
}
