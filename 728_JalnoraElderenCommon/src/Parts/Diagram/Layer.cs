/*
 * Holds one diagram layer: an id, its nodes and its edges. Import reads the layer's attributes,
 * then walks the element children of its Nodes child. Each child is built through NodeFactory by
 * its element name, and only nodes whose own import succeeds are kept. Edges are not filled by
 * this import.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Xml.XPath;
using System.Xml;
using System.Collections;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	[Serializable]
	[KmwElement]
	public class Layer
	{
		public Layer() : this(Guid.Empty)
		{
		}

		public Layer(Guid id)
		{
			this.id = id;
		}

		private Guid id;

		[KmwElement(Type=KmwElementType.Attribute)]
		public Guid Id
		{
			get { return id; }
			set { id = value; }
		}

		private List<Node> nodes = new List<Node>();
		private List<Edge> edges = new List<Edge>();

		public ICollection<Edge> Edges
		{
			get { return edges; }
		}

		[KmwCollection]
		public ICollection<Node> Nodes
		{
			get { return nodes; }
		}

		#region Import / Export

		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XPathNavigator layerNavigator)
		{
			XmlDocument myDoc = new XmlDocument();
			myDoc.Load(layerNavigator.ReadSubtree());
			return KmwImport(model, resolver, myDoc.DocumentElement);
		}

		/// <summary>
		/// Only Id is read, and other names are accepted unchanged. This overload therefore returns
		/// true or throws, never false.
		/// </summary>
		internal virtual bool KmwImport(KBModel model, IReferenceResolver resolver, string propertyName, string propertyValue)
		{
			if (propertyName == "Id")
			{
				Id = new Guid(propertyValue);
				return true;
			}
			return true;
		}

		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode layerNode)
		{

			foreach (XmlAttribute attribute in layerNode.Attributes)
			{
				if (!KmwImport(model, resolver, attribute.LocalName, attribute.Value))
					return false;
			}

			XmlNode nodesNode = layerNode.SelectSingleNode("Nodes");
			// A layer with no Nodes child is still accepted as an empty layer.
			if (nodesNode == null)
				return true;

			foreach (XmlNode node in nodesNode.ChildNodes)
			{
				// Skips text, whitespace and comment children so that only elements reach the
				// factory.
				if (node.NodeType != XmlNodeType.Element)
					continue;

				// An unknown element name throws from NodeFactory and aborts the whole import. A
				// known node that fails its own import is only skipped.
				Node n = NodeFactory.CreateNode(node.LocalName);
				if (n.KmwImport(model, resolver, node))
					Nodes.Add(n);
			}

			return true;
		}

		#endregion
	}
}
