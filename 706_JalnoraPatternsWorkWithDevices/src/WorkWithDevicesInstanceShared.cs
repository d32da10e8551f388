using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using System.Collections.Generic;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Collections;

namespace Jalnora.Patterns.WorkWithDevices
{
	public class BreakByElement : IWorkWithDevicesInstanceElement
	{
		#region References

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private AttributeReferenceOrVariable m_DescriptionAttribute;
		private bool m_IsDescriptionAttributeDefault;
		private BaseCollection<BreakByAttributeElement> m_Attributes;
		private GridDataElement m_Parent;
		private string m_InternalPath;

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="BreakByElement">BreakByElement</see>.
		/// </summary>
		public BreakByElement()
		{
			Initialize();
		}

		/// <summary>
		/// Inicializa esta instancia de la clase <see cref="BreakByElement">BreakByElement</see>.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_DescriptionAttribute = null;
			m_IsDescriptionAttributeDefault = true;
			m_Attributes = new BaseCollection<BreakByAttributeElement>();
			// Every add, including those from LoadFrom and Clone, goes through this handler, which
			// makes this element the parent of the new child; Initialize subscribes it again on
			// each call, but only to the new collection it creates.
			m_Attributes.ItemAdded += new EventHandler<CollectionItemEventArgs<BreakByAttributeElement>>(Attributes_ItemAdded);
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Obtiene una referencia a la instancia del patrón WorkWithDevices de la que forma parte el objeto actual.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Jalnora.Patterns.WorkWithDevices.WorkWithDevicesInstance Instance
		{
			get { return ((IWorkWithDevicesInstanceElement)Parent).Instance; }
		}

		/// <summary>
		/// Obtiene o establece (internamente) el elemento contenedor de nivel superior.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public GridDataElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Gets the parent element.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}

		/// <summary>
		/// Gets the name of the element.
		/// </summary>
		/// <value>The name of the element.</value>
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Sets the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value.</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tries to get the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value for the x: property.</param>
		/// <returns>True if the property was found.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Obtiene o establece la descriptionAttribute.
		/// </summary>
		[System.ComponentModel.Category("Design")]
		public AttributeReferenceOrVariable DescriptionAttribute
		{
			get { return m_DescriptionAttribute; }
			set { m_DescriptionAttribute = value; m_IsDescriptionAttributeDefault = false; }
		}

		/// <summary>
		/// Obtiene la colección de attribute.
		/// </summary>
		/// <value>La colección de attribute.</value>
		[System.ComponentModel.Category("Design")]
		public Jalnora.Common.Collections.IBaseCollection<BreakByAttributeElement> Attributes
		{
			get { return m_Attributes; }
		}

		/// <summary>
		/// Agrega un nuevo attribute.
		/// </summary>
		/// <returns>A new <see cref="BreakByAttributeElement">BreakByAttributeElement</see> element.</returns>
		public BreakByAttributeElement AddBreakByAttribute()
		{
			BreakByAttributeElement element = new BreakByAttributeElement();
			m_Attributes.Add(element);
			return element;
		}

		/// <summary>
		/// Agrega un nuevo attribute.
		/// </summary>
		/// <returns>A new <see cref="BreakByAttributeElement">BreakByAttributeElement</see> element.</returns>
		public BreakByAttributeElement AddBreakByAttribute(AttributeReferenceOrVariable attribute)
		{
			BreakByAttributeElement element = new BreakByAttributeElement(attribute);
			m_Attributes.Add(element);
			return element;
		}

		/// <summary>
		/// Busca una instancia de <see cref="BreakByAttributeElement">BreakByAttributeElement</see>
		/// </summary>
		/// <param name="attribute">Attribute a buscar</param>
		public BreakByAttributeElement FindBreakByAttribute(AttributeReferenceOrVariable attribute)
		{
			return Attributes.Find(breakByAttributeElement => ReferenceEquals(breakByAttributeElement.Attribute, attribute));
		}

		private void Attributes_ItemAdded(object sender, CollectionItemEventArgs<BreakByAttributeElement> e)
		{
			// The child's Instance property walks up through Parent, so a child added without this
			// link would fail when asked for its Instance.
			e.Data.Parent = this;
		}

		#endregion
		#region Internal Properties

		/// <summary>
		/// Gets or sets the internal path in the source file.
		/// </summary>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Reconstruye este objeto a partir del pattern instance element correspondiente. Este elemento se
		/// crea por el parser, y es muy útil para que puedan ser implementados los parsers de partes de
		/// la instancia</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..)
		/// </remarks>
		/// <param name="element">The original parser element.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// Dereferences element before the null check below, so a null element throws
			// NullReferenceException here rather than ArgumentNullException.
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "BreakBy")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "BreakBy"));
			}
			// Initialize replaces the x: property dictionary and the attribute collection, so
			// anything set on this object before loading is discarded; it must run before the
			// children are added so they land in the fresh collection.
			Initialize();
			m_ElementName = element.Name;
			m_DescriptionAttribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("descriptionAttribute");
			// IsPropertyDefault is read separately from the value so that an explicitly stored
			// value is still written back on save even when it equals the default.
			m_IsDescriptionAttributeDefault = element.Attributes.IsPropertyDefault("descriptionAttribute"); foreach (var child in element.Children)
			{
				if (child.Name == "attribute")
				{
					BreakByAttributeElement newChild = new BreakByAttributeElement();
					newChild.LoadFrom(child);
					// Adding through the collection raises ItemAdded, which sets the child's
					// Parent to this element.
					Attributes.Add(newChild);
				}
			}
		}

		/// <summary>
		/// Guarda a este objeto en el pattern instance element especificado. Este elemento se entrega
		/// como parameter a los constructores de las clases que representan el diseñador.</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..). </remarks>
		/// <param name="element">The patterns designer element.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "BreakBy")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "BreakBy"));
			}
			element.Initialize();
			// The marker property is set silently for the duration of the write and reset silently
			// at the end, so every property set in between happens while the element is flagged as
			// serializing.
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			// x: properties are written first and always count as non-default; a later named
			// property with the same key overwrites the value written here.
			foreach (System.Collections.Generic.KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// Written only when it was explicitly set or loaded as non-default and is not null;
			// otherwise the element keeps the state Initialize gave it.
			SaveAttribute(element, "descriptionAttribute", m_DescriptionAttribute, m_IsDescriptionAttributeDefault);
			if (m_Attributes != null)
			{
				foreach (var item in Attributes)
				{
					// Each child gets a new element named "attribute", the same name LoadFrom and
					// GetElement look for, so saved children load back in the same order and keep
					// their indices.
					PatternInstanceElement childElement = element.Children.AddNewElement("attribute");
					item.SaveTo(childElement);
				}
			}

			// The path is read after the element is filled, so it reflects the element this object
			// was just saved to.
			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		/// <summary>
		/// A null value is never written, even when flagged non-default, so a null set explicitly
		/// is saved the same way as an unset one.
		/// </summary>
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clona este objeto.
		/// </summary>
		/// <returns>The cloned object.</returns>
		public BreakByElement Clone()
		{
			// Clone copies the description attribute by reference and deep-clones each child; the
			// element name, x: properties, internal path and parent are not copied, and the clone
			// has no parent until someone assigns one.
			BreakByElement newObject = new BreakByElement();
			// Assigning through the property marks the value as non-default even when the source
			// still had the default, so the clone always writes it on save when it is not null.
			newObject.DescriptionAttribute = this.DescriptionAttribute;
			foreach (var item in Attributes)
			{
				newObject.Attributes.Add(item.Clone());
			}
			return newObject;
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Obtiene un objecto del modelo X a partir de un path.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			// Path segments are taken from the front of the caller's list, so the list is consumed
			// as the lookup descends; pass a copy if it is needed afterwards.
			if (path.Count == 0)
				return this;
			string child;
			int childIndex;
			// ParseChildPath splits a segment into a child name and an index, and the index picks
			// the position in Attributes.
			WorkWithDevicesInstance.ParseChildPath(path[0], out child, out childIndex);
			path.RemoveAt(0);

			switch (child)
			{
				case "attribute":
					// An index outside 0 to Count-1 returns null rather than throwing; only an
					// unknown child name throws.
					if (Attributes != null && childIndex >= 0 && childIndex < Attributes.Count)
					{
						return Attributes[childIndex].GetElement(path);
					}
					return null;
			}
			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, this.GetType()));
		}

		#endregion
		#region Operators

		/// <summary>
		/// Retorna el nombre de la instancia.
		/// </summary>
		public override string ToString()
		{
			return ("Break By");
		}

		#endregion
	}

	#region Internal-Sub Class

	public class BreakByAttributeElement : IWorkWithDevicesInstanceElement
	{
		#region References

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private AttributeReferenceOrVariable m_Attribute;
		private bool m_IsAttributeDefault;
		private BreakByElement m_Parent;
		private string m_InternalPath;

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="BreakByAttributeElement">BreakByAttributeElement</see>.
		/// </summary>
		public BreakByAttributeElement()
		{
			Initialize();
		}

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="BreakByAttributeElement">BreakByAttributeElement</see>.
		/// </summary>
		public BreakByAttributeElement(AttributeReferenceOrVariable attribute)
		{
			Initialize();
			Attribute = attribute;
		}

		/// <summary>
		/// Inicializa esta instancia de la clase <see cref="BreakByAttributeElement">BreakByAttributeElement</see>.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_Attribute = null;
			m_IsAttributeDefault = true;

		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Obtiene una referencia a la instancia del patrón WorkWithDevices de la que forma parte el objeto actual.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Jalnora.Patterns.WorkWithDevices.WorkWithDevicesInstance Instance
		{
			get { return ((IWorkWithDevicesInstanceElement)Parent).Instance; }
		}

		/// <summary>
		/// Obtiene o establece (internamente) el elemento contenedor de nivel superior.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public BreakByElement Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Gets the parent element.
		/// </summary>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Parent
		{
			get { return Parent; }
		}

		/// <summary>
		/// Gets the name of the element.
		/// </summary>
		/// <value>The name of the element.</value>
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Sets the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value.</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tries to get the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value for the x: property.</param>
		/// <returns>True if the property was found.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Obtiene o establece la Attribute.
		/// </summary>
		[System.ComponentModel.Category("Design")]
		public AttributeReferenceOrVariable Attribute
		{
			get { return m_Attribute; }
			set { m_Attribute = value; m_IsAttributeDefault = false; }
		}

		#endregion
		#region Internal Properties

		/// <summary>
		/// Gets or sets the internal path in the source file.
		/// </summary>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Reconstruye este objeto a partir del pattern instance element correspondiente. Este elemento se
		/// crea por el parser, y es muy útil para que puedan ser implementados los parsers de partes de
		/// la instancia</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..)
		/// </remarks>
		/// <param name="element">The original parser element.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// Dereferences element before the null check below, so a null element throws
			// NullReferenceException here rather than ArgumentNullException.
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "BreakByAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "BreakByAttribute"));
			}
			// Initialize clears any x: properties set on this object before loading.
			Initialize();
			m_ElementName = element.Name;
			m_Attribute = element.Attributes.GetPropertyValue<AttributeReferenceOrVariable>("attribute");
			m_IsAttributeDefault = element.Attributes.IsPropertyDefault("attribute");
		}

		/// <summary>
		/// Guarda a este objeto en el pattern instance element especificado. Este elemento se entrega
		/// como parameter a los constructores de las clases que representan el diseñador.</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..). </remarks>
		/// <param name="element">The patterns designer element.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "BreakByAttribute")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "BreakByAttribute"));
			}
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (System.Collections.Generic.KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// A null attribute is never written, so it is not saved even after being set
			// explicitly.
			SaveAttribute(element, "attribute", m_Attribute, m_IsAttributeDefault);

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clona este objeto.
		/// </summary>
		/// <returns>The cloned object.</returns>
		public BreakByAttributeElement Clone()
		{
			// Clone copies the attribute reference and marks it non-default, and gives the clone
			// no parent; the owning BreakByElement sets the parent when the clone is added to its
			// collection.
			BreakByAttributeElement newObject = new BreakByAttributeElement();
			newObject.Attribute = this.Attribute;
			return newObject;
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		IWorkWithDevicesInstanceElement IWorkWithDevicesInstanceElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Obtiene un objecto del modelo X a partir de un path.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			// Leaf element: an empty path resolves to this element, and any further segment
			// throws.
			if (path.Count == 0)
				return this;
			string child = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, this.GetType()));
		}

		#endregion
		#region Operators

		/// <summary>
		/// Retorna el nombre de la instancia.
		/// </summary>
		public override string ToString()
		{
			// Formats with the current culture; a null Attribute gives an empty string.
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}", Attribute);
		}

		#endregion
	}

	public class SettingsTemplateElement : IWorkWithDevicesSettingsElement
	{
		#region References

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private bool m_TabsForParallelTransactions;
		private bool m_IsTabsForParallelTransactionsDefault;
		private WorkWithDevicesSettings m_Parent;
		private string m_InternalPath;

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="SettingsTemplateElement">SettingsTemplateElement</see>.
		/// </summary>
		public SettingsTemplateElement()
		{
			Initialize();
		}

		/// <summary>
		/// Inicializa esta instancia de la clase <see cref="SettingsTemplateElement">SettingsTemplateElement</see>.
		/// </summary>
		public void Initialize()
		{
			m_ElementName = "<Unknown>";
			m_XProperties = new Dictionary<string, object>();
			m_TabsForParallelTransactions = false;
			m_IsTabsForParallelTransactionsDefault = true;

		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Obtiene una referencia a la instancia del patrón WorkWithDevices de la que forma parte el objeto actual.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Jalnora.Patterns.WorkWithDevices.WorkWithDevicesSettings Settings
		{
			get { return ((IWorkWithDevicesSettingsElement)Parent).Settings; }
		}

		/// <summary>
		/// Obtiene o establece (internamente) el elemento contenedor de nivel superior.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public WorkWithDevicesSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		/// <summary>
		/// Gets the parent element.
		/// </summary>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Parent
		{
			get { return Parent; }
		}

		/// <summary>
		/// Gets the name of the element.
		/// </summary>
		/// <value>The name of the element.</value>
		internal string ElementName
		{
			get { return m_ElementName; }
		}

		/// <summary>
		/// Sets the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value.</param>
		public void SetPropertyValue(string name, object val)
		{
			m_XProperties[name] = val;
		}

		/// <summary>
		/// Tries to get the value of an x: property.
		/// </summary>
		/// <param name="name">The property name.</param>
		/// <param name="val">The value for the x: property.</param>
		/// <returns>True if the property was found.</returns>
		public bool TryGetPropertyValue(string name, out object val)
		{
			return m_XProperties.TryGetValue(name, out val);
		}

		/// <summary>
		/// Obtiene o establece la TabsForParallelTransactions.
		/// </summary>
		[System.ComponentModel.Category("Common")]
		[System.ComponentModel.Description("'Tabs For Parallel Transactions' Description")]
		[System.ComponentModel.DisplayName("Tabs For Parallel Transactions")]
		public bool TabsForParallelTransactions
		{
			get { return m_TabsForParallelTransactions; }
			set { m_TabsForParallelTransactions = value; m_IsTabsForParallelTransactionsDefault = false; }
		}


		#endregion
		#region Internal Properties

		/// <summary>
		/// Gets or sets the internal path in the source file.
		/// </summary>
		public string InternalPath
		{
			get { return m_InternalPath; }
			internal set { m_InternalPath = value; }
		}

		/// <summary>
		/// Reconstruye este objeto a partir del pattern instance element correspondiente. Este elemento se
		/// crea por el parser, y es muy útil para que puedan ser implementados los parsers de partes de
		/// la instancia</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..)
		/// </remarks>
		/// <param name="element">The original parser element.</param>
		internal void LoadFrom(PatternInstanceElement element)
		{
			// Dereferences element before the null check below, so a null element throws
			// NullReferenceException here rather than ArgumentNullException.
			InternalPath = element.InternalPath;
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Template")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be loaded from elements of type '{1}'", GetType().FullName, "Template"));
			}
			Initialize();
			m_ElementName = element.Name;
			// The value and its default flag are read separately so that an explicit false is
			// still written back on save.
			m_TabsForParallelTransactions = element.Attributes.GetPropertyValue<bool>("TabsForParallelTransactions");
			m_IsTabsForParallelTransactionsDefault = element.Attributes.IsPropertyDefault("TabsForParallelTransactions");
		}

		/// <summary>
		/// Guarda a este objeto en el pattern instance element especificado. Este elemento se entrega
		/// como parameter a los constructores de las clases que representan el diseñador.</summary>
		/// <remarks> Por <u>parte de la instancia</u> se entiende un objeto que representa la instancia
		/// de forma complete, o alguna parte de esta instancia (IWorkWithDevicesInstance, GridDataElement, EmptyTableElement, etc..). </remarks>
		/// <param name="element">The patterns designer element.</param>
		internal void SaveTo(PatternInstanceElement element)
		{
			if (element == null)
			{
				throw new ArgumentNullException("element");
			}
			if (element.Type != "Template")
			{
				throw new PatternInstanceException(string.Format("Objects of class '{0}' can only be saved to elements of type '{1}'", GetType().FullName, "Template"));
			}
			element.Initialize();
			element.Attributes.SilentSetPropertyValue("PatternInstanceElementIsSerializing", true);

			foreach (System.Collections.Generic.KeyValuePair<string, object> pair in m_XProperties)
				SaveAttribute(element, pair.Key, pair.Value, false);

			// The bool is boxed, so it is never null here; it is written whenever the flag is
			// non-default, including an explicit false.
			SaveAttribute(element, "TabsForParallelTransactions", m_TabsForParallelTransactions, m_IsTabsForParallelTransactionsDefault);

			InternalPath = element.InternalPath;
			element.Attributes.SilentResetProperty("PatternInstanceElementIsSerializing");
		}
		private void SaveAttribute(PatternInstanceElement element, string attName, object attValue, bool isAttDefault)
		{
			if (!isAttDefault && attValue != null)
			{
				element.Attributes.SilentSetPropertyValue(attName, attValue);
			}
		}

		/// <summary>
		/// Clona este objeto.
		/// </summary>
		/// <returns>The cloned object.</returns>
		public SettingsTemplateElement Clone()
		{
			SettingsTemplateElement newObject = new SettingsTemplateElement();
			// The property setter clears the default flag, so the clone always writes this value
			// on save, even when the source had the default.
			newObject.TabsForParallelTransactions = this.TabsForParallelTransactions;
			return newObject;
		}
		/// <summary>
		/// Creates a new object that is a copy of the current instance.
		/// </summary>
		/// <returns>
		/// A new object that is a copy of this instance.
		/// </returns>
		IWorkWithDevicesSettingsElement IWorkWithDevicesSettingsElement.Clone()
		{
			return Clone();
		}

		/// <summary>
		/// Obtiene un objecto del modelo X a partir de un path.
		/// </summary>
		internal object GetElement(List<string> path)
		{
			// Leaf element: an empty path resolves to this element, and any further segment
			// throws.
			if (path.Count == 0)
				return this;
			string child = path[0];

			throw new PatternInstanceException(string.Format("Child '{0}' not found in '{1}'.", child, this.GetType()));
		}

		#endregion
		#region Operators

		/// <summary>
		/// Retorna el nombre de la instancia.
		/// </summary>
		public override string ToString()
		{
			return ("Defaults");
		}

		#endregion
	}

	public class SettingsPlatformsElement : BaseCollection<SettingsPlatformElement>
	{
		#region References

		protected string m_ElementName;
		protected IDictionary<string, object> m_XProperties;
		private WorkWithDevicesSettings m_Parent;

		/// <summary>
		/// Inicializa una nueva instancia de la clase <see cref="SettingsPlatformsElement">SettingsPlatformsElement</see>.
		/// </summary>
		internal SettingsPlatformsElement()
		{
			Initialize();
		}

		/// <summary>
		/// Inicializa esta instancia de la clase <see cref="SettingsPlatformsElement">SettingsPlatformsElement</see>.
		/// </summary>
		private void Initialize()
		{
			m_ElementName = "<Unknown>";
			// Subscribed once, from the only constructor, so each added platform is reparented
			// exactly once per add.
			ItemAdded += Collection_ItemAdded;
		}

		/// <summary>
		/// Obtiene o establece el nombre.
		/// </summary>
		/// <value>The name.</value>
		internal string ElementName
		{
			get { return m_ElementName; }
			set { m_ElementName = value; }
		}

		#endregion
		#region Public Properties

		/// <summary>
		/// Obtiene o establece (internamente) el elemento contenedor de nivel superior.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public WorkWithDevicesSettings Parent
		{
			get { return m_Parent; }
			internal set { m_Parent = value; }
		}

		#endregion
		#region Protected Methods

		private void Collection_ItemAdded(object sender, CollectionItemEventArgs<SettingsPlatformElement> e)
		{
			// Parent has to be assigned before the first add; an add before that throws, and the
			// item has already gone into the collection by the time this event fires.
			if (Parent == null)
				throw new Jalnora.Packages.Patterns.PatternInstanceException("Parent of SettingsPlatformsElement must be set before adding elements.");
			// Items get the collection's owner, the settings object, as their parent, not this
			// collection, so they reach Settings directly.
			e.Data.Parent = Parent;
		}

		#endregion
		#region Public Methods

		public SettingsPlatformElement FindPlatform(string name)
		{
			// Name comparison uses string ==, so it is ordinal and case-sensitive; with duplicate
			// names the lookup depends on how Find picks a match, and a missing name depends on
			// what Find returns then.
			return Find(platformItem => platformItem.Name == name);
		}

		#endregion
		#region Operators


		/// <summary>
		/// Retrieve the string representation of the current object.
		/// </summary>
		public override string ToString()
		{
			return "Platforms";
		}

		#endregion
	}

	#endregion
}
