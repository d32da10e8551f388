/*
 * Base for every diagram node: an id, a bounding rectangle that defaults to 15 by 15 at the
 * origin, and an expanded flag, with each subclass supplying Type. Import reads attributes by name
 * through a virtual overload that subclasses extend, then gives a node with no id a fresh Guid.
 */
using System;

using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using System.Drawing;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using System.Xml;
using System.Xml.XPath;

namespace Jalnora.Elderen.Common.Parts.Diagram
{
	[Serializable]
	[KmwElement]
	public abstract class Node
	{
		public abstract Guid Type { get; }

		public Node() : this(Guid.Empty)
		{
		}

		public Node(Guid id)
		{
			this.id = id;
		}

		private Guid id = Guid.Empty;

		public Guid Id
		{
			get { return id; }
			set { id = value; }
		}

		private RectangleF bounds = new RectangleF(0, 0, 15, 15);

		[KmwElement(Type=KmwElementType.Attribute, CustomSerializerType=typeof(RectangleFSerializer), Name="Bounds")]
		public RectangleF Bounds
		{
			get { return bounds; }
			set { bounds = value; }
		}

		/// <summary>
		/// Location, Width and Height write into the bounds field itself. Because RectangleF is a
		/// struct, going through the field is what makes these edits stick.
		/// </summary>
		public PointF Location
		{
			get { return bounds.Location; }
			set { bounds.Location = value; }
		}

		public float Width
		{
			get { return bounds.Width; }
			set { bounds.Width = value; }
		}

		public float Height
		{
			get { return bounds.Height; }
			set { bounds.Height = value; }
		}

		bool expanded;

		[KmwElement(Type = KmwElementType.Attribute)]
		public bool Expanded
		{
			get { return expanded; }
			set { expanded = value; }
		}
		
		#region Import / Export

		/// <summary>
		/// Returns true for unrecognised names, so extra attributes never fail a node. Malformed
		/// Id, Bounds or Expanded values throw from Guid, float or Boolean parsing.
		/// </summary>
		internal virtual bool KmwImport(KBModel model, IReferenceResolver resolver, string propertyName, string propertyValue)
		{
			if (propertyName == "Id")
			{
				Id = new Guid(propertyValue);
				return true;
			}
			if (propertyName == "Bounds")
			{
				Bounds = RectangleFSerializer.FromInvariantString(propertyValue);
				return true;
			}
			if (propertyName == "Expanded")
			{
				Expanded = Boolean.Parse(propertyValue);
				return true;
			}
			return true;
		}

		internal virtual bool KmwImport(KBModel model, IReferenceResolver resolver, XmlNode xmlNode)
		{
			foreach (XmlAttribute attribute in xmlNode.Attributes)
			{
				if (!KmwImport(model, resolver, attribute.LocalName, attribute.Value))
					return false;
			}
			// Runs after all attributes, so an Id attribute takes precedence. Only nodes without
			// one, or with the empty Guid, get a new id.
			if (this.Id == Guid.Empty)
				this.Id = Guid.NewGuid();
			return true;

		}

		#endregion
	}
}
