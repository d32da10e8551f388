/*
 * Creates the Parameters root kind and the Parameter kind once in the static constructor. It
 * registers Parameter as the root's child kind. Both getters always return those same shared
 * instances.
 */
using Jalnora.Common.Controls.Editors;
using Jalnora.Patterns.QueryDashboard.Resources;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters
{
	/// <summary> 
	/// Items related to Parameters
	/// </summary>
	internal static class ItemKind
	{
		private static readonly StructItemKind s_Root;
		private static readonly StructItemKind s_Parameter;

		static ItemKind()
		{
			s_Root = new StructItemKind("Parameters");
			s_Parameter = new StructItemKind("Parameter");

			s_Root.Children.Add(s_Parameter);
		}

		public static StructItemKind Root { get { return s_Root; } }
		public static StructItemKind Parameter { get { return s_Parameter; } }
	}
}
