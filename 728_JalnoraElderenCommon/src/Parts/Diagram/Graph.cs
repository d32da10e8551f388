/*
 * Holds a diagram as a list of layers plus the id of the active layer, and rebuilds it from KMW
 * XML or from serialized bytes. Both load paths end in EnsureLayer, so a loaded graph always has
 * at least one layer. XML import first reads the attributes through the per-name overload, then
 * builds a Layer from each Layers/Layer child and keeps only those whose own import succeeds.
 */
using System;
using System.Collections.Generic;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Xml.XPath;
using System.Xml;
using System.Runtime.Serialization;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	[Serializable]
	[KmwElement]
	public class Graph
	{
		private List<Layer> layers = new List<Layer>();

		[KmwCollection]
		public List<Layer> Layers
		{
			get { return layers; }
		}

		private Guid activeLayerId;

		[KmwElement(Type=KmwElementType.Attribute)]
		public Guid ActiveLayerId
		{
			get { return activeLayerId; }
			set { activeLayerId = value; }
		}

		#region Import / Export

		/// <summary>
		/// Copies the navigator's subtree into a standalone XmlDocument so the XmlNode overload can
		/// work on its root element.
		/// </summary>
		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XPathNavigator graphNavigator)
		{
			XmlDocument myDoc = new XmlDocument();
			myDoc.Load(graphNavigator.ReadSubtree());
			return KmwImport(model, resolver, myDoc.DocumentElement);
		}

		/// <summary>
		/// Only ActiveLayerId is read. Any other attribute is ignored and still counts as success.
		/// A value that is not a valid Guid makes the Guid constructor throw.
		/// </summary>
		internal virtual bool KmwImport(KBModel model, IReferenceResolver resolver, string propertyName, string propertyValue)
		{
			if (propertyName == "ActiveLayerId")
			{
				ActiveLayerId = new Guid(propertyValue);
				return true;
			}
			return true;
		}

		internal bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode graphNode)
		{
			foreach (XmlAttribute attribute in graphNode.Attributes)
			{
				if (!KmwImport(model, resolver, attribute.LocalName, attribute.Value))
					return false;
			}

			foreach (XmlNode layerNode in graphNode.SelectNodes("Layers/Layer"))
			{
				Layer layer = new Layer();
				if (layer.KmwImport(model, resolver, layerNode))
					Layers.Add(layer);
			}
			EnsureLayer();

			return true;
		}

		/// <summary>
		/// The as-cast yields null when the bytes don't hold a Graph, and null is returned without
		/// a layer check.
		/// </summary>
		public static Graph Deserialize(byte[] data, object context, SerializationBinder binder)
		{
			Graph graph = Jalnora.Common.Helpers.Convert.ToSerializableObject(data, context, binder) as Graph;
			if (graph != null)
				graph.EnsureLayer();

			return graph;
		}

		/// <summary>
		/// Only an empty layer list is changed: one layer with a fresh id is added and made active.
		/// Existing layers and the active id are left as they are.
		/// </summary>
		void EnsureLayer()
		{
			if (Layers.Count == 0)
			{
				Layer layer = new Layer(Guid.NewGuid());
				Layers.Add(layer);
				ActiveLayerId = layer.Id;
			}
		}

		#endregion
	}
}
