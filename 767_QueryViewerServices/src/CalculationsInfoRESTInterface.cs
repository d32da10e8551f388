/*
 * Serializes a calculations-info record and its per-field entries to and from REST data contracts.
 * Sdtgxpl_CalculationsInfo_RESTInterface holds an Sdtgxpl_CalculationsInfo in its base item and
 * turns each property into a DataMember. Strings are right-trimmed and the long count travels as
 * text. Empty collections become null, so EmitDefaultValue=false leaves them out.
 * Sdtgxpl_CalculationsInfo_FieldInfo is the model for one field entry: it keeps its nested field,
 * index and index list in protected fields, creates the reference-typed ones on first read and
 * records changes through SetDirty. Deserialization depends on checkSdt running first, because
 * every wrapper setter writes through sdt.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Services;
using GeneXus.Http;
namespace QueryViewer.Services
{
	/// <summary>
	/// SDT method wrapper for gxpl_CalculationsInfo
	/// </summary>
	[DataContract(Name = @"gxpl_CalculationsInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]
	public class Sdtgxpl_CalculationsInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_CalculationsInfo> , System.Web.SessionState.IRequiresSessionState
	{	
		/// <summary>
		/// Leaves the wrapped object unset; the OnDeserializing hook supplies one before any member
		/// is written.
		/// </summary>
		public Sdtgxpl_CalculationsInfo_RESTInterface( ): base()
		{	
		}

		public Sdtgxpl_CalculationsInfo_RESTInterface(Sdtgxpl_CalculationsInfo psdt): base(psdt)
		{	
		}

		[DataMember(Name = "RunningAxis" , Order = 0 )]
		public  string gxTpr_Runningaxis
		{
			get {
		        // RTrim drops trailing blanks on the way out, while the setter stores incoming
		        // text unchanged.
		        return StringUtil.RTrim(sdt.gxTpr_Runningaxis);
			}
			set  {
				sdt.gxTpr_Runningaxis = (string)(value);
			}
		
		}

		[DataMember(Name = "TotElementsInAxis" , Order = 1 )]
		public  string gxTpr_Totelementsinaxis
		{
			get {
		        // Str formats the long with 12 and 0 (length, decimals) and LTrim strips the left
		        // padding, so a count of 42 goes out as "42".
		        return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Totelementsinaxis), 12, 0));
			}
			set  {
				// Parses with "." as the decimal separator, and the cast to long truncates, so
				// "42.9" is stored as 42.
				sdt.gxTpr_Totelementsinaxis = (long)(NumberUtil.Val(value, "."));
			}
		
		}

		[DataMember(Name = "DataFields" , Order = 2,  EmitDefaultValue=false)]
		public  GxSimpleCollection<string> gxTpr_Datafields
		{
			get {
				// Returns null for a null or empty list because the check requires Count > 0, and
				// EmitDefaultValue=false then drops DataFields. Otherwise it hands out the model's
				// own list; reading it through gxTpr_Datafields clears the model's null flag and
				// marks it dirty.
				if (sdt.ShouldSerializegxTpr_Datafields_GxSimpleCollection_Json())
				return sdt.gxTpr_Datafields;
				else
				return null;
			}
			set {
				sdt.gxTpr_Datafields=value;
			}
		
		}

		[DataMember(Name = "FieldsInfo" , Order = 3,  EmitDefaultValue=false)]
		public  GxGenericCollection<Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface> gxTpr_Fieldsinfo
		{
		    get { 
				// Builds a fresh wrapper collection around the model's FieldsInfo list on every
				// read, but only when that list holds at least one entry.
				if (sdt.ShouldSerializegxTpr_Fieldsinfo_GxSimpleCollection_Json())
		        return new GxGenericCollection<Sdtgxpl_CalculationsInfo_FieldInfo_RESTInterface>(sdt.gxTpr_Fieldsinfo);
				else
				return null;
		    }
		    set {
				// Copies the incoming wrapped items into the model's list through LoadCollection;
				// reading sdt.gxTpr_Fieldsinfo first creates that list if it is null.
				value.LoadCollection(sdt.gxTpr_Fieldsinfo);
		    }
		}


		/// <summary>
		/// Typed view of the base Sdt; the setter replaces the wrapped object.
		/// </summary>
		public Sdtgxpl_CalculationsInfo sdt
		{
			get { 
				return (Sdtgxpl_CalculationsInfo)Sdt;
			}
			set { 
				Sdt=value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Runs before any DataMember setter during deserialization; without it, those setters
			// would dereference a null sdt.
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_CalculationsInfo();
			}
		}
	}
	
	/// <summary>
	/// Model for one FieldsInfo entry: a nested Sdtgxpl_Field, a numeric index and a list of long
	/// indexes, with _N flags marking members as null.
	/// </summary>
	[XmlRoot(ElementName = "gxpl_CalculationsInfo.FieldInfo")]
	[XmlType(TypeName =  "gxpl_CalculationsInfo.FieldInfo" , Namespace = "QueryViewerServices" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class Sdtgxpl_CalculationsInfo_FieldInfo : GxUserType
	{
		 /// <summary>
		 /// Serialization constructor: marks Field as null but leaves the ColumnHeaderIndexes flag
		 /// at false, unlike initialize.
		 /// </summary>
		 public Sdtgxpl_CalculationsInfo_FieldInfo( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N = true;
		}

		/// <summary>
		/// Keeps the context, which the Field getter passes to any Sdtgxpl_Field it creates, and
		/// then sets both null flags.
		/// </summary>
		public Sdtgxpl_CalculationsInfo_FieldInfo(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		#region Json
		/// <summary>
		/// Shared by every instance and created empty on the first call; nothing here adds entries,
		/// so JsonMap returns null for any key.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[(object)value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// Field and ColumnHeaderIndexes are written only when non-null. An existing but empty list
		/// is still written here, whereas the REST wrapper needs at least one item.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field != null)
			{
				AddObjectProperty("Field", gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field, false);
			}


			// Always written, as 0 when it was never set.
			AddObjectProperty("DataFieldNameIndex", gxTpr_Datafieldnameindex, false);

			if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes != null)
			{
				AddObjectProperty("ColumnHeaderIndexes", gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes, false);
			}
		return;
		}
		#endregion

		#region Properties

		[SoapElement(ElementName = "Field" )]
		[XmlElement(ElementName = "Field"   )]
		public Sdtgxpl_Field gxTpr_Field
		{
			get { 
				// Reading Field creates an empty Sdtgxpl_Field and marks it dirty when none is
				// set, so after any read ShouldSerializegxTpr_Field_Json returns true. Code that
				// must not create it checks that method first.
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = new Sdtgxpl_Field(context);
					SetDirty("Field");
				}
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = value;
				SetDirty("Field");
			}
		}
		/// <summary>
		/// Sets the null flag and drops the reference; the next read of gxTpr_Field creates a new
		/// empty one.
		/// </summary>
		public void gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = null;
		}
		/// <summary>
		/// Tests only the reference, not the _N flag.
		/// </summary>
		public bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_IsNull()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field == null;
		}
		public bool ShouldSerializegxTpr_Field_Json()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field != null;

		}



		[SoapElement(ElementName = "DataFieldNameIndex" )]
		[XmlElement(ElementName = "DataFieldNameIndex"   )]
		public long gxTpr_Datafieldnameindex
		{
			get { 
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex = value;
				SetDirty("Datafieldnameindex");
			}
		}

		/// <summary>
		/// XML and SOAP property: creates the list when it is null, but unlike
		/// gxTpr_Columnheaderindexes it neither clears the null flag nor marks the member dirty on
		/// read.
		/// </summary>
		[SoapElement(ElementName = "ColumnHeaderIndexes" )]
		[XmlArray(ElementName = "ColumnHeaderIndexes"  )]
		[XmlArrayItem(ElementName="Item", IsNullable=false )]
		public GxSimpleCollection<long> gxTpr_Columnheaderindexes_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = new GxSimpleCollection<long>();
				}
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes; 
			}
			set {
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = value;
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public GxSimpleCollection<long> gxTpr_Columnheaderindexes 
		{
			get {
				if ( gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null )
				{
					gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = new GxSimpleCollection<long>();
				}
				// Any read, even one that only inspects the list, clears the null flag and marks
				// the member dirty. The returned list is the stored one, so changes made to it
				// land in this object.
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				SetDirty("Columnheaderindexes");
				return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes; 
			}
			set { 
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = false;
				gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = value;
				SetDirty("Columnheaderindexes");
			}



		}

		public void gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_SetNull()
		{
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = true;
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = null;
		}

		public bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_IsNull()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes == null;
		}
		/// <summary>
		/// True only for a non-null list with at least one item; the REST wrapper returns null
		/// otherwise.
		/// </summary>
		public bool ShouldSerializegxTpr_Columnheaderindexes_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes != null && gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes.Count > 0;
		}
		#endregion
		public override bool ShouldSerializeSdtJson()
		{
			return true;
			}
		#region Declaration

		/// <summary>
		/// The _N fields flag members as null. SetNull and the constructors set them; the
		/// ColumnHeaderIndexes setters clear its flag, while the Field setter leaves its flag as it
		/// is.
		/// </summary>
		protected bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N;
		protected Sdtgxpl_Field gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field = null;
		protected long gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Datafieldnameindex;
		protected GxSimpleCollection<long> gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes = null;
		protected bool gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so every instance of this class shares one type description.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}


		/// <summary>
		/// Marks both Field and ColumnHeaderIndexes as null; DataFieldNameIndex keeps its default
		/// of 0.
		/// </summary>
		public void initialize( )
		{

			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Field_N = true;

	
			gxTv_Sdtgxpl_CalculationsInfo_FieldInfo_Columnheaderindexes_N = true;


		}
		#endregion
	}
}
