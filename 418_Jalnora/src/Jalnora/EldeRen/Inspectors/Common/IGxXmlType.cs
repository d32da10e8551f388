using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Jalnora.EldeRen.Inspectors.Common
{
	/// <summary>
	/// A node of the internal schema model: a type, an element, a reference or a value.
	/// </summary>
	public interface IGxXmlType
	{
		XmlQualifiedName QualifiedName { get; }
		string Annotation { get; set; }
		bool3 IsCollectionItem { get; set; }
		bool CanSimplify { get; }
		XmlQualifiedName GetContentType();
		List<GxNameType> GetContentDescription(XmlQualifiedName parentElement);
		void GetRelatedTypes(List<IGxXmlType> related);
		TreeNode GetTreeNode();
		TreeNode GetTreeNode(TreeNode n);
		string GetXml(int indent, NamespaceManager nm);
	}
}
