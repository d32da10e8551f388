/*
 * ObjectInterface holds the saved interface record of a KB object. The record has the entity keys
 * its signature, public methods and structured types depend on, plus an XML of chosen dynamic
 * properties. The record is stored as one byte blob through Entity.SaveEntityIndependentOutput and
 * LoadEntityIndependentOutput with the ids 400 and 0. The blob's text is the dependencies XML, the
 * "@#@" separator, then the properties XML. Parsing is lazy: ProcessData splits the blob on first
 * access, and Dependencies turns the XML into keys once. HaveDynamicPropertiesChanged compares
 * saved and current properties and rewrites the record on a difference. ObjectInterfaceCache keeps
 * one loaded instance per key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Udm.Framework;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Helpers
{
	/// <summary>
	/// Memoizes ObjectInterface.Load by entity key. The first instance loaded for a key is returned
	/// on every later call, even when it was built empty.
	/// </summary>
	internal class ObjectInterfaceCache
	{
		readonly IDictionary<EntityKey, ObjectInterface> m_InterfaceCache;
		public ObjectInterfaceCache()
		{
			m_InterfaceCache = new Dictionary<EntityKey, ObjectInterface>();
		}

		public ObjectInterface LoadObjectInterface(KBModel model, EntityKey objKey)
		{
			if (!m_InterfaceCache.TryGetValue(objKey, out ObjectInterface objInterfaceInDb))
			{
				objInterfaceInDb = ObjectInterface.Load(model, objKey);
				m_InterfaceCache.Add(objKey, objInterfaceInDb);
			}
			return objInterfaceInDb;
		}
		public ObjectInterface LoadObjectInterface(KBObject obj)
		{
			if (!m_InterfaceCache.TryGetValue(obj.Key, out ObjectInterface objInterfaceInDb))
			{
				objInterfaceInDb = ObjectInterface.Load(obj);
				m_InterfaceCache.Add(obj.Key, objInterfaceInDb);
			}
			return objInterfaceInDb;
		}
	}
	public class ObjectInterface :IEnumerable<EntityKey>
	{
		readonly KBModel m_Model;
		readonly KBObjectReference m_ObjRef;
		byte[] m_Data;
		string m_DependenciesXml;
		string m_PropertiesXml;
		IList<EntityKey> m_Dependencies;
		/// <summary>
		/// Separates the dependencies XML from the properties XML inside the stored blob.
		/// </summary>
		const string KEYS_PROPS_SEPARATOR = "@#@";

		public ObjectInterface(KBModel model, EntityKey objKey, DateTime timestamp, byte[] data)
		{
			m_Model = model;
			m_ObjRef = new KBObjectReference(objKey);
			Timestamp = timestamp;
			m_Data = data;
		}

		public ObjectInterface(KBObject obj, DateTime timestamp, byte[] data)
		{
			m_Model = obj.Model;
			m_ObjRef = new KBObjectReference(obj);
			Timestamp = timestamp;
			m_Data = data;
		}

		public DateTime Timestamp { get; private set; }

		IList<EntityKey> Dependencies
		{
			get
			{
				if (m_Dependencies == null)
				{
					string dependencesXml = DependenciesXml;
					// An empty string means no stored data or an empty dependencies section.
					// Either way the list is empty.
					if (dependencesXml == "")
						m_Dependencies = Array.Empty<EntityKey>();
					else
					{
						ITypeDescriptorContext context = new TypeDescriptorContext(null, m_Model);
						m_Dependencies = EntityKeyListConverter.ConvertFromString(dependencesXml, context).ToList();
					}
					// The XML is dropped once parsed. SaveOutput then sees an empty string and
					// rebuilds the XML from m_Dependencies.
					m_DependenciesXml= null;
				}
				return m_Dependencies;
			}
		}

		private string DependenciesXml
		{
			get
			{
				if (m_DependenciesXml == null)
					ProcessData();
				return m_DependenciesXml;
			}
		}
		private string PropertiesXml
		{
			get
			{
				if (m_PropertiesXml == null)
					ProcessData();
				return m_PropertiesXml;
			}
		}

		/// <summary>
		/// Splits the raw blob at the first separator. For example,
		/// "&lt;d/&gt;@#@&lt;Properties/&gt;" gives "&lt;d/&gt;" as the dependencies and
		/// "&lt;Properties/&gt;" as the properties. m_Data is cleared at the end, so the split
		/// happens only once per loaded blob.
		/// </summary>
		private void ProcessData()
		{
			if (m_Data == null)
			{
				m_DependenciesXml = "";
				m_PropertiesXml = "";
			}
			else
			{
				string xmlPhrase = Jalnora.Common.Helpers.Convert.ToString(m_Data);
				int posKeyMetaDataPhrase = xmlPhrase.IndexOf(KEYS_PROPS_SEPARATOR);
				if (posKeyMetaDataPhrase == -1)
				{
					m_DependenciesXml = xmlPhrase;
					// Blobs without the separator hold only dependencies. A properties XML that
					// was already set is kept.
					if (m_PropertiesXml == null)
						m_PropertiesXml = "";
				}
				else
				{
					m_DependenciesXml = xmlPhrase.Substring(0, posKeyMetaDataPhrase);
					// A non-empty properties XML set earlier, as SaveObjectInterfaceTimestamp
					// does, takes precedence over the stored one.
					if (string.IsNullOrEmpty(m_PropertiesXml))
						m_PropertiesXml = xmlPhrase.Substring(posKeyMetaDataPhrase + KEYS_PROPS_SEPARATOR.Length);
				}
			}
			m_Data = null;
		}


		public IEnumerator<EntityKey> GetEnumerator()
		{
			return Dependencies.GetEnumerator();
		}
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		/// <summary>
		/// Returns false for keys with no call interface. On a difference it moves Timestamp to
		/// timestampCheck and saves the current properties with the existing dependencies.
		/// </summary>
		public bool HaveDynamicPropertiesChanged(DateTime timestampCheck)
		{
			if (!m_ObjRef.EntityKey.HasCallInterface())
				return false;

			var currentObj = m_ObjRef.GetKBObject(m_Model, true);
			var currentDynProps = GetInterfaceDynamicProperties(currentObj).ToDictionary(p => p.Key, p => p.Value);
			var savedDynProps = DeserializeProperties();
			if (CheckPropertiesChanges(currentObj, savedDynProps, currentDynProps))
			{
				Timestamp = timestampCheck;
				SaveOutput(SerializeProperties(currentDynProps));
				return true;
			}
			return false;
		}
		private static bool CheckPropertiesChanges(KBObject obj, IDictionary<string, string> savedDynProps, Dictionary<string, string> currentDynProps)
		{
			// No saved properties, or a different count, counts as changed. This includes records
			// saved before any properties were stored.
			if (savedDynProps == null || savedDynProps.Count != currentDynProps.Count)
			{
				TraceManager.Debug($"{obj?.GetFullName() ?? "<null object>"} has dynamic properties differences.{Environment.NewLine}" +
					$"savedDynProps:{string.Join(", ", savedDynProps?.Keys ?? Enumerable.Empty<string>())}{Environment.NewLine}currentDynProps:{string.Join(", ", currentDynProps.Keys)}");
				return true;
			}

			// With equal counts, each current key must exist in the saved set with an identical
			// string value.
			foreach (var kvp in currentDynProps)
			{
				if (!savedDynProps.TryGetValue(kvp.Key, out string value) || value != kvp.Value)
				{
					TraceManager.DebugF($"{obj?.GetFullName() ?? "<null object>"} property: '{kvp.Key}' currentValue: '{kvp.Value}' savedValue: '{value}'");
					return true;
				}
			}
			return false;
		}
		private IDictionary<string, string> DeserializeProperties()
		{
			// Null here makes CheckPropertiesChanges report a change.
			if (string.IsNullOrEmpty(PropertiesXml))
				return null;

			Dictionary<string, string> result = new Dictionary<string, string>();
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(PropertiesXml);
			foreach (XmlNode n in doc.DocumentElement.ChildNodes)
			{
				// Each child element of the root becomes one entry. Add throws if two children
				// share a name.
				result.Add(n.Name, n.InnerText);
			}
			return result;
		}

		/// <summary>
		/// Returns nothing for null. Otherwise the qualified name always comes first, followed by
		/// the type-specific property values as strings.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, string>> GetInterfaceDynamicProperties(KBObject obj)
		{
			if (obj == null) yield break;

			yield return new KeyValuePair<string, string>("FullyQualifiedName", obj.GetSignificantQualifiedNameString());

			foreach (var name in GetFromPropertiesObject(obj))
				yield return new KeyValuePair<string, string>(name, obj.GetPropertyValueString(name));
		}

		private static IEnumerable<string> GetFromPropertiesObject(KBObject obj)
		{
			// Included for every object type. The other names depend on the type, and types other
			// than transactions, web panels and procedures add none.
			yield return "ObjectVisibility";

			var type = obj.Type;
			if (type == ObjClass.Transaction)
			{
				yield return "idISBUSINESSCOMPONENT";
				yield return "USE_ENCRYPTION";
				yield return "IntegratedSecurityLevel";
			}
			else if (type == ObjClass.WebPanel)
			{
				// Web panels include USE_ENCRYPTION only when not a prompt, and procedures only
				// when CALL_PROTOCOL is "HTTP".
				if (!obj.GetPropertyValue<bool>("IsPrompt"))
					yield return "USE_ENCRYPTION";
				yield return "IntegratedSecurityLevel";
			}
			else if (type == ObjClass.Procedure)
			{
				if (obj.GetPropertyValue<string>("CALL_PROTOCOL") == "HTTP")
					yield return "USE_ENCRYPTION";
				yield return "IntegratedSecurityLevel";
			}
		}

		void SaveOutput(string propertiesXml)
		{
			string dependencesXml = DependenciesXml;
			// After Dependencies has been read, the XML has been cleared, so it is rebuilt from
			// the key list before saving.
			if (string.IsNullOrEmpty(dependencesXml) && m_Dependencies != null)
			{
				ITypeDescriptorContext context = new TypeDescriptorContext(null, m_Model);
				dependencesXml = EntityKeyListConverter.ConvertToString(m_Dependencies, context);
			}
			m_PropertiesXml = propertiesXml;
			var data = Jalnora.Common.Helpers.Convert.ToByteArray(dependencesXml + KEYS_PROPS_SEPARATOR + m_PropertiesXml);
			// Uses the same 400 and 0 ids that Load reads from, so saved records are found again.
			Entity.SaveEntityIndependentOutput(m_Model.GetDesignModel(), m_ObjRef.EntityKey, 400, 0, Timestamp, data);
		}
		/// <summary>
		/// Writes a Properties root with one child per pair, using the key as the element name and
		/// the value as its text. DeserializeProperties reads this format back.
		/// </summary>
		public static string SerializeProperties(IEnumerable<KeyValuePair<string, string>> properties)
		{
			using (StringWriter swriter = new StringWriter())
			{
				using (XmlWriter writer = XmlWriter.Create(swriter))
				{
					writer.WriteStartDocument();
						writer.WriteStartElement("Properties");
							foreach (var prop in properties)
							{
								writer.WriteElementString(prop.Key, prop.Value);
							}
						writer.WriteEndElement();
					writer.WriteEndDocument();
				}
				return swriter.ToString();
			}
		}

		/// <summary>
		/// Builds a fresh record from the object's current state and its own timestamp, then saves
		/// it at once.
		/// </summary>
		public static ObjectInterface SaveObjectInterfaceTimestamp(KBObject obj)
		{
			string propsXml = SerializeProperties(GetInterfaceDynamicProperties(obj));
			var objInterface = new ObjectInterface(obj.Model, obj.Key, obj.Timestamp, null)
			{
				m_Dependencies = GetInterfaceDependencies(obj).ToList(),
				m_PropertiesXml = propsXml
			};
			objInterface.SaveOutput(propsXml);
			return objInterface;
		}
		/// <summary>
		/// Concatenates the keys from whichever of the three interfaces the object implements.
		/// Duplicates are not removed, and a null or non-implementing object yields none.
		/// </summary>
		private static IEnumerable<EntityKey> GetInterfaceDependencies(KBObject obj)
		{
			if (obj is ICallableInfo ci)
			{
				foreach (EntityKey key in ci.GetSignatureDependencies())
					yield return key;
			}
			if (obj is IPublicMethodsInfo pmi)
			{
				foreach (EntityKey key in pmi.GetPublicMethodDependencies())
					yield return key;
			}
			if (obj is IStructuredTypeInfoContainer sti)
			{
				foreach (EntityKey key in sti.GetStructuredTypesDependencies())
					yield return key;
			}
		}

		public static ObjectInterface Load(KBModel model, EntityKey objKey, bool initializeDependenciesIfNew = false)
		{
			ObjectInterface objInterface = null;
			// A stored record wins. Otherwise an empty record is built from the object, or from
			// the key alone when the object no longer exists.
			if (Entity.LoadEntityIndependentOutput(model, objKey, 400, 0, out DateTime ts, out byte[] data))
				objInterface = new ObjectInterface(model, objKey, ts, data);
				
			if (objInterface == null)
			{
				var obj = KBObject.Get(model, objKey);
				if (obj == null)
					objInterface = new ObjectInterface(model, objKey, DateTime.UtcNow, null);
				else
					objInterface = new ObjectInterface(obj, obj.Timestamp, null);
				if (initializeDependenciesIfNew)
					objInterface.m_Dependencies = GetInterfaceDependencies(obj).ToList();
			}
			return objInterface;
		}
		public static ObjectInterface Load(KBObject obj, bool initializeDependenciesIfNew = false)
		{
			ObjectInterface objInterface = null;
			if (Entity.LoadEntityIndependentOutput(obj.Model, obj.Key, 400, 0, out DateTime ts, out byte[] data))
				objInterface = new ObjectInterface(obj, ts, data);
			
			if (objInterface == null)
			{
				// The record gets the object's own timestamp and no data, so its dependencies and
				// properties read as empty unless initialized here.
				objInterface = new ObjectInterface(obj, obj.Timestamp, null);
				if (initializeDependenciesIfNew)
					objInterface.m_Dependencies = GetInterfaceDependencies(obj).ToList();
			}
			return objInterface;
		}
	}
}
