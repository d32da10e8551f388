/*
 * Describes one data store of a model: its category, a numeric DBMS identifier and a DBMS-specific
 * property set. Setting Dbms does most of the work: for the default category it can rewrite the
 * model's DataSource, it rebuilds the property object from the factory definition while carrying
 * old values over, and it can raise DataStoreChanged. ModelPropertyChanged pulls the identifier
 * back from the model when DataSource changes, so the two stay in step. Serialize and Deserialize
 * round-trip the DBMS, category id and properties as XML, and Icon caches an icon keyed on the
 * current DBMS.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Common;
using Jalnora.Common.Controls;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Properties;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	[TypeDescriptionProvider(typeof(ExtenderTypeDescriptionProvider<GxDataStore>))]
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "DataStore")]
	public class GxDataStore : IExtendsProperties, IDescriptive, IDescriptive2
	{
		/// <summary>
		/// Reacts when DataSource changed directly or is listed among the affected properties. User
		/// categories are left alone, and nothing happens when the model's identifier already
		/// equals the stored one.
		/// </summary>
		internal void ModelPropertyChanged(PropertyValueChangedArgs e)
		{
			if (e.Name == "DataSource" || (e.PropertiesAffected != null && e.PropertiesAffected.Contains<string>("DataSource")))
			{
				Jalnora.Elderen.Common.CustomTypes.DbmsCustomType customType = Jalnora.Elderen.Common.Properties.MODEL.GetDataSource(Model);
				if (!Category.IsUser && customType != null && customType.Identifier != m_DBMS)
				{
					Dbms = customType.Identifier;
					OnDataStoreChanged();
				}
			}
		}
		
		public event EventHandler DataStoreChanged;
		
		private void OnDataStoreChanged()
		{
			if (this.DataStoreChanged != null)
				this.DataStoreChanged(this, System.EventArgs.Empty);
		}

		[Browsable(false)]
		[IgnoreModelIniGeneration]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false, Name = "Name")]
		public Objects.DataStoreCategory Category { get; set; }
		
		[Browsable(false)]
		[IgnoreModelIniGeneration]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false, Name = "Guid")]
		public Guid CategoryGuid { get { return Category.Guid; } }
	

		private int m_DBMS;
		private string m_FriendlyName;

		/// <summary>
		/// DBMS identifiers (the values of Dbms) that callers compare against.
		/// </summary>
		public static class DBMS
		{
			public const int PostgreSQL = 15;
			// Made for this build; nothing in the tree gives the SQL Azure identifier.
			public const int SQLAzure = 23;
		}

		/// <summary>
		/// Holds the model only through a weak reference, so the data store does not keep the model
		/// alive.
		/// </summary>
		public GxDataStore(KBModel model)
		{
			m_Model = new WeakReference<KBModel>(model);
		}

		[Browsable(false)]
		[Jalnora.Common.Helpers.Kmw.KmwElement]
		public int Dbms
		{
			get { return m_DBMS; }
			set
			{
				m_DBMS = value;
				// For the default category the model's DataSource follows this value, but only
				// when a DataSource is already set and a definition exists for the new identifier.
				if (Category.IsDefault)
				{
					DbmsCustomType customType = (DbmsCustomType)Model["DataSource"];
					if (customType != null && customType.Identifier != value)
					{
						customType = new DbmsCustomType();
						Jalnora.Elderen.Common.ModelParts.DataStoreDefinition definition = Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetDataStoreDefinition(value);
						if (definition != null)
						{
							customType.Definition = definition;
							Model["DataSource"] = customType;
						}
					}
				}

				// The factory also yields the friendly name that Description returns. When it has
				// no definition for the identifier, the previous property object stays in place.
				PropDefinitionCollection propertyDefinition = Jalnora.Elderen.Common.ModelParts.DataStoreDefinitionFactory.GetDataStoreDefinition(m_DBMS, out string className, out m_FriendlyName);
				if (propertyDefinition != null)
				{
					string propertyValues = null;
					// Old values are captured and the handler detached before replacement, so the
					// values can be reapplied to the new set and the discarded object no longer
					// triggers DataStoreChanged.
					if (m_Properties != null) // Save Old Property Values
					{
						propertyValues = m_Properties.SerializeToXml();
						m_Properties.PropertyValueChanged -= new PropertyValueChangedHandler(m_Properties_PropertyValueChanged);
					}
					m_Properties = new PropertiesObject(propertyDefinition);
					// The new set gets the current model before the change handler is attached.
					m_Properties.SilentSetPropertyValue("Model", Model);
					m_Properties.PropertyValueChanged += new PropertyValueChangedHandler(m_Properties_PropertyValueChanged);
					if (propertyValues != null)
						m_Properties.DeserializeFromXml(propertyValues);
				}
				if (!Category.IsDefault)
					OnDataStoreChanged();
			}
		}

		void m_Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			OnDataStoreChanged();
		}

		public void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("DataStore");
			writer.WriteAttributeString("DBMS", Dbms.ToString());
			writer.WriteAttributeString("Category", Category.Id.ToString());
			// An empty Properties element keeps the output shape the same when no property set
			// exists.
			if (m_Properties == null)
			{
				writer.WriteStartElement("Properties");
				writer.WriteEndElement();
			}
			else
				writer.WriteRaw(m_Properties.SerializeToXml());

			writer.WriteEndElement();
		}

		/// <summary>
		/// Resets the DBMS, then for the default category takes it from the model's DataSource.
		/// When that yields 0 (other categories, or no DataSource), it parses the DBMS attribute,
		/// which throws if the attribute is missing or not an integer. Example: a default store
		/// whose model DataSource has identifier 15 ignores an attribute of 3. Because Dbms goes
		/// through its setter, the property object is rebuilt for that DBMS before the saved
		/// Properties element is read into it.
		/// </summary>
		public void Deserialize(XmlNode node, Objects.DataStoreCategory category)
		{
			Category = category;
			m_DBMS = 0;
			if (Category.IsDefault)
			{
				DbmsCustomType ds = Jalnora.Elderen.Common.Properties.MODEL.GetDataSource(Model);
				Dbms = (ds != null) ? ds.Identifier : 0;
			}
			if (Dbms == 0)
				Dbms = int.Parse(node.Attributes["DBMS"].Value);

			if (m_Properties != null)
			{
				XmlNode propertiesNode = node.SelectSingleNode("Properties");
				m_Properties.DeserializeFromXml(propertiesNode.OuterXml);
			}
		}

		#region IPropertiesExtender Members

		[Browsable(false)]
		public KBModel Model
		{
			get { return m_Model.GetTarget(); }
		}
		[Browsable(false)]
		[Jalnora.Common.Helpers.Kmw.KmwElement(UseElementRoot = false)]
		[IgnoreModelIniGeneration]
		public PropertiesObject Properties
		{
			get { return (PropertiesObject)GetPropertiesExtender(); }
		}

		/// <summary>
		/// Re-injects the current model on each call before handing the object out. Returns null
		/// while no DBMS definition has produced a property set.
		/// </summary>
		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			if (m_Properties != null) { m_Properties.SilentSetPropertyValue("Model", Model); }
			return m_Properties;
		}

		#endregion

		#region Operations

		/// <summary>
		/// A Dbms entry, converted from text by the DbmsCustomType converter, replaces the property
		/// set at once. All other entries are applied together afterwards, so they land on the set
		/// for the new DBMS whatever their position. Requires an existing property set.
		/// </summary>
		internal void SetProperties(PropertiesProperty[] propertiesProperty)
		{
			List<StringProperty> propList = new List<StringProperty>();

			foreach (PropertiesProperty prop in propertiesProperty)
			{
				if (prop.Name == "Dbms")
				{
					Jalnora.Elderen.Common.CustomTypes.DbmsCustomType customType = System.ComponentModel.TypeDescriptor.GetConverter(typeof(Jalnora.Elderen.Common.CustomTypes.DbmsCustomType)).ConvertFromString(prop.Value) as Jalnora.Elderen.Common.CustomTypes.DbmsCustomType;
					if (customType != null)
						Dbms = customType.Identifier;
				}
				else
					propList.Add(new StringProperty(prop.Name, prop.Value));
			}

			m_Properties.DeserializeFromXml(propList);
		}

		#endregion

		#region IDescriptive Members

		public string Type
		{
			get { return "DataStore"; }
		}

		public string Description
		{
			get { return m_FriendlyName; }
		}

		bool IDescriptive.IsReadOnly
		{
			get
			{
				// Read-only when the KB version is frozen or the design model's multiuser state is
				// CopyModel.
				return Model.KBVersion.IsFrozen ||
					Udm.Framework.Multiuser.KBStateManager.GetCurrentState(Model.KB.Location, Model.GetDesignModel().Id) == "CopyModel";
			}
		}

		#endregion

		#region ToString


		/// <summary>
		/// Category name plus the DBMS friendly name; a category named Main with no definition for
		/// its DBMS gives "Main ()".
		/// </summary>
		public override string ToString()
		{
			Jalnora.Elderen.Common.ModelParts.DataStoreDefinition definition = Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetDataStoreDefinition(this.Dbms);
			string text = (definition != null) ? definition.FriendlyName : string.Empty;
			return Category.Name + " (" + text + ")";
		}

		#endregion

		#region IDescriptive2 Members

		bool IDescriptive2.IsContentPropertyReadOnly(System.ComponentModel.PropertyDescriptor pd)
		{
			// Delegates the per-property decision to the model's DataStoresPart.
			return this.Model.Parts.Get<DataStoresPart>().IsPropertyReadOnly(this, pd as PropertySpecDescriptor);
		}

		#endregion

		#region ICore Members
		/// <summary>
		/// Identifier the cached icon was built for; -1 forces a build on first access.
		/// </summary>
		private int m_DataStoreIcon = -1;
		private WeakReference<KBModel> m_Model;
		private PropertiesObject m_Properties;
		private Icon m_Icon;

		[Browsable(false)]
		public Icon Icon
		{
			get
			{
				// Rebuilt only when missing or when Dbms changed since the last build.
				if (m_Icon == null || this.Dbms != m_DataStoreIcon)
				{
					m_Icon = GetIcon(this.Dbms); 
					m_DataStoreIcon = this.Dbms;
					// Non-user categories get a double-width icon: the DBMS icon in the left half
					// and ReorgGenIco in the right half, both placed using screen-DPI scaling.
					if (!Category.IsUser)
					{
						using (Bitmap bitmap = new Bitmap(ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(16)))
						{
							using (Graphics g = System.Drawing.Graphics.FromImage(bitmap))
							{
								g.DrawIcon(m_Icon, 0, 0);
								g.DrawIcon(Jalnora.Elderen.Common.Resources.Images.ReorgGenIco, ScreenDPI.ScaleWidth(16), 0);
								m_Icon = bitmap.ToIcon(Jalnora.Common.Helpers.GDI.GdiHelper.TransformOptions.Center | Jalnora.Common.Helpers.GDI.GdiHelper.TransformOptions.Stretch);
							}
						}
					}
				}
				return m_Icon;
			}
		}

		/// <summary>
		/// Identifier 0 gives the warning icon and a known definition gives its named resource or
		/// the generic DataStores icon. An unknown identifier gives the error icon.
		/// </summary>
		public static Icon GetIcon(int datastore)
		{
			if (datastore == 0)
			{
				return Images.StatusWarning;
			}
			Jalnora.Elderen.Common.ModelParts.DataStoreDefinition definition = Jalnora.Elderen.Common.ModelParts.ModelDefinitionsManager.GetDataStoreDefinition(datastore);
			if (definition != null)
			{
				if (definition.Icon != null)
				{
					return (Icon)Images.ResourceManager.GetObject(definition.Icon);
				}
				return (Icon)Images.ResourceManager.GetObject("DataStores");
			}
			return Jalnora.Elderen.Common.Resources.Images.StatusError;
		}
		#endregion
	}
}
