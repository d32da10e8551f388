/*
 * Defines the fixed set of structure item kinds for the external object editor and the
 * parent-child rules between them. The static constructor creates every kind by name and then
 * fills each kind's Children list. This gives Root the children GenericTypes, Properties, Methods
 * and Events, gives each group its single item kind, and gives Method and Event the child
 * Parameter. The read-only properties hand out these shared instances.
 */
using System.Collections.Generic;
using Jalnora.Common.Controls.Editors;

namespace Jalnora.Packages.Editors.ExternalObject
{
	static class ItemKind
	{
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Root;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_GenericTypes;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_GenericType;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Properties;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Property;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Methods;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Method;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Parameter;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Event;
		static readonly Jalnora.Common.Controls.Editors.StructItemKind s_Events;

		/// <summary>
		/// All ten kinds are created before any Children list is filled, because AddRange needs the
		/// instances; the order of creation among them does not matter.
		/// </summary>
		static ItemKind()
		{
			s_Root = new Jalnora.Common.Controls.Editors.StructItemKind("Root");
			s_GenericTypes = new Jalnora.Common.Controls.Editors.StructItemKind("GenericTypes");
			s_GenericType = new StructItemKind("GenericType");
			s_Properties = new Jalnora.Common.Controls.Editors.StructItemKind("Properties");
			s_Property = new Jalnora.Common.Controls.Editors.StructItemKind("Property");
			s_Methods = new Jalnora.Common.Controls.Editors.StructItemKind("Methods");
			s_Method = new Jalnora.Common.Controls.Editors.StructItemKind("Method");
			s_Parameter = new Jalnora.Common.Controls.Editors.StructItemKind("Parameter");
			s_Events = new Jalnora.Common.Controls.Editors.StructItemKind("Events");
			s_Event = new Jalnora.Common.Controls.Editors.StructItemKind("Event");


			// The root's child order matches the order in which LoadRootItems in the adapter adds
			// its groups.
			s_Root.Children.AddRange(new[] { s_GenericTypes, s_Properties, s_Methods, s_Events });
			s_GenericTypes.Children.AddRange(new[] { s_GenericType });
			s_Properties.Children.AddRange(new[] { s_Property });
			s_Methods.Children.AddRange(new[] { s_Method });
			// Method and Event both list the same Parameter instance, so the parameter kind has
			// two possible parents, and any change to it affects both.
			s_Method.Children.AddRange(new[] { s_Parameter });
			s_Events.Children.AddRange(new[] { s_Event });
			s_Event.Children.AddRange(new[] { s_Parameter });
		}

		/// <summary>
		/// Each getter returns the instance built once in the static constructor, so every caller
		/// sees the same object.
		/// </summary>
		public static Jalnora.Common.Controls.Editors.StructItemKind Root { get { return s_Root; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind GenericTypes { get { return s_GenericTypes; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind GenericType { get { return s_GenericType; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Properties { get { return s_Properties; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Property { get { return s_Property; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Methods { get { return s_Methods; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Method { get { return s_Method; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Parameter { get { return s_Parameter; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Event { get { return s_Event; } }
		public static Jalnora.Common.Controls.Editors.StructItemKind Events { get { return s_Events; } }
	}
}
