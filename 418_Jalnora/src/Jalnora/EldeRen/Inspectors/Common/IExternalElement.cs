using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// A schema node as the external object builder reads it: a structure, a field or a level.
	/// </summary>
	public interface IExternalElement
	{
		string Name { get; }
		string Namespace { get; }
		XmlQualifiedName QualifiedName { get; }
		string Annotation { get; }
		bool IsCollection { get; }
		bool IsNillable { get; }
		List<IExternalElement> AllElements { get; }
		List<IExternalElement> Fields { get; }
		List<IExternalElement> Levels { get; }
		List<string> AllowedValues { get; }
		GxType GxType { get; }
		GxXmlType XmlType { get; }
		GxStructureComponentType StructureComponentType { get; }
	}
}
