using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework.References;
using System.Runtime.Serialization;
using Jalnora.Udm.Framework;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design.Serialization;
using System.Collections;
using Jalnora.Common.Helpers;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// Base class for drawable diagram elements. Each element owns one GraphicalProperties object,
	/// which points back at it so that property changes can reach the element's document.
	/// </summary>
	[Serializable]
	public abstract class GraphicalElement: PropertiesObjectEx
	{
		private const string KEY_GRAPHICAL_PROPERTIES = "GraphicalProperties";

		private GraphicalProperties m_GraphicalProperties;

		public abstract DiagramDocument Document
		{
			get;
		}

		
		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalElement"/> class.
		/// </summary>
		public GraphicalElement()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:GraphicalElement"/> class.
		/// </summary>
		/// <param name="propDefinitionCollection">The prop definition collection.</param>
		public GraphicalElement(PropDefinitionCollection propDefinitionCollection)
			:
			base(propDefinitionCollection)
		{
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="T:GraphicalElement"/> class.
		/// </summary>
		/// <param name="owner">The owner.</param>
		/// <param name="propDefinitionCollection">The prop definition collection.</param>
		public GraphicalElement(object owner, PropDefinitionCollection propDefinitionCollection)
			:
			base(owner, propDefinitionCollection)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:GraphicalElement"/> class.
		/// </summary>
		/// <param name="extendedType">Extended type in which the properties are specified.</param>
		public GraphicalElement(Type extendedType)
			:
			base(extendedType)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalElement"/> class.
		/// </summary>
		/// <param name="information">The information.</param>
		/// <param name="context">The context.</param>
		public GraphicalElement(SerializationInfo information, StreamingContext context)
			:
			base(information, context)
		{
			// The back-reference is not stored in the stream, so it is set again here when the
			// properties come back.
			m_GraphicalProperties = (GraphicalProperties)information.GetValue(KEY_GRAPHICAL_PROPERTIES, typeof(GraphicalProperties));
			if (m_GraphicalProperties != null)
				m_GraphicalProperties.OwnerElement = this;
		}

		public GraphicalProperties GraphicalProperties
		{
			get
			{
				return m_GraphicalProperties;
			}
			protected set
			{
				// Setting null throws when OwnerElement is set on it; subclasses must always pass
				// an instance.
				m_GraphicalProperties = value;
				m_GraphicalProperties.OwnerElement = this;
			}
		}

		#region PropertiesObjectEx Members

		public override IEnumerable<EntityReferenceTo> GetReferences()
		{
			List<EntityReferenceTo> references = new List<EntityReferenceTo>(base.GetReferences());
			// Throws if no graphical properties were set.
			references.AddRange(m_GraphicalProperties.GetReferences());
			return references;
		}

		public override PropertiesObjectEx Copy(CopyDictionary env)
		{
			GraphicalElement copy = (GraphicalElement)base.Copy(env);
			// Uses the setter so that the copied properties belong to the copy, not to the source
			// element.
			copy.GraphicalProperties = (GraphicalProperties)GraphicalProperties.Copy(env);
			return copy;
		}


		/// <summary>
		/// Get the object serialized and store it in the specified SerializationInfo instance.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue(KEY_GRAPHICAL_PROPERTIES, m_GraphicalProperties);
		}

		public override void EnsureDeserialization()
		{
			base.EnsureDeserialization();

			// Null-checked because a stream may hold no graphical properties, which the
			// deserializing constructor allows.
			if (GraphicalProperties !=null)
				GraphicalProperties.EnsureDeserialization();
		}
		#endregion
	}
}
