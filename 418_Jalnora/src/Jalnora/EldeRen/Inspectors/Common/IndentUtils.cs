/*
 * Static helpers for output: tab indentation, a process-wide setting for how namespaces are
 * generated, and a display name for a schema type.
 */
using System;

namespace Jalnora.EldeRen.Inspectors.Common
{
	public class IndentUtils
	{
		public enum NamespacesGenerationType { Qualified, Change }
		/// <summary>
		/// This is a mutable static shared by all callers. Its default is Qualified, and
		/// GetXmlNamespacesGeneration reads it.
		/// </summary>
		public static NamespacesGenerationType nsGenerationType = NamespacesGenerationType.Qualified;
		/// <summary>
		/// For example, an indent of 3 returns three tab characters.
		/// </summary>
		public static string GetIndentString(int indent)
		{
			return new string('\t', indent);
		}

		public static NamespacesGenerationType GetXmlNamespacesGeneration()
		{
			return nsGenerationType;
		}

		/// <summary>
		/// A null or any other implementation yields "&lt;unknown&gt;".
		/// </summary>
		public static string GetXmlType(IGxXmlType gxt)
		{
			if (gxt is GxComplexType)
				return ((GxComplexType)gxt).Type.Name;
			else if (gxt is GxSimpleType)
				return ((GxSimpleType)gxt).Type.Name;
			else
				return "<unknown>";
		}
	}
}
