using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using System.Xml;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using Jalnora.Architecture.Common.Objects;
using System.IO;

namespace Jalnora.Aldanix.Diagram
{
	/// <summary>
	/// An extension of <see cref="PropertiesObject"/> that adds persistence = save in a string cache, deserilize only if necessary <seealso cref="EnsureDeserialization"/>.
	/// Adds copy mechanism. Notes on Copy: "clone" has shallow semantics and is implemented in base class, copy has deep semantics.
	/// </summary>
	[Serializable]
	public class PropertiesObjectEx : PropertiesObject
	{
		private const string KEY_PROPERTIES = "Properties";
		/// <summary>
		/// Serialized property XML waiting to be loaded; null once the properties are live or were
		/// never cached.
		/// </summary>
		string m_PropertiesCache;

		public PropertiesObjectEx()
		{
		}

		public PropertiesObjectEx(PropDefinitionCollection propDefinitionCollection) : base(propDefinitionCollection)
		{
		}

		public PropertiesObjectEx(object owner, PropDefinitionCollection propDefinitionCollection) : base(owner, propDefinitionCollection)
		{
		}

		public PropertiesObjectEx(Type extendedType) : base(extendedType)
		{
		}

		#region ctor serialization support

		/// <summary>
		/// Only the cached string is read here; properties stay unparsed until
		/// EnsureDeserialization or Copy needs them.
		/// </summary>
		protected PropertiesObjectEx(SerializationInfo information, StreamingContext context)
		{
			m_PropertiesCache = information.GetString(KEY_PROPERTIES);
		}
		#endregion

		/// <summary>
		/// Extensibility point. 
		/// </summary>
		/// <returns></returns>
		public virtual IEnumerable<EntityReferenceTo> GetReferences()
		{
			//for each property
			foreach (Property prop in this.Properties)
			{
				//can only retrieve references from objects implementing this interface
				IHasEntityReferences refs = prop.Value as IHasEntityReferences;
				if (refs != null)
				{
					//return them all.
					foreach (EntityReferenceTo eref in refs.GetReferences(prop.Context))
						yield return eref;
				}
			}
		}
		public virtual PropertiesObjectEx Copy(CopyDictionary env)
		{
			//new obj to return
			if (env.ContainsKey(this))
				return env[this];
			PropertiesObjectEx newObj = (PropertiesObjectEx)Activator.CreateInstance(this.GetType());
			// A pending cache is handed to the copy as is, so the copy also defers parsing and
			// both share one immutable string.
			if (m_PropertiesCache != null)
				//during diagram clone, not all objects are deserialized. copy cache to save perf and memory
				newObj.m_PropertiesCache = m_PropertiesCache;
			else
			{
				//because this extension of PropertiesObject is serializable based, we can use serialization to do deep copy.
				StringBuilder sb = new StringBuilder();
				using (XmlWriter writer = new XmlTextWriter(new StringWriter(sb)))
				{
					SerializeToXml<StringStorage>(writer);
				}
				// Model is set on the copy before deserializing so the model is shared rather than
				// deep-copied a second time.
				if (this["Model"] != null)
				{
					//during diagram clone operation the Model object is copied properly. to avoid double copy we assing this object before deserialization, so it
					//doesn't reach the serialized info created above.
					//we could not do this only for the diagram, because some shapes and in particular the Event links does have references to other objecs (correlated events) in the model
					newObj["Model"] = this["Model"];
				}
				// Serializing and re-reading the XML gives the copy its own property values, which
				// is what makes Copy deep rather than shallow.
				newObj.DeserializeFromXml<StringStorage>(sb.ToString());
			}
			// Registering the copy lets later requests for the same source return this instance,
			// so shared objects are copied once.
			env[this] = newObj;
			return newObj;
		}

		/// <summary>
		/// Called after copy of all objects is completed. Extensibility point.
		/// </summary>
		/// <param name="env"></param>
		/// <param name="newObj"></param>
		public virtual void CopyDelayed(CopyDictionary env, PropertiesObjectEx newObj)
		{

		}

		/// <summary>
		/// Deserialize properties if it wasn't deserialized yet.
		/// </summary>
		public virtual void EnsureDeserialization()
		{
			if (m_PropertiesCache != null)
			{
				this.DeserializeFromXml<StringStorage>(m_PropertiesCache);
				// Clearing the cache makes later calls no-ops and stops GetObjectData or Copy from
				// using stale text once properties can change.
				m_PropertiesCache = null;
			}
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// An unparsed object is written back with its cached text unchanged, avoiding a parse
			// just to serialize again.
			string serStr = m_PropertiesCache;
			if (serStr == null)
			{
				StringBuilder sb = new StringBuilder();
				using (XmlWriter writer = new XmlTextWriter(new StringWriter(sb)))
					SerializeToXml<KMString>(writer);

				serStr = sb.ToString();
			}

			info.AddValue(KEY_PROPERTIES, serStr);
		}
	}
}
