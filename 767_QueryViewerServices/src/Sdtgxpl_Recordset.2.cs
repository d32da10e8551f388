/*
 * Defines the recordset cache data types (the cache, its entries and its settings) and the REST
 * wrapper classes that expose them, and the recordset itself, to DataContract serialization. Each
 * wrapper reaches its data object through a typed sdt property over the base class's Sdt, and its
 * properties read and write straight through to that object. On the way out, wrapper getters trim
 * strings, format dates and numbers as text, and return null for empty or absent parts so
 * EmitDefaultValue=false leaves them out. The data types call SetDirty in their setters and build
 * their own JSON in ToJSON with AddObjectProperty.
 */
namespace QueryViewer.Services
{
	using System;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Search;
	using GeneXus.Storage;
	using System.ServiceModel;
	using System.Xml.Serialization;
   using System.Runtime.Serialization;
	/// <summary>
	/// SDT gxpl_Recordset
	/// </summary>
	[DataContract(Name = @"gxpl_Recordset", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]

	public class Sdtgxpl_Recordset_RESTInterface : GxGenericCollectionItem<Sdtgxpl_Recordset>, System.Web.SessionState.IRequiresSessionState
	{
			/// <summary>
			/// The serializer uses this parameterless constructor; checkSdt then supplies the
			/// recordset object, because the property setters dereference sdt.
			/// </summary>
			public Sdtgxpl_Recordset_RESTInterface( ) : base()
			{	
			}

			/// <summary>
			/// Wraps an existing recordset, so later gets and sets go through sdt to the object
			/// passed here.
			/// </summary>
			public Sdtgxpl_Recordset_RESTInterface( Sdtgxpl_Recordset psdt ) : base(psdt)
			{	
			}


			[DataMember( Name = "ErrDsc", Order = 0 )]
	
			public  string gxTpr_Errdsc
			{
				get { 
					// RTrim drops trailing spaces on output, so a stored "abc  " is sent as "abc".
					// The setter stores the incoming text untrimmed.
					return StringUtil.RTrim( sdt.gxTpr_Errdsc);
				}
					set { 
						 sdt.gxTpr_Errdsc = value;
				}
			}
			

			[DataMember( Name = "AllFieldNames", Order = 1 , EmitDefaultValue=false)]
	public GxSimpleCollection<string>	gxTpr_Allfieldnames
	{
		get { 
			// Returns null when the recordset reports the list should not be serialized, and
			// EmitDefaultValue=false then leaves the member out of the JSON.
			if (sdt.ShouldSerializegxTpr_Allfieldnames_GxSimpleCollection_Json())
				return sdt.gxTpr_Allfieldnames; 
			return null;
		}
			set { 
				 sdt.gxTpr_Allfieldnames = value;
			}
	}
	

			[DataMember( Name = "RealFieldNames", Order = 2 , EmitDefaultValue=false)]
	public GxSimpleCollection<string>	gxTpr_Realfieldnames
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Realfieldnames_GxSimpleCollection_Json())
				return sdt.gxTpr_Realfieldnames; 
			return null;
		}
			set { 
				 sdt.gxTpr_Realfieldnames = value;
			}
	}
	

			[DataMember( Name = "Rows", Order = 3 , EmitDefaultValue=false)]
	public GxGenericCollection<Sdtgxpl_Row_RESTInterface>	gxTpr_Rows
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Rows_GXBaseCollection_Json())
				return new GxGenericCollection<Sdtgxpl_Row_RESTInterface> (sdt.gxTpr_Rows);
			return null;
		}
			set { 
					// Does not replace the rows list. LoadCollection copies the incoming items
					// into the existing sdt.gxTpr_Rows. Because value is dereferenced, it must not
					// be null.
					value.LoadCollection(sdt.gxTpr_Rows);
			}
	}
	

			[DataMember( Name = "Indexes", Order = 4 , EmitDefaultValue=false)]
	public GxGenericCollection<Sdtgxpl_Index_RESTInterface>	gxTpr_Indexes
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Indexes_GXBaseCollection_Json())
				return new GxGenericCollection<Sdtgxpl_Index_RESTInterface> (sdt.gxTpr_Indexes);
			return null;
		}
			set { 
					value.LoadCollection(sdt.gxTpr_Indexes);
			}
	}
	

			[DataMember( Name = "CurrentLineSet", Order = 5 , EmitDefaultValue=false)]
	public Sdtgxpl_Lineset_RESTInterface gxTpr_Currentlineset
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Currentlineset_Json())
				return new Sdtgxpl_Lineset_RESTInterface(sdt.gxTpr_Currentlineset);
			return null;
		}
			set { 
					// Stores the object held by the incoming wrapper, so the recordset and that
					// wrapper share one line set. value must not be null.
					sdt.gxTpr_Currentlineset = value.sdt;
			}
	}
	

			[DataMember( Name = "CurrentCalculations", Order = 6 , EmitDefaultValue=false)]
	public Sdtgxpl_Calculations_RESTInterface gxTpr_Currentcalculations
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Currentcalculations_Json())
				return new Sdtgxpl_Calculations_RESTInterface(sdt.gxTpr_Currentcalculations);
			return null;
		}
			set { 
					sdt.gxTpr_Currentcalculations = value.sdt;
			}
	}
	

			[DataMember( Name = "LastAccessed", Order = 7 )]
	
			public  string gxTpr_Lastaccessed
			{
				get { 
							// The DateTime goes out as text and comes back as a DateTime,
							// converted by TToC2 and CToT2 using this wrapper's context.
							return DateTimeUtil.TToC2(sdt.gxTpr_Lastaccessed, context);

				}
					set { 
						 sdt.gxTpr_Lastaccessed = DateTimeUtil.CToT2(value, context);
				}
			}


			[DataMember( Name = "SpecialFieldsInfo", Order = 8 , EmitDefaultValue=false)]
	public Sdtgxpl_SpecialFieldsInfo_RESTInterface gxTpr_Specialfieldsinfo
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Specialfieldsinfo_Json())
				return new Sdtgxpl_SpecialFieldsInfo_RESTInterface(sdt.gxTpr_Specialfieldsinfo);
			return null;
		}
			set { 
					sdt.gxTpr_Specialfieldsinfo = value.sdt;
			}
	}
	

			/// <summary>
			/// Has no EmitDefaultValue=false, so a false value is still written.
			/// </summary>
			[DataMember( Name = "Pivoted", Order = 9 )]
	public bool gxTpr_Pivoted
	{
		get { 
			return sdt.gxTpr_Pivoted;
		}
			set { 
				 sdt.gxTpr_Pivoted = value;
			}
	}
	

			[DataMember( Name = "FieldsAfterPivoting", Order = 10 , EmitDefaultValue=false)]
	public GxGenericCollection<Sdtgxpl_Field_RESTInterface>	gxTpr_Fieldsafterpivoting
	{
		get { 
			if (sdt.ShouldSerializegxTpr_Fieldsafterpivoting_GXBaseCollection_Json())
				return new GxGenericCollection<Sdtgxpl_Field_RESTInterface> (sdt.gxTpr_Fieldsafterpivoting);
			return null;
		}
			set { 
					value.LoadCollection(sdt.gxTpr_Fieldsafterpivoting);
			}
	}
	

		/// <summary>
		/// A typed view of the base class's Sdt. The cast requires that the wrapped object is a
		/// Sdtgxpl_Recordset.
		/// </summary>
		public Sdtgxpl_Recordset sdt
		{
			get { 
				return (Sdtgxpl_Recordset)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContractSerializer runs no constructor when it deserializes, so sdt starts out null.
		/// This hook runs before any member is set and creates the object the setters write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_Recordset() ;
			}
		}
	}
	/// <summary>
	/// A REST wrapper for the cache: the entry list plus the last-clean time as text.
	/// </summary>
	[DataContract(Name = @"gxpl_RecordsetCache", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]

	public class Sdtgxpl_RecordsetCache_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCache>, System.Web.SessionState.IRequiresSessionState
	{
			public Sdtgxpl_RecordsetCache_RESTInterface( ) : base()
			{	
			}

			public Sdtgxpl_RecordsetCache_RESTInterface( Sdtgxpl_RecordsetCache psdt ) : base(psdt)
			{	
			}


			[DataMember( Name = "Entries", Order = 0 , EmitDefaultValue=false)]
			public GxGenericCollection<Sdtgxpl_RecordsetCacheEntry_RESTInterface> gxTpr_Entries
			{
				get { 
					if (sdt.ShouldSerializegxTpr_Entries_GXBaseCollection_Json())
						return new GxGenericCollection<Sdtgxpl_RecordsetCacheEntry_RESTInterface> (sdt.gxTpr_Entries);
					return null;
				}
				set { 
							// Loads the incoming entries into the cache's existing list rather
							// than swapping lists. value must not be null.
							value.LoadCollection(sdt.gxTpr_Entries);
				}
			}

			[DataMember( Name = "LastCleanTime", Order = 1 )]

		public  string gxTpr_Lastcleantime
		{
			get { 
						// LastCleanTime is always emitted. It is formatted through the wrapper's
						// context, the same way as the recordset's LastAccessed.
						return DateTimeUtil.TToC2(sdt.gxTpr_Lastcleantime, context);

			}
				set { 
					 sdt.gxTpr_Lastcleantime = DateTimeUtil.CToT2(value, context);
			}
		}


		public Sdtgxpl_RecordsetCache sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCache)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCache() ;
			}
		}

	}
	/// <summary>
	/// A cache of recordsets: a lazily created list of entries and the time of the last clean. A
	/// separate null flag records whether the list was explicitly set to null.
	/// </summary>
	[XmlRoot(ElementName="gxpl_RecordsetCache")]
	[XmlType(TypeName="gxpl_RecordsetCache" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCache : GxUserType
	{
		/// <summary>
		/// A shared, lazily created name map. A Hashtable returns null for a missing key, so
		/// JsonMap gives null for any name not in it.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;

		/// <summary>
		/// Scratch fields used only by ToJSON while it assembles the date text.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;

		protected DateTime datetime_STZ ;
		/// <summary>
		/// Sets only the clean time. context stays unassigned, and the entries null flag keeps its
		/// default of false, unlike after initialize.
		/// </summary>
		public Sdtgxpl_RecordsetCache()
		{
			gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = (DateTime)(DateTime.MinValue);
		}

		/// <summary>
		/// Keeps the context for later collection and recordset creation, then resets state through
		/// initialize.
		/// </summary>
		public Sdtgxpl_RecordsetCache( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Writes Entries only when the list exists, and always writes LastCleanTime. includeState
		/// is not read in this body.
		/// </summary>
		public override void ToJSON(bool includeState)
		{


			if (  gxTv_Sdtgxpl_RecordsetCache_Entries != null)
			{
				AddObjectProperty("Entries", gxTv_Sdtgxpl_RecordsetCache_Entries, false);
			}
			// Builds a "YYYY-MM-DDTHH:MM:SS" string field by field. Each number is left-padded
			// with the first 4-len (or 2-len) characters of a zero string. For example, year 7
			// becomes "0007" and minute 5 becomes "05". There are no fractional seconds and no
			// zone suffix.
			datetime_STZ = gxTpr_Lastcleantime;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv = sDateCnv + ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("LastCleanTime", sDateCnv, false);
			return;
		}

		[ SoapElement( ElementName = "Entries" )]
		[ XmlArray( ElementName = "Entries"  )]
		[ XmlArrayItemAttribute( IsNullable=false , ElementName="Entry" )]
		public GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>gxTpr_Entries_GXBaseCollection
		{
			// The XML-facing getter creates an empty list on first read. Unlike gxTpr_Entries, it
			// neither clears the null flag nor marks anything dirty.
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCache_Entries == null )
				{
					gxTv_Sdtgxpl_RecordsetCache_Entries = new GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>( context, "gxpl_RecordsetCacheEntry", "");
				}
				return gxTv_Sdtgxpl_RecordsetCache_Entries; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				gxTv_Sdtgxpl_RecordsetCache_Entries = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]

		public GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>gxTpr_Entries
		{
			// Even a plain read here clears the null flag and calls SetDirty("Entries"), so
			// callers that only inspect the list still mark it as changed.
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCache_Entries == null )
				{
					gxTv_Sdtgxpl_RecordsetCache_Entries = new GXBaseCollection<Sdtgxpl_RecordsetCacheEntry>( context, "gxpl_RecordsetCacheEntry", "");
				}
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				SetDirty("Entries");
				return gxTv_Sdtgxpl_RecordsetCache_Entries; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCache_Entries_N = false;
				gxTv_Sdtgxpl_RecordsetCache_Entries = value;
				SetDirty("Entries");
			}
		}

		/// <summary>
		/// Drops the list and raises the null flag. The next read through either getter creates a
		/// fresh empty list.
		/// </summary>
		public void gxTv_Sdtgxpl_RecordsetCache_Entries_SetNull()
		{
			gxTv_Sdtgxpl_RecordsetCache_Entries_N = true;
			gxTv_Sdtgxpl_RecordsetCache_Entries = null;
		}

		public bool gxTv_Sdtgxpl_RecordsetCache_Entries_IsNull()
		{
			// Tests only the reference, not the _N flag.
			return (gxTv_Sdtgxpl_RecordsetCache_Entries==null) ;
		}
		public bool ShouldSerializegxTpr_Entries_GXBaseCollection_Json()
		{
			// False for a missing or empty list, which makes the REST wrapper omit Entries with
			// zero items.
			return  (gxTv_Sdtgxpl_RecordsetCache_Entries != null) && (gxTv_Sdtgxpl_RecordsetCache_Entries.Count > 0)  ;
		}

		[ SoapElement( ElementName = "LastCleanTime" )]
		[ XmlElement( ElementName = "LastCleanTime"  , IsNullable=true )]
		public string gxTpr_Lastcleantime_Nullable
		{
			get {
				// DateTime.MinValue stands for "no value" and is returned as null, which
				// XmlSerializer writes as a nil element because IsNullable=true.
				if (gxTv_Sdtgxpl_RecordsetCache_Lastcleantime == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_Sdtgxpl_RecordsetCache_Lastcleantime).value ;
			}
			set {
				// Incoming XML text is parsed with DateTimeUtil.CToD2.
				gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = DateTimeUtil.CToD2(value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Lastcleantime
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCache_Lastcleantime; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = value;
				SetDirty("Lastcleantime");
			}
		}



		/// <summary>
		/// Always true, so this type takes part in JSON serialization unconditionally.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}






		/// <summary>
		/// The backing field is static, so every instance of this type shares one GXTypeInfo.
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
		/// Marks the entries as null, and resets the clean time and the ToJSON scratch fields to
		/// MinValue and empty strings.
		/// </summary>
		public void initialize()
		{
			gxTv_Sdtgxpl_RecordsetCache_Entries_N=true;
			gxTv_Sdtgxpl_RecordsetCache_Lastcleantime = (DateTime)(DateTime.MinValue);
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}

		/// <summary>
		/// True after initialize or SetNull. False after either setter or a read of gxTpr_Entries.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RecordsetCache_Entries_N;
		protected GXBaseCollection<Sdtgxpl_RecordsetCacheEntry> gxTv_Sdtgxpl_RecordsetCache_Entries = null;
		protected DateTime gxTv_Sdtgxpl_RecordsetCache_Lastcleantime;

	}
	/// <summary>
	/// One cache slot: a string key, an optional recordset and a deleted flag.
	/// </summary>
	[XmlRoot(ElementName="gxpl_RecordsetCacheEntry")]
	[XmlType(TypeName="gxpl_RecordsetCacheEntry" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCacheEntry : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Starts with an empty key, no recordset and the recordset null flag raised. Deleted keeps
		/// its default of false.
		/// </summary>
		public Sdtgxpl_RecordsetCacheEntry()
		{
			gxTv_Sdtgxpl_RecordsetCacheEntry_Key = "";
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N=true;

		}

		public Sdtgxpl_RecordsetCacheEntry( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Key and Deleted are always written. Recordset is written only when one has been assigned
		/// or created.
		/// </summary>
		public override void ToJSON(bool includeState)
		{


			AddObjectProperty("Key", gxTpr_Key, false);


			if (  gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset != null)
			{
				AddObjectProperty("Recordset", gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset, false);
			}

			AddObjectProperty("Deleted", gxTpr_Deleted, false);
			return;
		}

		[ SoapElement( ElementName = "Key" )]
		[ XmlElement( ElementName = "Key"   )]
		public string gxTpr_Key
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Key; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Key = value;
				SetDirty("Key");
			}
		}




		[ SoapElement( ElementName = "Recordset" )]
		[ XmlElement( ElementName = "Recordset"   )]
		public Sdtgxpl_Recordset gxTpr_Recordset
		{
			// Reading creates a new recordset bound to this entry's context and marks it dirty.
			// After any read, ShouldSerializegxTpr_Recordset_Json returns true, even if nothing
			// was filled in.
			get { 
				if ( gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset == null )
				{
					gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = new Sdtgxpl_Recordset(context);
					SetDirty("Recordset");
				}
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = value;
				SetDirty("Recordset");
			}
		}

		/// <summary>
		/// Clears the recordset and raises the flag. A later read of gxTpr_Recordset creates a new
		/// one.
		/// </summary>
		public void gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_SetNull()
		{
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N = true;
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = null;
		}

		public bool gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_IsNull()
		{
			return (gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset==null) ;
		}
		public bool ShouldSerializegxTpr_Recordset_Json()
		{
			// Checks only the reference, so an empty but existing recordset still counts as
			// present.
			return  (gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset != null )  ;
		}

		[ SoapElement( ElementName = "Deleted" )]
		[ XmlElement( ElementName = "Deleted"   )]
		public bool gxTpr_Deleted
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted = value;
				SetDirty("Deleted");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}






		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_RecordsetCacheEntry_Key = "";
			gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N=true;


			return  ;
		}

		/// <summary>
		/// Raised by the constructors and SetNull. Neither recordset accessor clears it.
		/// </summary>
		protected bool gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset_N;
		protected string gxTv_Sdtgxpl_RecordsetCacheEntry_Key ;
		protected Sdtgxpl_Recordset gxTv_Sdtgxpl_RecordsetCacheEntry_Recordset = null;
		protected bool gxTv_Sdtgxpl_RecordsetCacheEntry_Deleted ;

	}
	/// <summary>
	/// A REST wrapper for one cache entry. The key is trimmed, and the recordset is nested as its
	/// own wrapper.
	/// </summary>
	[DataContract(Name = @"gxpl_RecordsetCacheEntry", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]

	public class Sdtgxpl_RecordsetCacheEntry_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheEntry>, System.Web.SessionState.IRequiresSessionState
	{
			public Sdtgxpl_RecordsetCacheEntry_RESTInterface( ) : base()
			{	
			}

			public Sdtgxpl_RecordsetCacheEntry_RESTInterface( Sdtgxpl_RecordsetCacheEntry psdt ) : base(psdt)
			{	
			}


			[DataMember( Name = "Key", Order = 0 )]
	
			public  string gxTpr_Key
			{
				get { 
					return StringUtil.RTrim( sdt.gxTpr_Key);
				}
					set { 
						 sdt.gxTpr_Key = value;
				}
			}
			

			[DataMember( Name = "Recordset", Order = 1 , EmitDefaultValue=false)]
	public Sdtgxpl_Recordset_RESTInterface gxTpr_Recordset
	{
		get { 
			// Tests presence before touching sdt.gxTpr_Recordset, so serializing an entry with no
			// recordset does not create one through the lazy getter.
			if (sdt.ShouldSerializegxTpr_Recordset_Json())
				return new Sdtgxpl_Recordset_RESTInterface(sdt.gxTpr_Recordset);
			return null;
		}
			set { 
					// Shares the object held by the incoming wrapper with the entry. value must
					// not be null.
					sdt.gxTpr_Recordset = value.sdt;
			}
	}
	

			[DataMember( Name = "Deleted", Order = 2 )]
	public bool gxTpr_Deleted
	{
		get { 
			return sdt.gxTpr_Deleted;
		}
			set { 
				 // Deleted is always emitted, including false.
				 sdt.gxTpr_Deleted = value;
			}
	}


		public Sdtgxpl_RecordsetCacheEntry sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheEntry)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Like the other wrappers, this creates the entry before the serializer assigns members,
		/// since no constructor runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheEntry() ;
			}
		}

	}
	/// <summary>
	/// Cache settings: the current key, a previous key, a keep time in minutes and a maximum size,
	/// the last two as long.
	/// </summary>
	[XmlRoot(ElementName="gxpl_RecordsetCacheInfo")]
	[XmlType(TypeName="gxpl_RecordsetCacheInfo" , Namespace="QueryViewerServices" )]
	[Serializable]
	[XmlSerializerFormat]
	public class Sdtgxpl_RecordsetCacheInfo : GxUserType
	{
		private static System.Collections.Hashtable mapper;
		[XmlIgnore][SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Only the keys are set. The two longs keep their default of 0.
		/// </summary>
		public Sdtgxpl_RecordsetCacheInfo()
		{
			gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = "";
			gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = "";

		}

		public Sdtgxpl_RecordsetCacheInfo( IGxContext context )
		{
			this.context = context;
			initialize();
		}
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value]; ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}
		/// <summary>
		/// Writes all four members unconditionally, in the same order as the DataMember Order
		/// values of the REST wrapper.
		/// </summary>
		public override void ToJSON(bool includeState)
		{


			AddObjectProperty("ActualKey", gxTpr_Actualkey, false);


			AddObjectProperty("OldKey", gxTpr_Oldkey, false);


			AddObjectProperty("MinutesToKeep", gxTpr_Minutestokeep, false);


			AddObjectProperty("MaximumSize", gxTpr_Maximumsize, false);
			return;
		}

		[ SoapElement( ElementName = "ActualKey" )]
		[ XmlElement( ElementName = "ActualKey"   )]
		public string gxTpr_Actualkey
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = value;
				SetDirty("Actualkey");
			}
		}




		[ SoapElement( ElementName = "OldKey" )]
		[ XmlElement( ElementName = "OldKey"   )]
		public string gxTpr_Oldkey
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = value;
				SetDirty("Oldkey");
			}
		}




		[ SoapElement( ElementName = "MinutesToKeep" )]
		[ XmlElement( ElementName = "MinutesToKeep"   )]
		public long gxTpr_Minutestokeep
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep = value;
				SetDirty("Minutestokeep");
			}
		}




		[ SoapElement( ElementName = "MaximumSize" )]
		[ XmlElement( ElementName = "MaximumSize"   )]
		public long gxTpr_Maximumsize
		{
			get { 
				return gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize; 
			}
			set { 
				gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize = value;
				SetDirty("Maximumsize");
			}
		}



		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}






		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}
			set {
				_typeProps = value;
			}
		}

		public void initialize()
		{
			gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey = "";
			gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey = "";

			return  ;
		}

		protected string gxTv_Sdtgxpl_RecordsetCacheInfo_Actualkey ;
		protected string gxTv_Sdtgxpl_RecordsetCacheInfo_Oldkey ;
		protected long gxTv_Sdtgxpl_RecordsetCacheInfo_Minutestokeep ;
		protected long gxTv_Sdtgxpl_RecordsetCacheInfo_Maximumsize ;

	}
	/// <summary>
	/// A REST wrapper for the cache settings. The numbers travel as strings rather than JSON
	/// numbers.
	/// </summary>
	[DataContract(Name = @"gxpl_RecordsetCacheInfo", Namespace = "QueryViewerServices")]
	[GxJsonSerialization("default")]

	public class Sdtgxpl_RecordsetCacheInfo_RESTInterface : GxGenericCollectionItem<Sdtgxpl_RecordsetCacheInfo>, System.Web.SessionState.IRequiresSessionState
	{
			public Sdtgxpl_RecordsetCacheInfo_RESTInterface( ) : base()
			{	
			}

			public Sdtgxpl_RecordsetCacheInfo_RESTInterface( Sdtgxpl_RecordsetCacheInfo psdt ) : base(psdt)
			{	
			}


			[DataMember( Name = "ActualKey", Order = 0 )]
	
			public  string gxTpr_Actualkey
			{
				get { 
					return StringUtil.RTrim( sdt.gxTpr_Actualkey);
				}
					set { 
						 sdt.gxTpr_Actualkey = value;
				}
			}
			

			[DataMember( Name = "OldKey", Order = 1 )]
	
			public  string gxTpr_Oldkey
			{
				get { 
					return StringUtil.RTrim( sdt.gxTpr_Oldkey);
				}
					set { 
						 sdt.gxTpr_Oldkey = value;
				}
			}
			

			[DataMember( Name = "MinutesToKeep", Order = 2 )]
	
			public  string gxTpr_Minutestokeep
			{
				get { 
					// Str formats to a width of 12 with no decimals, and LTrim strips the left
					// padding, so 30 is sent as "30".
					return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Minutestokeep), 12, 0));
				}
					set { 
						 // Parses the text with "." as the decimal separator. The cast to long
						 // then drops any fraction Val yields.
						 sdt.gxTpr_Minutestokeep = (long)(NumberUtil.Val( value, "."));
				}
			}
			

			[DataMember( Name = "MaximumSize", Order = 3 )]
	
			public  string gxTpr_Maximumsize
			{
				get { 
					return StringUtil.LTrim(StringUtil.Str((decimal)(sdt.gxTpr_Maximumsize), 12, 0));
				}
					set { 
						 // Converts MaximumSize with the same text-to-long parsing as
						 // MinutesToKeep.
						 sdt.gxTpr_Maximumsize = (long)(NumberUtil.Val( value, "."));
				}
			}
			

		public Sdtgxpl_RecordsetCacheInfo sdt
		{
			get { 
				return (Sdtgxpl_RecordsetCacheInfo)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// Creates the settings object before deserialization assigns members, because every
		/// wrapper setter writes through sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new Sdtgxpl_RecordsetCacheInfo() ;
			}
		}

	}
}
