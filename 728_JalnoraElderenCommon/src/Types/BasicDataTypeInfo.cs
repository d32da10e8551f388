using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;

namespace Jalnora.Elderen.Common.Types
{
	/// <summary>
	/// A standard (basic) data type of the language, such as Numeric or Character, by its kind.
	/// Its members are those of the language class whose id is the kind's value.
	/// </summary>
	public class BasicDataTypeInfo : ITypedObjectInfo, ITypedObject
	{
		private static readonly Dictionary<eDBType, string> s_Names = new Dictionary<eDBType, string>
		{
			{ eDBType.NUMERIC, "Numeric" },
			{ eDBType.CHARACTER, "Character" },
			{ eDBType.VARCHAR, "VarChar" },
			{ eDBType.LONGVARCHAR, "LongVarChar" },
			{ eDBType.DATE, "Date" },
			{ eDBType.DATETIME, "DateTime" },
			{ eDBType.Boolean, "Boolean" },
			{ eDBType.GUID, "GUID" },
			{ eDBType.BINARY, "Binary" },
			{ eDBType.BLOB, "Blob" },
			{ eDBType.BINARYFILE, "BlobFile" },
			{ eDBType.BITMAP, "Image" },
			{ eDBType.AUDIO, "Audio" },
			{ eDBType.VIDEO, "Video" },
			{ eDBType.GEOGRAPHY, "Geography" },
			{ eDBType.GEOPOINT, "GeoPoint" },
			{ eDBType.GEOLINE, "GeoLine" },
			{ eDBType.GEOPOLYGON, "GeoPolygon" },
		};

		private static readonly Dictionary<KBModel, Dictionary<eDBType, BasicDataTypeInfo>> s_Types = new Dictionary<KBModel, Dictionary<eDBType, BasicDataTypeInfo>>();

		public static bool IsStandardType(eDBType type)
		{
			return s_Names.ContainsKey(type);
		}

		/// <summary>
		/// The standard types of a model, built once per model.
		/// </summary>
		public static Dictionary<eDBType, BasicDataTypeInfo> Types(KBModel model)
		{
			lock (s_Types)
			{
				Dictionary<eDBType, BasicDataTypeInfo> types;
				if (!s_Types.TryGetValue(model, out types))
				{
					types = s_Names.ToDictionary(p => p.Key, p => new BasicDataTypeInfo(model, p.Key, p.Value));
					s_Types[model] = types;
				}
				return types;
			}
		}

		private readonly KBModel m_Model;

		private BasicDataTypeInfo(KBModel model, eDBType type, string name)
		{
			m_Model = model;
			Type = type;
			Name = name;
		}

		public string Name { get; set; }
		public string Namespace { get { return string.Empty; } }
		public string FullName { get { return Name; } }
		public bool IsBasicType { get { return true; } }
		public bool IsPublic { get { return true; } }
		public string TypeId { get { return ((int)Type).ToString(); } }
		public object TypedObject { get { return this; } }

		public KBModel Model { get { return m_Model; } }
		public int Id { get { return (int)Type; } }
		public eDBType Type { get; set; }
		public int Length { get; set; }
		public int Decimals { get; set; }
		public bool Signed { get; set; }
		public bool IsCollection { get; set; }

		private ITypedObjectInfo LanguageClass
		{
			get { return DataTypeProvider.GetProvider(m_Model).LanguageManager.GetClassById(m_Model, (int)Type); }
		}

		public bool HasInfo(PEMType type, PEMModifier modifier)
		{
			ITypedObjectInfo info = LanguageClass;
			return info != null && info.HasInfo(type, modifier);
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
		{
			ITypedObjectInfo info = LanguageClass;
			return info != null ? info.GetPEMsByType(type, modifier) : Enumerable.Empty<IMemberInfo>();
		}

		public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
		{
			ITypedObjectInfo info = LanguageClass;
			return info != null ? info.GetPEMsByType(type, modifier, flags) : Enumerable.Empty<IMemberInfo>();
		}

		public IEnumerable<IMemberInfo> GetPEMs()
		{
			ITypedObjectInfo info = LanguageClass;
			return info != null ? info.GetPEMs() : Enumerable.Empty<IMemberInfo>();
		}

		public override string ToString()
		{
			return Name;
		}
	}
}
