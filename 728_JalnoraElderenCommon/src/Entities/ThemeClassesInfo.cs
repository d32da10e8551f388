using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Entities
{
	/// <summary>
	/// Provides access to the ThemeClassesInfo object that stores information about
	/// the original theme classes names and their new fully qualified names, 
	/// after a move to a different theme.
	/// </summary>
	[KBEntityDescriptor("ThemeClassesInfo")]
	[Guid("2DD7A733-A0B2-4ec2-A29D-2D0FCA1BE1EC")]
	public sealed class ThemeClassesInfo : Entity
	{
		#region Constants

		/// <summary>
		/// Both accessors, PendingConversion and PendingThemeClassesReferencesConversion, read and
		/// write this same property.
		/// </summary>
		private const string PROP_PENDING_THEME_CLASSES_REFS_CONVERSION = "PendingThemeClassesRefsConversion";
		private const string PROP_THEME_CLASSES_REFS_CONVERSION_TIMESTAMP = "ThemeClassesRefsConversionTimestamp";
		private static System.Xml.Serialization.XmlSerializer s_XmlSerializer;
		private static readonly object s_Lock = new object();
		private const string THEME_CLASSES_INFO_GUID = "0EE79DE5-EB3C-4f7a-9467-C3DED44A2EAF";
		private static System.Xml.Serialization.XmlSerializerNamespaces s_Namespaces;
		#endregion

		#region Instance data
		/// <summary>
		/// Keyed "base.original", ignoring case, so "Form.Title" and "form.title" are the same
		/// entry.
		/// </summary>
		private readonly Dictionary<string, RenameMapping> m_RenameMap;
		#endregion

		#region Constructor

		private ThemeClassesInfo(Model owner)
			: base(owner, typeof(ThemeClassesInfo).GUID)
		{
			// Each instance gets this fixed name; GetInstance also gives it a fixed Guid so a KB
			// holds one of these.
			Name = "ThemeClassesRenameMapping";
			m_RenameMap = new Dictionary<string, RenameMapping>(StringComparer.InvariantCultureIgnoreCase);
		}
		#endregion

		#region Accessors
		
		// Indicate if the model has already been pondered for automatic refactoring of 
		// the application theme classes name to qualified names in various areas, 
		// HTML wires, Themes settings, style sheets, etc. That is moving from Use Default Theme to e.g. Orchestra.Main
		internal bool PendingConversion 
		{ 
			get { return GetPropertyValue<bool>(PROP_PENDING_THEME_CLASSES_REFS_CONVERSION); }
			set { SetPropertyValue(PROP_PENDING_THEME_CLASSES_REFS_CONVERSION, value); }
		}

		internal DateTime ConversionTimestamp
		{
			get
			{
				DateTime value = GetPropertyValue<DateTime>(PROP_THEME_CLASSES_REFS_CONVERSION_TIMESTAMP);
				// MinValue is the default value, meaning no timestamp was ever set, so the
				// entity's own Timestamp is returned.
				if (value == DateTime.MinValue)
				{
					return this.Timestamp;
				}
				else
				{
					return value;
				}
			}
			// Stored as UTC so values written from different time zones compare consistently.
			set { SetPropertyValue(PROP_THEME_CLASSES_REFS_CONVERSION_TIMESTAMP, value.ToUniversalTime()); }
		}

		public void AddClassRename(string baseClassName, string originalName, string newName)
		{
			string key = GetKey(baseClassName, originalName);

			// The first mapping for a key wins; later calls with the same key neither replace it
			// nor mark the entity dirty.
			if (!m_RenameMap.ContainsKey(key))
			{
				m_RenameMap[GetKey(baseClassName, originalName)] = new RenameMapping(originalName, baseClassName, newName);
				Dirty = true;
			}
		}

		public string GetNewClassName(string baseClassName, string originalName)
		{
			RenameMapping mapping;
			if (m_RenameMap.TryGetValue(GetKey(baseClassName, originalName), out mapping))
			{
				return mapping.NewName;
			}
			// Falls back to a key made of the original name alone; DeserializeData stores mappings
			// without a base class under that kind of key.
			if (m_RenameMap.TryGetValue(originalName, out mapping))
			{
				return mapping.NewName;
			}
			return null;
		}

		public bool PendingThemeClassesReferencesConversion { 
			get { return GetPropertyValue<bool>(PROP_PENDING_THEME_CLASSES_REFS_CONVERSION); }
			set { SetPropertyValue(PROP_PENDING_THEME_CLASSES_REFS_CONVERSION, value); }
		}
		#endregion

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			// After moving from Use Default Theme to a 3rd party one, we iterate the KB's
			// web and mobile panels to replace all variations of the previous classes names
			// by those of the new theme. This flag remembers whether we have done it before,
			// so we don't try to do it again when the KB is reopened.
			propDefinition.AddDefinition(PROP_PENDING_THEME_CLASSES_REFS_CONVERSION, typeof(bool), false);
			propDefinition.AddDefinition(PROP_THEME_CLASSES_REFS_CONVERSION_TIMESTAMP, typeof(DateTime), DateTime.MinValue);
		}

		protected override void OnPropertyValueChanged(PropertyValueChangedArgs args)
		{
			base.OnPropertyValueChanged(args);
			// Any property change, including the pending flag and timestamp, marks the entity
			// dirty so it is saved.
			Dirty = true;
		}

		private static string GetKey (string baseClassName, string className)
		{
			// With a null base class, the key is ".name", which differs from the plain-name key
			// used when loading.
			return baseClassName + "."+ className;
		}

		#region Serialization/deserialization
		protected override byte[] SerializeData()
		{
			XmlSerializer serializer = GetXmlSerializer();
			StringBuilder sb = new StringBuilder();
			System.Xml.XmlWriterSettings settings = new System.Xml.XmlWriterSettings();
			settings.Indent = true;
			settings.IndentChars = "\t";
			settings.NewLineChars = Environment.NewLine;
			settings.OmitXmlDeclaration = true;

			using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb, settings))
			{
				RenameMapList list = new RenameMapList(m_RenameMap.Values);
				serializer.Serialize(writer, list, s_Namespaces);
				// The writer has not been disposed yet, so its buffered output may not all be in
				// sb when this is read.
				return Encoding.UTF8.GetBytes(sb.ToString());
			}
		}

		protected override void DeserializeData(byte[] data)
		{
			// A null string means no stored data, so the map stays empty.
			string serializedVal = Jalnora.Common.Helpers.Convert.ToString(data, this);
			if (serializedVal != null)
			{
				XmlSerializer serializer = GetXmlSerializer();
				using (StringReader reader = new StringReader(serializedVal))
				{
					RenameMapList list = serializer.Deserialize(reader) as RenameMapList;
					foreach(RenameMapping mapping in list)
					{
						// Rebuilds the same "base.original" keys that AddClassRename uses; if two
						// mappings have the same key, the last one read wins.
						string key = (!string.IsNullOrEmpty(mapping.BaseClassName) ? mapping.BaseClassName + "." + mapping.OriginalName : mapping.OriginalName);
						m_RenameMap[key] = mapping;
					}
				}
			}
		}
		#endregion

		#region Deserialization / instantiation

		/// <summary>
		/// Gets or creates the ThemeClassesInfo object associated to a KB. 
		/// Returns an existing object (an entity) if it exists or creates a new one if this is the first time this method is called on the KB. 
		/// The access is locked since this is a critical resource.
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public static ThemeClassesInfo GetInstance(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			// The model caches the instance under the GUID string. This first read takes no lock;
			// the lock is taken only when the instance is absent.
			ThemeClassesInfo result = model.GetPropertyValue<ThemeClassesInfo>(THEME_CLASSES_INFO_GUID);

			if (result == null)
			{
				lock (s_Lock)
				{
					// Try again in case the object was already loaded / created.
					result = model.GetPropertyValue<ThemeClassesInfo>(THEME_CLASSES_INFO_GUID);

					if (result != null)
					{
						return result;
					}

					Guid themeObjGuid = new Guid(THEME_CLASSES_INFO_GUID);
					Entity absObj = model.Objects.GetEntity(themeObjGuid);
					if (absObj != null)
					{
						// An existing stored entity is copied into a new typed instance, then its
						// XML is deserialized into the map.
						result = new ThemeClassesInfo(model);
						Entity.LoadFrom(result, absObj);
						result.EnsureDeserialization();
					}
					else
					{
						// KB does not have the object, need to create a new one 
						result = new ThemeClassesInfo(model);
						result.Guid = themeObjGuid; // a common guid so there's only one instance of this object in a KB.
						result.Save(); // we eagerly save this object so that an instance exists in the KB right away and tools can incrementally work on it

						// do not dirty kb / o
						result.Mode = Mode.UpToDate;
					}

					// Cached with SilentSetPropertyValue, so the next GetInstance call returns the
					// instance without locking.
					model.SilentSetPropertyValue(THEME_CLASSES_INFO_GUID, result);
				}
			}

			return result;
		}

		private static System.Xml.Serialization.XmlSerializer GetXmlSerializer()
		{
			// Initialization is lazy and unlocked, so concurrent first calls may each build a
			// serializer; the last one assigned stays.
			if (s_XmlSerializer == null)
			{
				s_Namespaces = new XmlSerializerNamespaces();
				// An empty prefix and empty namespace stop the default xsi/xsd declarations from
				// being written.
				s_Namespaces.Add(""/*empty prefix -the default namespace*/, "");
				s_XmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof (RenameMapList), new Type[] {typeof (RenameMapping)});
			}
			return s_XmlSerializer;
		}
		#endregion

	}
}
