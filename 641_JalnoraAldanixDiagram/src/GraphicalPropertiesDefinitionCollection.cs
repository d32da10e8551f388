/*
 * Declares the twelve named, typed entries that GraphicalProperties reads and writes. Both
 * constructors fill the collection through Initialize, and only the two location entries get a
 * converter so they can be shown and entered as text.
 */
using System;
using Jalnora.Common.Properties;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.ComponentModel.Design.Serialization;

namespace Jalnora.Aldanix.Diagram
{
	public class GraphicalPropertiesDefinitionCollection : PropDefinitionCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalPropertiesDefinitionCollection"/> class.
		/// </summary>
		public GraphicalPropertiesDefinitionCollection()
		{
			Initialize();
		}


		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalPropertiesDefinitionCollection"/> class.
		/// </summary>
		/// <param name="objClass">The obj class.</param>
		public GraphicalPropertiesDefinitionCollection(string objClass)
			: base(objClass)
		{
			Initialize();
		}

		/// <summary>
		/// This method is private, so the derived path collection's own Initialize does not replace
		/// it. A derived constructor runs this method first and then adds its own entries.
		/// </summary>
		private void Initialize()
		{
			PropDefinition propDefinition;
			// Each type must match the type the accessor asks for, here PointF for Location.
			propDefinition = new PropDefinition(GraphicalProperties.PROP_LOCATION, typeof(PointF)) { Attributes = new Attribute[] { AttributeFactory.CreateTypeConverterAttribute<PointFConverter>() } };
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_SAVED_LOCATION, typeof(PointF)) { Attributes = new Attribute[] { AttributeFactory.CreateTypeConverterAttribute<PointFConverter>() } };
			Add(propDefinition);
			// From here on, the entries carry no converter attribute.
			propDefinition = new PropDefinition(GraphicalProperties.PROP_SIZE, typeof(SizeF));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_SAVED_SIZE, typeof(SizeF));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_Z_ORDER, typeof(int));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_BORDER_STYLE, typeof(DashStyle));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_BORDER_WIDTH, typeof(int));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_BORDER_COLOR, typeof(Color));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_FILL_STYLE, typeof(FillStyle));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_BACK_COLOR, typeof(Color));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_BACK_COLOR2, typeof(Color));
			Add(propDefinition);
			propDefinition = new PropDefinition(GraphicalProperties.PROP_VISIBLE, typeof(bool), "", "", true);
			Add(propDefinition);
		}
	}
}
