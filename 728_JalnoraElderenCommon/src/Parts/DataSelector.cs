using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Language.Services;

namespace Jalnora.Elderen.Common.Parts
{
	[KmwElement("OrderItem")]
	public class DataSelectorOrderItem: LeafItem<DataSelectorOrder>, INotifyPropertyValueChanged
	{
		private readonly DataSelectorStructurePart m_Structure;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="structure"></param>
		/// <param name="order"></param>
		public DataSelectorOrderItem(DataSelectorStructurePart structure, DataSelectorOrder order)
			: base(order)
		{
			m_Structure = structure;
		}
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="order"></param>
		public DataSelectorOrderItem(DataSelectorLevel parent, DataSelectorOrder order)
			: this(parent.Structure, order)
		{
		}
		
		/// <summary>
		/// Estructura.
		/// </summary>
		[Browsable(false)]
		public DataSelectorStructurePart Structure
		{
			get
			{
				return m_Structure;
			}
		}

		/// <summary>
		/// Parent.
		/// </summary>
		[Browsable(false)]
		public new DataSelectorLevel Parent
		{
			get
			{
				return base.Parent as DataSelectorLevel;
			}
			set
			{
				base.Parent = value;
			}
		}
		/// <summary>
		/// Gets or sets the DSDTOrder of this instance.
		/// </summary>
		[Browsable(false)]
		[KmwElement()]
		public DataSelectorOrder Order
		{
			get
			{
				return m_Content;
			}
			set
			{
				m_Content = value;
			}
		}

		[DisplayName("Definition")]
		public override string Name
		{
			get
			{
                return this.ToString();
			}
			set
			{
				// Setting Name never stores the value. It only raises PropertyValueChanged with
				// the proposed text and the current text, so any listener must apply the change to
				// Order itself.
				if (PropertyValueChanged != null)
				{
					// The property is reported under "Definition", matching its DisplayName,
					// rather than under "Name".
					PropertyValueChanged.Invoke(this, new PropertyValueChangedArgs(this, "Definition", value, this.ToString()));
				}
			}
		}

		/// <summary>
		/// Transform a DataSelectorOrder instance into a string.
		/// </summary>
		/// <returns></returns>
		override public string ToString()
		{
			return m_Content.ToString();
		}

		/// <summary>
		/// Check if this instance is well formed.
		/// </summary>
		/// <returns></returns>
		public bool Validate()
		{
			OutputMessages output = new OutputMessages();
			return Validate(output);
		}

		/// <summary>
		/// Check if this instance is well formed.
		/// </summary>
		/// <param name="output"></param>
		/// <returns></returns>
		public bool Validate(OutputMessages output)
		{
			// The order is validated as its ToString text, which includes any " WHEN " clause,
			// using the DataSelectorOrder parser in the context of the structure's knowledge base
			// object.
			return SourceHelper.Validate(this.Content.ToString(), new ParserInfo(this.Structure.KBObject, ParserType.DataSelectorOrder), output);
		}

		/// <summary>
		/// Get the object(s) referenced by this item.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<EntityReference> GetReferences()
		{
			// References are taken from the same text used for validation, so the names of ordered
			// items and the condition both contribute references.
			return SourceHelper.GetReferences(this.Content.ToString(), new ParserInfo(this.Structure.KBObject, ParserType.DataSelectorOrder), this.Structure.Model, Structure.Key);
		}

		/// <summary>
		/// Evento que se dispara cuando se cambia la definición del orden.
		/// </summary>
		public event PropertyValueChangedHandler PropertyValueChanged;
	}

	/// <summary>
	/// Represents a Data Selector structure level.
	/// </summary>
	[KmwElement("Level")]
	public class DataSelectorLevel : StructureItem<DataSelectorLevel>
	{
		private readonly DataSelectorStructurePart m_Structure;
		private string m_Name = "";
		private string m_Description = "";

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="structure"></param>
		public DataSelectorLevel(DataSelectorStructurePart structure)
			: base(null)
		{
			// Subscribing to item collection changes makes adding or removing conditions, orders
			// and attributes report through LevelChanged, in the same way Name and Description
			// changes do.
			m_Items.DataChanged += new EventHandler(LevelChanged);

			m_Structure = structure;
			// The level is its own content, so StructureItem code that reads the content gets this
			// level.
			m_Content = this;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent"></param>
		public DataSelectorLevel(DataSelectorLevel parent)
			: this(parent.Structure)
		{
			// The parent is assigned after the chained constructor has already wired events and
			// the structure, which are taken from the parent's structure.
			m_Parent = parent;
		}

		/// <summary>
		/// Structure field.
		/// </summary>
		[Browsable(false)]
		public DataSelectorStructurePart Structure
		{
			get
			{
				return m_Structure;
			}
		}

		/// <summary>
		/// Parent level.
		/// </summary>
		[Browsable(false)]
		public new DataSelectorLevel Parent
		{
			get
			{
				return base.Parent as DataSelectorLevel;
			}
			set
			{
				base.Parent = value;
			}
		}

		/// <summary>
		/// Name of the level.
		/// </summary>
		public override string Name
		{
			get
			{
				return (m_Name);
			}
			set
			{
				m_Name = value;
				LevelChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// Description string.
		/// </summary>
		public string Description
		{
			get
			{
				return m_Description;
			}
			set
			{
				m_Description = value;
				LevelChanged(this, new EventArgs());
			}
		}

		/// <summary>
		/// IEnumerable cointaining all the Conditions.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<DataSelectorCondition> Conditions
		{
			get
			{
				return GetItems<DataSelectorCondition>();
			}
		}

		/// <summary>
		/// IEnumerable cointaining all the Order Items.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<DataSelectorOrderItem> Orders
		{
			get
			{
				return GetItems<DataSelectorOrderItem>();
			}
		}

		/// <summary>
		/// IEnumerable cointaining all the Defined By attributes.
		/// </summary>
		[Browsable(false)]
		public IEnumerable<DataSelectorAttribute> DefinedByAttributes
		{
			get
			{
				return GetItems<DataSelectorAttribute>();
			}
		}

		private void LevelChanged(object sender, EventArgs args)
		{
			// A level built with a null structure still works; changes are then simply not
			// reported.
			if (m_Structure != null)
				m_Structure.OnLevelChanged(this);
		}

		/// <summary>
		/// Adds a new condition to this level.
		/// </summary>
		/// <param name="condition"></param>
		public void AddCondition(DataSelectorCondition condition)
		{
			m_Items.Add(condition);
		}

		/// <summary>
		/// Adds a new condition to this level, given a string containing its definition.
		/// </summary>
		/// <param name="source"></param>
		/// <returns></returns>
		public DataSelectorCondition AddCondition(string source)
		{
			DataSelectorCondition condition = new DataSelectorCondition(this.Structure, source);
			m_Items.Add(condition);
			return condition;
		}

		/// <summary>
		/// Order items share the level's single item list with conditions and attributes; the typed
		/// views filter that list by item type.
		/// </summary>
		public void AddOrder(DataSelectorOrderItem order)
		{
			m_Items.Add(order);
		}

		/// <summary>
		/// Adds a Defined By attribute to this level.
		/// </summary>
		/// <param name="attribute"></param>
		public void AddDefinedByAttribute(DataSelectorAttribute attribute)
		{
			m_Items.Add(attribute);
		}

		public DataSelectorAttribute AddDefinedByAttribute(Jalnora.Elderen.Common.Objects.Attribute attribute)
		{
			DataSelectorAttribute newAtt = (new DataSelectorAttribute(this.Structure, attribute));
			m_Items.Add(newAtt);
			return newAtt;
		}

		/// <summary>
		/// Transforms an instance of datselectorlevel into a string.
		/// </summary>
		/// <returns></returns>
		override public string ToString()
		{
			// The capacity is only a starting estimate of about 50 characters per item. Output is
			// always grouped as conditions, then orders, then defined-by attributes, each followed
			// by CRLF, whatever their order in the item list.
			StringBuilder sb = new StringBuilder(50 * this.Items.Count);

			foreach (DataSelectorCondition condition in this.Conditions)
			{
				sb.Append(condition);
				sb.Append("\r\n");
			}

			foreach (DataSelectorOrderItem order in this.Orders)
			{
				sb.Append(order);
				sb.Append("\r\n");
			}

			foreach (DataSelectorAttribute item in this.DefinedByAttributes)
			{
				sb.Append(item); 
				sb.Append("\r\n"); 
			}

			return sb.ToString();
		}
	}

	/// <summary>
	/// Represents a Data Selector condition.
	/// </summary>
	[KmwElement("Condition")]
	public class DataSelectorCondition : LeafItem<DataSelectorConditionSource>, INotifyPropertyValueChanged
	{
		private readonly DataSelectorStructurePart m_Structure;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="structure"></param>
		/// <param name="source"></param>
		public DataSelectorCondition(DataSelectorStructurePart structure, string source)
			: base(new DataSelectorConditionSource(source))
		{
			m_Structure = structure;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent"></param>
		/// <param name="source"></param>
		public DataSelectorCondition(DataSelectorLevel parent, string source)
			: this(parent.Structure, source)
		{
		}

		/// <summary>
		/// Parámetro estructura.
		/// </summary>
		[Browsable(false)]
		public DataSelectorStructurePart Structure
		{
			get
			{
				return m_Structure;
			}
		}

		/// <summary>
		/// Parámetro Parent.
		/// </summary>
		[Browsable(false)]
		public new DataSelectorLevel Parent
		{
			get
			{
				return base.Parent as DataSelectorLevel;
			}
			set
			{
				base.Parent = value;
			}
		}

		[KmwElement(UseElementRoot = false, Type = KmwElementType.String)]
		public DataSelectorConditionSource Source
		{
			get
			{
				return m_Content;
			}
			set
			{
				// A change is raised only when the text really differs. Two distinct source
				// objects with equal text are treated as no change, and the stored reference is
				// not replaced.
				if (m_Content != value)
				{
					// The null checks come before the Source comparison so that setting to or from
					// null still counts as a change without dereferencing null.
					if (m_Content == null || value == null || m_Content.Source != value.Source)
					{
						// The previous value is captured before assignment so listeners receive
						// both the new and the old source.
						DataSelectorConditionSource valorAnterior = m_Content;
						m_Content = value;

						if (PropertyValueChanged != null)
						{
							PropertyValueChanged.Invoke(this, new PropertyValueChangedArgs(this, "Source", value, valorAnterior));
						}
					}
				}
			}
		}

		[Browsable(false)]
		public override string Name
		{
			get
			{
				return (GetSourceString());
			}
			set
			{
				Source = new DataSelectorConditionSource(value);
			}
		}

		/// <summary>
		/// Check if this item is well formed.
		/// </summary>
		/// <returns></returns>
		public bool Validate()
		{
			OutputMessages output = new OutputMessages();
			return Validate(output);
		}

		/// <summary>
		/// Check if this item is well formed.
		/// </summary>
		/// <param name="output"></param>
		/// <returns></returns>
		public bool Validate(OutputMessages output)
		{
			// Conditions are parsed with the Conditions parser, not the order parser used for
			// order items.
			return SourceHelper.Validate(GetSourceString(), new ParserInfo(this.Structure.KBObject, ParserType.Conditions), output);
		}

		/// <summary>
		/// Get the entities referenced by this item.
		/// </summary>
		/// <returns></returns>
		public IEnumerable<EntityReference> GetReferences()
		{
			// This is an iterator, so nothing is parsed until the result is enumerated, and
			// Structure is read at that point rather than when the method is called.
			foreach (EntityReference reference in SourceHelper.GetReferences(GetSourceString(), new ParserInfo(this.Structure.KBObject, ParserType.Conditions), this.Structure.Model, Structure.Key))
			{
				yield return reference;
			}
		}

		private string GetSourceString()
		{
			// The text goes through the type converter, so a null content yields null here instead
			// of throwing.
			DataSelectorConditionSourceTypeConverter converter = new DataSelectorConditionSourceTypeConverter();
			return converter.ConvertTo(m_Content, typeof(string)) as string;
		}

		override public string ToString()
		{
			return GetSourceString();
		}

		/// <summary>
		/// Evento que se dispara cuando se cambia la condición.
		/// </summary>
		public event PropertyValueChangedHandler PropertyValueChanged;
	}

	[KmwElement("Source")]
	[TypeConverter(typeof(DataSelectorConditionSourceTypeConverter))]
	public class DataSelectorConditionSource
	{
		/// <summary>
		/// String containing this DataSelectorCondition source.
		/// </summary>
		private string m_Source;

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="source"></param>
		public DataSelectorConditionSource(string source)
		{
			m_Source = source;
		}

		/// <summary>
		/// Gets this DataSelectorConditionSource.
		/// </summary>
		[KmwElement(UseElementRoot = false, Type = KmwElementType.String)]
		public string Source
		{
			get
			{
				// A null source is exposed as an empty string, so ToString, the converter and
				// parsing never see null text from this object.
				return m_Source == null ? string.Empty : m_Source;
			}
		}		

		override public string ToString()
		{
			return Source;
		}
	}

	/// <summary>
	/// Converts a DataSelectorCondition instance to other data type.
	/// </summary>
	public class DataSelectorConditionSourceTypeConverter : TypeConverter
	{
		/// <summary>
		/// Evalua si el objeto source es del tipo DataSelectorCondition o si es del tipo string.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="sourceType"></param>
		/// <returns></returns>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// SpecString is accepted as a target in CanConvertTo but not as an input here, so
			// conversion back from that type is not offered.
			return sourceType == typeof(string) || sourceType == typeof(StringStorage) || sourceType == typeof(KMString);
		}

		/// <summary>
		/// Evalua si el objeto de destino es del tipo DataSelectorCondition o si es del tipo string.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string) || destinationType == typeof(StringStorage) || destinationType == typeof(KMString) || destinationType == typeof(SpecString);
		}

		/// <summary>
		/// Convierte un objeto instancia de DataSelectorCondition a en una instancia del tipo destino tambien indicado como parametro.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <param name="destinationType"></param>
		/// <returns></returns>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			// The null check tests value, not source. Passing a non-null object that is not a
			// DataSelectorConditionSource leaves source null and fails on the first matching
			// branch.
			DataSelectorConditionSource source = value as DataSelectorConditionSource;
			if (value == null)
			{
				return null;
			}

			if (destinationType == typeof(string))
			{
				return source.Source;
			}
			else if (destinationType == typeof(StringStorage))
			{
				return new StringStorage(source.Source);
			}
			else if (destinationType == typeof(KMString))
			{
				return new KMString(source.Source);
			}
			else if (destinationType == typeof(SpecString))
			{
				return new SpecString(source.Source);
			}
			else
			{
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		/// <summary>
		/// Convierte un objeto string o un objeto de tipo DataSelectorCondition en un objeto instancia de DataSelectorCondition.
		/// </summary>
		/// <param name="context"></param>
		/// <param name="culture"></param>
		/// <param name="value"></param>
		/// <returns></returns>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			// The string check comes first, so a string, including an empty one, always produces a
			// source object. Null reaches the next check and returns null.
			if (value is string)
			{
				return new DataSelectorConditionSource(value as string);
			}

			if (value == null)
			{
				return null;
			}

			if (value is StringStorage)
			{
				return new DataSelectorConditionSource((value as StringStorage).Data);
			}

			if (value is KMString)
			{
				return new DataSelectorConditionSource((value as KMString).Data);
			}
			else
			{
				return base.ConvertFrom(context, culture, value);
			}
		}
	}

	/// <summary>
	/// Represents a parameter of a Data Selector.
	/// </summary>
	[KmwElement("Parameter")]
	public class DataSelectorParameter
	{
		private readonly DataSelectorStructurePart m_Structure;

		/// <summary>
		/// Contained instance of an object that can be used as a parameter (Attribute or Variable).
		/// </summary>
		protected object m_Content;
		/// <summary>
		/// Type of this.m_Content.
		/// </summary>
		protected Type m_ContentType;

		/// <summary>
		/// Internal constructor, not used but in constructing of DataSelectorParameter instances.
		/// </summary>		
		private DataSelectorParameter(object content)
		{
			// The content must not be null, since its runtime type is read here. ContentType
			// records the exact type, so Name and Description match only an exact Attribute or
			// Variable type, not a subclass.
			m_ContentType = content.GetType();
			m_Content = content;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="structure"></param>
		/// <param name="attribute"></param>
		public DataSelectorParameter(DataSelectorStructurePart structure, Jalnora.Elderen.Common.Objects.Attribute attribute)
			: this((object)attribute)
		{
			m_Structure = structure;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="structure"></param>
		/// <param name="variable"></param>
		public DataSelectorParameter(DataSelectorStructurePart structure, Variable variable)
			: this((object)variable)
		{
			m_Structure = structure;
		}		

		/// <summary>
		/// Estructura.
		/// </summary>
		public DataSelectorStructurePart Structure
		{
			get
			{
				return m_Structure;
			}
		}

		/// <summary>
		/// Gets this Content.
		/// </summary>
		public object Content
		{
			get
			{
				return m_Content;
			}
		}

		/// <summary>
		/// Gets the type of this.m_Content as a Type.
		/// </summary>
		public Type ContentType
		{
			get
			{
				return m_ContentType;
			}
		}

		/// <summary>
		/// Gets the type of this.m_Content as a string.
		/// </summary>
		[KmwElement("Type")]
		public string ContentTypeName
		{
			get
			{
				// The serialized "Type" element is the bare type name, either Attribute or
				// Variable.
				return m_ContentType.Name;
			}
		}
		/// <summary>
		/// Gets or sets the name of this instance.
		/// </summary>
		[KmwElement]
		public string Name
		{
			get
			{
				// For any other content type, Name returns an empty string and setting it does
				// nothing. Description follows the same rule.
				string aux = string.Empty;
				if (m_ContentType == typeof(Jalnora.Elderen.Common.Objects.Attribute))
					aux = (m_Content as Jalnora.Elderen.Common.Objects.Attribute).Name;
				else if (m_ContentType == typeof(Variable))
					aux = (m_Content as Variable).Name;
				return aux;
			}
			set
			{
				if (m_ContentType == typeof(Jalnora.Elderen.Common.Objects.Attribute))
					(m_Content as Jalnora.Elderen.Common.Objects.Attribute).Name = value;
				else if (m_ContentType == typeof(Variable))
					(m_Content as Variable).Name = value;
			}
		}
		/// <summary>
		/// Gets or sets the description of this instance.
		/// </summary>
		[KmwElement]
		public string Description
		{
			get
			{
				string aux = string.Empty;
				if (m_ContentType == typeof(Jalnora.Elderen.Common.Objects.Attribute))
					aux = (m_Content as Jalnora.Elderen.Common.Objects.Attribute).Description;
				else if (m_ContentType == typeof(Variable))
					aux = (m_Content as Variable).Description;
				return aux;
			}
			set
			{
				if (m_ContentType == typeof(Jalnora.Elderen.Common.Objects.Attribute))
					(m_Content as Jalnora.Elderen.Common.Objects.Attribute).Description = value;
				else if (m_ContentType == typeof(Variable))
					(m_Content as Variable).Description = value;
			}
		}

		/// <summary>
		/// Transforms this instance in a string.
		/// </summary>
		/// <returns></returns>
		override public string ToString()
		{
			return this.Name;
		}
	}

	/// <summary>
	/// Helper that contains a list of DataSelectorOrderedItem instances, that other objects can use.
	/// </summary>
	[KmwElement("OrderedItem")]
	public class DataSelectorOrderedItem
	{		
		/// <summary>
		/// Contained instance of an object that can be used as a order criteria (Attribute or Variable).
		/// </summary>
		protected readonly object m_OrderedItem;
		/// <summary>
		/// Type of the order.
		/// </summary>
		protected eDataSelectorOrderType m_Type;

		/// <summary>
		/// Internal constructor, only used in constructors to DataSelectorOrderedItem class instances.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="orderedItem"></param>
		private DataSelectorOrderedItem(eDataSelectorOrderType type, object orderedItem)
		{
			m_OrderedItem = orderedItem;
			m_Type = type;
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="attribute"></param>
		/// <param name="type"></param>
		public DataSelectorOrderedItem(Jalnora.Elderen.Common.Objects.Attribute attribute, eDataSelectorOrderType type)
			: this(type, (object)attribute)
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="variable"></param>
		/// <param name="type"></param>
		public DataSelectorOrderedItem(Variable variable, eDataSelectorOrderType type)
			: this(type, (object)variable)
		{
		}

		/// <summary>
		/// Gets or sets the type of this instance.
		/// </summary>
		[KmwElement(Type=KmwElementType.Enumerate)]
		public eDataSelectorOrderType Type
		{
			get
			{
				return m_Type;
			}
			set
			{
				m_Type = value;
			}
		}		
		/// <summary>
		/// Gets the order item.
		/// </summary>
		public object OrderedItem
		{
			get
			{
				return m_OrderedItem;
			}
		}
		/// <summary>
		/// Gets the order item name.
		/// </summary>
		[KmwElement(Type=KmwElementType.Enumerate)]
		public string Name
		{
			get
			{
				// Anything that is not an Attribute is treated as a Variable, so a null ordered
				// item throws here.
				Jalnora.Elderen.Common.Objects.Attribute attr = m_OrderedItem as Jalnora.Elderen.Common.Objects.Attribute;
				if (attr != null)
					return attr.Name;
				else
					return (m_OrderedItem as Variable).Name;
			}
		}
	}

	/// <summary>
	/// Represents a Order Criteria of a Data Selector.
	/// </summary>
	[KmwElement("Order")]
	public class DataSelectorOrder
	{
		/// <summary>
		/// List of the ordered items of this DataSelectorOrder.
		/// </summary>
		protected List<DataSelectorOrderedItem> m_OrderedItems;		
		/// <summary>
		/// String containing the condition when this order shoud be used (if it's a conditional order, else, string.Empty).
		/// </summary>
		protected string m_ConditionSource;

		/// <summary>
		/// Constructor.
		/// </summary>
		public DataSelectorOrder()
			: this(new List<DataSelectorOrderedItem>())
		{
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="orderedItems"></param>
		public DataSelectorOrder(List<DataSelectorOrderedItem> orderedItems)
		{
			m_OrderedItems = orderedItems;
			m_ConditionSource = string.Empty;
		}
		
		/// <summary>
		/// Gets or sets the order condition.
		/// </summary>
		[KmwElement("Condition")]
		public string ConditionSource
		{
			get
			{
				return m_ConditionSource;
			}
			set
			{
				// Trimming means a condition of only whitespace is stored as an empty string,
				// which makes Conditional false. A null value throws here.
				m_ConditionSource = value.Trim();
			}
		}
		/// <summary>
		/// Gets the order items.
		/// </summary>
		[KmwCollection("Items")]
		public IEnumerable<DataSelectorOrderedItem> OrderedItems
		{
			get 
			{
				return m_OrderedItems;
			}
		}
		/// <summary>
		/// Gets the count of order items.
		/// </summary>
		public int CountOrderedItems
		{
			get
			{
				return m_OrderedItems.Count;
			}
		}
		/// <summary>
		/// Gets if this order is conditional.
		/// </summary>
		public bool Conditional
		{
			get
			{
				// An order counts as conditional exactly when the trimmed condition text is
				// non-empty, and ToString adds the " WHEN " clause only in that case.
				bool retVal = m_ConditionSource != string.Empty;
				return retVal;
			}
		}

		/// <summary>
		/// Adds a DataSelectorOrderedItem to this Order.
		/// </summary>
		/// <param name="orderedItem"></param>
		public void AddOrderedItem(DataSelectorOrderedItem orderedItem)
		{
			// Duplicates are detected by name, ignoring case, so adding "Name" when "NAME" is
			// already present is silently ignored and the first item's sort direction is kept.
			bool exists = false;
			foreach (DataSelectorOrderedItem oi in m_OrderedItems)
			{
				if (string.Compare(oi.Name, orderedItem.Name, true) == 0)
				{
					exists = true;
					break;
				}
			}
			if (exists)
				return;

			m_OrderedItems.Add(orderedItem);
		}
		/// <summary>
		/// Removes a DataSelectorOrderedItem from this Order.
		/// </summary>
		/// <param name="orderedItemName"></param>
		public bool RemoveOrderedItem(string orderedItemName)
		{
			// Only the first case-insensitive name match is removed. Returning right after Remove
			// matters because changing the list while the foreach keeps iterating would throw.
			foreach (DataSelectorOrderedItem oi in m_OrderedItems)
			{
				if (string.Compare(oi.Name, orderedItemName, true) == 0)
				{
					m_OrderedItems.Remove(oi);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Transforms a DataSelectorOrder in a string.
		/// </summary>
		/// <returns></returns>
		override public string ToString()
		{
			// Each ordered item becomes its name, wrapped in parentheses when descending, joined
			// by ", "; a condition is appended after " WHEN ". Example: Name ascending, Date
			// descending, condition "X > 1" gives "Name, (Date) WHEN X > 1". With no items and no
			// condition the result is an empty string.
			List<string> items = new List<string>();
			foreach (DataSelectorOrderedItem oi in m_OrderedItems)
			{
				// Only the Descending type changes the output; every other order type is written
				// as the plain name.
				if (oi.Type == eDataSelectorOrderType.Descending)
					items.Add("(" + oi.Name + ")");
				else
					items.Add(oi.Name);
			}
			StringBuilder sb = new StringBuilder();
			sb.Append(string.Join(", ", items.ToArray()));
			if (Conditional)
			{
				sb.Append(" WHEN ");
				sb.Append(m_ConditionSource);
			}
			return sb.ToString();
		}
	}
}
