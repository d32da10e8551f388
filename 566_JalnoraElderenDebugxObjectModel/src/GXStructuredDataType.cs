/*
 * Describes structured data types and keeps two static registries of them, one by key and one by
 * full name, which every instance and caller shares. Each instance carries naming metadata, flags,
 * an optional inner data type and a list of items. ParseVariableStructuredDatatType reads a parsed
 * type fact, counts its nested "objectcollection" wrappers, and looks up the innermost name in the
 * full-name registry. That lookup finds only names already added to AllByFullName, so the registry
 * must be filled before variables are parsed. Clear empties both registries.
 */
using System;
using System.Collections.Generic;
using Jalnora.Elderen.Debugx.SpcParser;

namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class GXStructuredDataType
	{
		/// <summary>
		/// Static, so one registry is shared process-wide. The setters replace the whole
		/// dictionary, while Clear empties the current ones in place.
		/// </summary>
		private static Dictionary<string, GXStructuredDataType> m_allByKey = new Dictionary<string, GXStructuredDataType>();
		private static Dictionary<string, GXStructuredDataType> m_allByFullName = new Dictionary<string, GXStructuredDataType>();
		private string m_key;
		private string m_name;
		private int m_number;
		private string m_realName;
		private string m_type;
		private bool m_collection;
		private bool m_bussinesComponent;
		private GXStructuredDataType m_dataType;
		private string m_exposedName;
		private string m_exposedNamespace;
		private string m_namespace;
		private string m_fullName;
		private List<GXStructuredDataTypeItem> m_items = new List<GXStructuredDataTypeItem>();

		public GXStructuredDataType(string key)
		{
			m_key = key;
		}
		public string Key
		{
		get {return m_key;}
		}
		public virtual string Name
		{
			get{return m_name;}
			set{m_name=value;}
		}
		public string FullName
		{
			get{return m_fullName;}
			set{m_fullName=value;}
		}
		public int Number
		{
			get{return m_number;}
			set{m_number=value;}
		}
		public static Dictionary<string, GXStructuredDataType> AllByKey
		{
			get {return m_allByKey;}
			set {m_allByKey = value;}
		}
		public static Dictionary<string, GXStructuredDataType> AllByFullName
		{
			get {return m_allByFullName;}
			set {m_allByFullName = value;}
		}
		public static void Clear()
		{
			m_allByKey.Clear();
			m_allByFullName.Clear();
		}
		/// <summary>
		/// The key is the list's own string form, so two lists that print the same text give the
		/// same key.
		/// </summary>
		internal static string KeyFromFactListArgument(FactListArgument keyList)
		{
			return keyList.ToString();
		}
		/// <summary>
		/// The argument must be a Fact, or the cast throws. Only a fact named "o" is examined.
		/// Anything else, an innermost argument that is not a simple name, or a name missing from
		/// AllByFullName gives null with collection 0.
		/// </summary>
		internal static GXStructuredDataType ParseVariableStructuredDatatType(FactArgument sdtInfo, out int collection)
		{
			Fact theinfo = (Fact)sdtInfo;
			if (theinfo.Name == "o")
			{
				collection = 0;
				FactSimpleArgument name_f = (theinfo.Arguments[0]) as FactSimpleArgument;
				// Unwraps nested "objectcollection" facts through their first argument, counting
				// each level. For example, o(objectcollection(objectcollection(T))) yields
				// collection 2 and name T.
				while (name_f == null)
				{
					Fact fact = (theinfo.Arguments[0]) as Fact;
					if (fact == null || fact.Name != "objectcollection") break;
					collection++;
					theinfo = fact;
					name_f = (theinfo.Arguments[0]) as FactSimpleArgument;
				}
				if (name_f != null)
				{
					string name = name_f.Value;
					if (m_allByFullName.ContainsKey(name))
					{
						GXStructuredDataType type = m_allByFullName[name];
                        // When the registered type is itself a collection, one wrapper level is
                        // counted against it. In the example above, collection would become 1.
                        if (type.Collection)
                        {
                            collection--;
                        }
						return type;
					}
				}
			}
			collection = 0;
			return null;
		}

		public string RealName
		{
			get{return m_realName;}
			set{m_realName=value;}
		}
		public string Type
		{
			get{return m_type;}
			set{m_type=value;}
		}
		public bool Collection
		{
			get{return m_collection;}
			set{m_collection=value;}
		}
		public bool BussinesComponent
		{
			get{return m_bussinesComponent;}
			set{m_bussinesComponent=value;}
		}
		public GXStructuredDataType DataType
		{
			get{return m_dataType;}
			set{m_dataType=value;}
		}
		public string ExposedName
		{
			get{return m_exposedName;}
			set{m_exposedName=value;}
		}
		public string ExposedNamespace
		{
			get{return m_exposedNamespace;}
			set{m_exposedNamespace=value;}
		}
		public string Namespace
		{
			get{return m_namespace;}
			set{m_namespace=value;}
		}
		public List<GXStructuredDataTypeItem> Items
		{
			get{return m_items;}
			set{m_items=value;}
		}
	}
}
