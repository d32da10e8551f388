/*
 * A reference to a structured type made of a type GUID, an integer id and an optional
 * AdditionalInfo string, stored as XML. The Deserialize overloads accept it only from data types
 * whose eDBType is in the ValidDBType list. It is read from an IGenexusType's string Content or
 * from an AttCustomType's Guid text. The reader and writer classes wrap a dedicated serializer,
 * and the reader raises an event for each reference it reads.
 */
using System;
using System.Xml.Serialization;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Generics;

namespace Jalnora.Elderen.Common.Types
{
	[Serializable()]
	public class StructureTypeReference
	{
		public StructureTypeReference() { }
		public StructureTypeReference(Guid type, int id)
			: this(type, id, null) { }
		public StructureTypeReference(Guid type, int id, string addInfo)
		{
			Type = type;
			Id = id;
			AdditionalInfo = addInfo;
		}
		public Guid Type { get; set; }
		public int Id { get; set; }
		public string AdditionalInfo { get; set; }

		/// <summary>
		/// Key is derived from Type and Id, so it is left out of the XML.
		/// </summary>
		[XmlIgnore()]
		public EntityKey Key
		{
			get { return new EntityKey(Type, Id); }
		}

		/// <summary>
		/// Serialized references are XML, so text is accepted only if it starts with '&lt;'.
		/// </summary>
		public static bool ValidSerializatedData(string guid)
		{
			return !string.IsNullOrEmpty(guid) && guid[0] == '<';
		}

		public static bool ValidDBType(eDBType dbType)
		{
			switch (dbType)
			{
				case eDBType.GENERICTYPE:
				case eDBType.GX_DOM_REF:
				case eDBType.GX_BUSCOMP_LEVEL:
				case eDBType.GX_BUSCOMP:
				case eDBType.GX_ATT_REF:
				case eDBType.GX_SDT:
				case eDBType.GX_EXTERNAL_OBJECT:
					return true;
			}
			return false;
		}

		public static StructureTypeReference Deserialize(IDataType type)
		{
			// A value implementing both interfaces takes the IGenexusType path.
			IGenexusType t = type as IGenexusType;
			if (t != null)
				return Deserialize(t);
			AttCustomType t2 = type as AttCustomType;
			if (t2 != null)
				return Deserialize(t2);
			return null;
		}

		public static StructureTypeReference Deserialize(IGenexusType type)
		{
			if (type != null && ValidDBType(type.DataType))
			{
				// Content that is not a string becomes null and is rejected by
				// ValidSerializatedData.
				string data = type.Content as string;
				if (ValidSerializatedData(data))
				{
					return DeserializeFromString(data);
				}
			}
			return null;
		}

		public static StructureTypeReference Deserialize(AttCustomType type)
		{
			if (type != null && ValidDBType((eDBType)type.DataType) && !string.IsNullOrEmpty(type.Guid))
			{
				return DeserializeFromString(type.Guid);
			}
			return null;
		}

		public static string SerializeToString(StructureTypeReference type)
		{
			return (XmlSerializer<StructureTypeReference>.ToString(GetSerializer(), type));
		}

		public static StructureTypeReference DeserializeFromString(string type)
		{
			return (XmlSerializer<StructureTypeReference>.DeserializeFromString(GetSerializer(), type));
		}

		internal static System.Xml.Serialization.XmlSerializer GetSerializer()
		{
			// A new serializer instance is created on each call.
			return new StructureTypeReferenceSerializer();
		}
	}

	internal class StructureTypeReferenceReader : StructureTypeReferenceSerializer.BaseReader
	{
		protected override StructureTypeReference Read2_StructureTypeReference(bool isNullable, bool checkType)
		{
			// The event fires after the base reader builds each reference, letting subscribers
			// inspect it; without subscribers, the result is returned unchanged.
			StructureTypeReference rta = base.Read2_StructureTypeReference(isNullable, checkType);
			if (StructureTypeReferenceDeserialized != null)
				StructureTypeReferenceDeserialized(rta);
			return rta;
		}
		internal StructureTypeReference Read()
		{
			return (StructureTypeReference)Read3_StructureTypeReference();
		}
		public delegate void StructureTypeReferenceDeserializedHandler(StructureTypeReference obj);
		public event StructureTypeReferenceDeserializedHandler StructureTypeReferenceDeserialized;
	}
	internal class StructureTypeReferenceWriter : StructureTypeReferenceSerializer.BaseWriter
	{
		internal void Write(StructureTypeReference value)
		{
			Write3_StructureTypeReference(value);
		}
	}
}
