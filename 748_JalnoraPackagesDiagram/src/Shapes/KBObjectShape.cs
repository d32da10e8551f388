/*
 * Base shape for a diagram node bound to a KB object through a KBObjectInfo attribute. The
 * constructors fill that attribute from a saved node, from an object, or from a model and key,
 * then copy the object's name and description onto the shape. The attribute is reported under the
 * name KbObjectInfo, which the change handlers match to refresh the text and all views. Double
 * clicking opens the linked object when one is resolved.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Diagram;
using Jalnora.Udm.Framework;
using Nevron.Diagram;
using Nevron.Diagram.WinForm;
using Nevron.Dom;
using Nevron.GraphicsCore;
using Nevron.Utility;
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace Jalnora.Packages.Diagram.Shapes
{
	[Serializable]
	public abstract class KBObjectShape : DiagramShape
	{
		protected KBObjectInfo kbObjectInfo = new KBObjectInfo();
		/// <summary>
		/// Default bounds are 150 by 50 at the origin, with a new unique id; the constructors that
		/// take an object or a model and key start from these.
		/// </summary>
		public KBObjectShape() : this(new NRectangleF(0f, 0f, 150f, 50f), Guid.NewGuid())
		{
		}
		public abstract bool CanAdd(DiagramDocument document);
		public KBObjectShape(NRectangleF bounds, Guid id) : base(bounds, id)
		{
		}
		/// <summary>
		/// Restores a saved node: bounds and id come from the node. The model is set before the
		/// reference so that the object can be resolved, and the shape text is filled in
		/// afterwards.
		/// </summary>
		public KBObjectShape(KBObjectNode objNode, KBModel model) : this(new NRectangleF(objNode.Bounds), objNode.Id)
		{
			this.Model = model;
			this.ObjectId = objNode.KBObjectReference;
			this.UpdateShapeFromKBObjectInfo();
			// Expanded is only ever switched on here, so a node saved as collapsed keeps the
			// shape's default state.
			if (objNode.Expanded)
			{
				this.Expanded = true;
			}
		}
		public KBObjectShape(KBObject obj) : this()
		{
			this.Object = obj;
			this.UpdateShapeFromKBObjectInfo();
		}
		public KBObjectShape(KBModel model, EntityKey entity) : this()
		{
			this.Model = model;
			this.ObjectId = new KBObjectReference(entity);
			this.UpdateShapeFromKBObjectInfo();
		}
		public override object Clone()
		{
			KBObjectShape kBObjectShape = base.Clone() as KBObjectShape;
			// Refreshes the copy's text and description from its own KBObjectInfo.
			kBObjectShape.UpdateShapeFromKBObjectInfo();
			return kBObjectShape;
		}
		public override object GetTrackedObject()
		{
			return this.Object;
		}
		public override void OnDoubleClick(NViewEventArgs e)
		{
			// When no object is resolved, the event is left unprocessed.
			KBObject @object = this.KbObjectInfo.Object;
			if (@object == null)
			{
				return;
			}
			UIServices.Objects.Open(@object, OpenDocumentOptions.CurrentVersion);
			e.Processed = true;
		}
		[XmlIgnore]
		public override NAttributeList Attributes
		{
			get
			{
				NAttributeList attributes = base.Attributes;
				// Adds the KB object attribute to the list the base returns, so that it is listed
				// alongside the other attributes.
				attributes.AddNoNull(this.kbObjectInfo);
				return attributes;
			}
		}
		public override string GetAttributeName(INAttribute attribute)
		{
			if (attribute == this.kbObjectInfo)
			{
				return "KbObjectInfo";
			}
			return base.GetAttributeName(attribute);
		}
		public override void OnAttributePropertyChanged(string attributeFullName, string attributeProperty)
		{
			// Refreshes the shape text before the base handling runs, then refreshes all views
			// when the shape belongs to a drawing.
			if (attributeFullName == "KbObjectInfo")
			{
				this.UpdateShapeFromKBObjectInfo();
			}
			base.OnAttributePropertyChanged(attributeFullName, attributeProperty);
			if (base.Drawing != null)
			{
				base.Drawing.SmartRefreshAllViews();
			}
		}
		public override void OnAttributeChanged(string attributeFullName)
		{
			if (attributeFullName == "KbObjectInfo")
			{
				this.UpdateShapeFromKBObjectInfo();
			}
			base.OnAttributeChanged(attributeFullName);
			if (base.Drawing != null)
			{
				base.Drawing.SmartRefreshAllViews();
			}
		}
		public KBModel Model
		{
			get
			{
				return this.kbObjectInfo.Model;
			}
			set
			{
				this.kbObjectInfo.Model = value;
			}
		}
		public KBObjectReference ObjectId
		{
			get
			{
				return this.kbObjectInfo.ObjectId;
			}
			set
			{
				this.kbObjectInfo.ObjectId = value;
			}
		}
		public KBObject Object
		{
			get
			{
				return this.kbObjectInfo.Object;
			}
			set
			{
				this.kbObjectInfo.Object = value;
			}
		}
		public KBObjectInfo KbObjectInfo
		{
			get
			{
				return this.kbObjectInfo;
			}
			set
			{
				// Null is rejected, an equal instance is ignored, and OnPropertyChanging may veto
				// the change. The old attribute's references are cleared before the new one is put
				// in place and tied to this shape.
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				if (value.Equals(this.kbObjectInfo))
				{
					return;
				}
				if (!this.OnPropertyChanging("KbObjectInfo", value))
				{
					return;
				}
				this.RecordProperty("KbObjectInfo");
				this.kbObjectInfo.UpdateReferences(null);
				this.kbObjectInfo = value;
				this.kbObjectInfo.CreateNonSerializedObjects();
				this.kbObjectInfo.UpdateReferences(this);
				this.UpdateShapeFromKBObjectInfo();
				this.OnPropertyChanged("KbObjectInfo");
			}
		}
		public virtual void UpdateShapeFromKBObjectInfo()
		{
			// Falls back to empty text and description when no object is resolved, for example
			// when the key is not found in the model.
			if (this.Object != null)
			{
				base.Text = this.kbObjectInfo.Object.Name;
				this.Description = this.kbObjectInfo.Object.Description;
				return;
			}
			base.Text = string.Empty;
			this.Description = string.Empty;
		}
	}
}
