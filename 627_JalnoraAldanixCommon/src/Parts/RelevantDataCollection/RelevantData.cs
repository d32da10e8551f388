/*
 * Defines a named, typed data item that belongs to a relevant data collection part, with all state
 * kept in its property bag. The Type setter maps any unsupported type to VARCHAR. The Decimals,
 * Signed and IsCollection members have fixed values, and the class-level attributes exclude many
 * base types. The two position classes record an item's name, and optionally a property's display
 * name, so they can describe a location as text.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Location;

namespace Jalnora.Aldanix.Common.Parts.RelevantDataCollection
{
	[ObjectPropertyDefinition("RelevantData", DefinitionLoader = "Jalnora.Elderen.Resolvers.RelevantDataDefinitionLoader, Jalnora.Aldanix.Resolvers")]
	[ObjectBaseType(ObjectBaseTypeValue.Resolver)]
	[KmwElement]
    [WorkflowRuntimeEventHandler(WorkflowRuntimeEventType.DataChange, "PWFOnDataChange")]
	[ExcludeBasicType(eDBType.MULTIMEDIA_FILE)]
	[ExcludeBasicType(eDBType.INTEGERS)]
	[ExcludeBasicType(eDBType.INT_BIGINT)]
	[ExcludeBasicType(eDBType.FLAG)]
	[ExcludeBasicType(eDBType.NUMERIC)]
	[ExcludeBasicType(eDBType.MULTIMEDIA_FILE_PATH)]
	[ExcludeBasicType(eDBType.MULTIMEDIA_AUDIO)]
	[ExcludeBasicType(eDBType.MULTIMEDIA_VIDEO)]
	[ExcludeBasicType(eDBType.MULTIMEDIA_IMAGE)]
	[ExcludeBasicType(eDBType.DATETIME)]
	[ExcludeBasicType(eDBType.DATE_TIME)]
	[ExcludeBasicType(eDBType.DATETIMEMS)]
	[ExcludeBasicType(eDBType.TIME)]
	[ExcludeBasicType(eDBType.DATETIME_SUBTYPE_YEAR)]
	[ExcludeBasicType(eDBType.DATETIME_SUBTYPE_HOUR)]
	[ExcludeBasicType(eDBType.DATETIME_SUBTYPE_SEC)]
	[ExcludeBasicType(eDBType.TIME_SUBTYPE_YEAR)]
	[ExcludeBasicType(eDBType.TIME_SUBTYPE_MINUTE)]
	[ExcludeBasicType(eDBType.DATE)]
	[ExcludeBasicType(eDBType.BLOB)]
	[ExcludeBasicType(eDBType.BLOB_MMO)]
	[ExcludeBasicType(eDBType.BLOB_BINARY)]
	[ExcludeBasicType(eDBType.BLOB_AUDIO)]
	[ExcludeBasicType(eDBType.BLOB_IMAGE)]
	[ExcludeBasicType(eDBType.BLOB_VIDEO)]
	public class RelevantData : PropertiesObject, ITypedObject, INamedObject, IModelable
	{
		/// <summary>
		/// Each instance gets a new Guid. The model is copied into the bag only when a part is
		/// given, because Model reads through m_Part.
		/// </summary>
		public RelevantData(RelevantDataCollectionPart part)
		{
			Guid = Guid.NewGuid();

			m_Part = part;
			if (part != null)
				base.InternalBag.SetPropertyValue("Model", Model);
		}

		public Guid Guid
		{
			get
			{
				return GetPropertyValue<Guid>("Guid");
			}
			set
			{
				SetPropertyValue("Guid", value);
			}
		}

		public RelevantDataCollectionPart Part
		{
			get { return m_Part; }
		}

		private AttCustomType CustomType
		{
			get { return GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE"); }
		}

		/// <summary>
		/// Two items are equal when their names match after upper-casing, so "Amount" equals
		/// "AMOUNT"; any non-RelevantData object is unequal.
		/// </summary>
		public override bool Equals(object obj) {
			RelevantData rData = obj as RelevantData;
			if (rData == null)
				return false;

			return Name.ToUpper() == rData.Name.ToUpper();
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		#region IModelable Members

		public int Id { get { return GetPropertyValue<int>("Id"); } set { SetPropertyValue("Id", value); } }

		public KBModel Model
		{
			get { return m_Part.KBObject.Model; }
		}

		#endregion

		#region ITypedObject Members

		/// <summary>
		/// The type is kept inside the ATTCUSTOMTYPE value. The setter changes that value's
		/// DataType after mapping the type through GetCompatibleType and stores it with
		/// SilentSetPropertyValue.
		/// </summary>
		public Jalnora.Elderen.Common.eDBType Type
		{
			get { return (Jalnora.Elderen.Common.eDBType)CustomType.DataType; }
			set
			{
				AttCustomType newCustomType = CustomType;
				newCustomType.DataType = (int)GetCompatibleType(value);
				SilentSetPropertyValue("ATTCUSTOMTYPE", newCustomType);
			}
		}

		public int Length
		{
			get { return GetPropertyValue<int>("Length"); }
			set { SetPropertyValue("Length", value); }
		}

		/// <summary>
		/// Decimals, Signed and IsCollection always read as 0 or false, and their setters discard
		/// the value.
		/// </summary>
		public int Decimals
		{
			get { return 0; }
			set { }
		}

		public bool Signed
		{
			get { return false; }
			set { }
		}

		public bool IsCollection
		{
			get { return false; }
			set { }
		}

		#endregion

		#region INamedObject Members

		public string Name
		{
			get { return GetPropertyValue<string>("Name"); }
			set { SetPropertyValue("Name", value); }
		}

		#endregion

		/// <summary>
		/// Keeps the seven listed types unchanged and maps every other type to VARCHAR; for example
		/// INTEGER stays INTEGER, while DATE becomes VARCHAR.
		/// </summary>
		private static eDBType GetCompatibleType(eDBType type)
		{
			switch (type) {
				case Jalnora.Elderen.Common.eDBType.LONGVARCHAR:
				case Jalnora.Elderen.Common.eDBType.VARCHAR:
				case Jalnora.Elderen.Common.eDBType.CHARACTER:
				case Jalnora.Elderen.Common.eDBType.BOOLEAN:
				case Jalnora.Elderen.Common.eDBType.GEOSPATIAL:
				case Jalnora.Elderen.Common.eDBType.DECIMAL:
				case Jalnora.Elderen.Common.eDBType.INTEGER:
					return type;
				default:
					return Jalnora.Elderen.Common.eDBType.VARCHAR;
			}
		}

		private readonly RelevantDataCollectionPart m_Part;
	}

	public class RelevantDataPosition : KBObjectPosition
	{
		/// <summary>
		/// Records the name at construction, so renaming the item later does not change the text of
		/// this position.
		/// </summary>
		public RelevantDataPosition(RelevantData relData) : base(relData.Part)
		{
			RelevantDataName = relData.Name;
		}

		public string RelevantDataName { get; private set; }

		public override string ToString()
		{
			return "Relevant data: " + RelevantDataName;
		}
	}

	public class RelevantDataPropertyPosition : RelevantDataPosition
	{
		public RelevantDataPropertyPosition(RelevantData relData, string propertyName) : base(relData)
		{
			PropertyName = propertyName;
			// Looks up the property definition once to get the display name that ToString shows.
			PropertyDisplayName = relData.GetPropertyDefinition(propertyName).DisplayName;
		}

		public string PropertyName { get; private set; }
		private string PropertyDisplayName { get; set; }

		public override string ToString()
		{
			// Produces text such as "Relevant data: Total, Property:Length", using the display
			// name rather than the property name.
			return String.Format("{0}, Property:{1}", base.ToString(), PropertyDisplayName);
		}
	}
}
