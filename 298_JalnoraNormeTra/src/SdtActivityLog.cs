/*
 * Holds one ActivityLog record (a four-part key of alias, model id, timestamp and operation, plus
 * user, client instance and an optional additional-info text) and bridges it to a
 * business-component transaction that loads and saves it. The context constructor runs initialize,
 * which resets every field and attaches the transaction found by name, so Load and the transaction
 * calls depend on that constructor. Public properties write the current values and mark them
 * dirty. Changing any key part switches Mode to "INS" and clears the _Z fields, which hold the
 * previous values. ToJSON, Copy and UpdateDirties move these values and state fields between
 * instances and JSON.
 */
using System;
using System.Collections;
using System.Web;
using System.Xml.Serialization;
using System.Reflection;
using System.Web.SessionState;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// The XML and SOAP element names on the properties below set the wire names, which differ in
	/// case from the backing field names. Fields suffixed _Z hold prior values, and _N is the null
	/// flag for the additional info.
	/// </summary>
	[XmlRoot(ElementName="ActivityLog")]
	[XmlType(TypeName="ActivityLog" , Namespace="Jalnora.NormeTra" )]
	[System.ServiceModel.XmlSerializerFormat]
	[Serializable]
	public class SdtActivityLog : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs no setup: initialize is skipped, so no transaction is attached and every field
		/// keeps its C# default, leaving the string fields null rather than "".
		/// </summary>
		public SdtActivityLog( )
		{

		}

		public SdtActivityLog(IGxContext context)
		{
			this.context = context;
			// The calling assembly is kept so initialize can pass it to ClassLoader.FindInstance
			// when it resolves the transaction class.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			// Must run after context is set, because initialize passes context to the transaction
			// it creates.
			initialize();
		}

		/// <summary>
		/// Looks a JSON name up in a static table shared by all instances. The table is created on
		/// first use, and Hashtable returns null for any key it does not hold.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Asks the attached transaction to fetch the record with this key. The four values must
		/// follow the same order as GetBCKey and the PK metadata.
		/// </summary>
		public void Load( string AV17KBCatalogKBAlias ,
						   int AV24ActivityLogModelId ,
						   DateTime AV25ActivityLogTimestamp ,
						   short AV29ActivityLogOperation )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// The explicit casts fix the boxed runtime types to string, int, DateTime and short,
			// matching the types GetBCKey declares.
			obj.LoadKey(new Object[] {(string)AV17KBCatalogKBAlias,(int)AV24ActivityLogModelId,(DateTime)AV25ActivityLogTimestamp,(short)AV29ActivityLogOperation});
			return  ;
		}

		/// <summary>
		/// Returns the key as name/type pairs in key order. This order is the one Load uses when it
		/// packs its values.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][])(new Object[][]{new Object[]{"KBCatalogKBAlias",typeof(string)}, new Object[]{"ActivityLogModelId",typeof(int)}, new Object[]{"ActivityLogTimestamp",typeof(DateTime)}, new Object[]{"ActivityLogOperation",typeof(short)}}) ;
		}

		/// <summary>
		/// Describes the entity to the framework: its primary key columns, one foreign key on the
		/// alias, and permission for insert, update and delete.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "ActivityLog");
			metadata.Set("BT", "ActivityLog");
			metadata.Set("PK", "[ \"KBCatalogKBAlias\",\"ActivityLogModelId\",\"ActivityLogTimestamp\",\"ActivityLogOperation\" ]");
			metadata.Set("FKList", "[ { \"FK\":[ \"KBCatalogKBAlias\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Lists the properties that carry edit state rather than record data: mode, initialized
		/// flag, every _Z prior value and the additional-info null flag. These match what ToJSON
		/// adds only when includeState is true.
		/// </summary>
		override public GxStringCollection StateAttributes( )
		{
			GxStringCollection state = new GxStringCollection();
			state.Add("gxTpr_Mode");
			state.Add("gxTpr_Initialized");
			state.Add("gxTpr_Kbcatalogkbalias_Z");
			state.Add("gxTpr_Activitylogmodelid_Z");
			state.Add("gxTpr_Activitylogtimestamp_Z_Nullable");
			state.Add("gxTpr_Activitylogoperation_Z");
			state.Add("gxTpr_Activityloguser_Z");
			state.Add("gxTpr_Activitylogclientinstance_Z");
			state.Add("gxTpr_Activitylogadditionalinfo_Z");
			state.Add("gxTpr_Activitylogadditionalinfo_N");
			return state ;
		}

		/// <summary>
		/// Assigns every data, state, _Z and _N field straight from the source, so no setter logic
		/// runs: nothing is marked dirty, Mode is not reset, and sdtIsNull and the attached
		/// transaction stay as they were.
		/// </summary>
		public override void Copy( GxUserType source )
		{
			SdtActivityLog sdt ;
			// The cast throws InvalidCastException if the source is a different GxUserType.
			sdt = (SdtActivityLog)(source);
			gxTv_SdtActivityLog_Kbcatalogkbalias = sdt.gxTv_SdtActivityLog_Kbcatalogkbalias ;
			gxTv_SdtActivityLog_Activitylogmodelid = sdt.gxTv_SdtActivityLog_Activitylogmodelid ;
			gxTv_SdtActivityLog_Activitylogtimestamp = sdt.gxTv_SdtActivityLog_Activitylogtimestamp ;
			gxTv_SdtActivityLog_Activitylogoperation = sdt.gxTv_SdtActivityLog_Activitylogoperation ;
			gxTv_SdtActivityLog_Activityloguser = sdt.gxTv_SdtActivityLog_Activityloguser ;
			gxTv_SdtActivityLog_Activitylogclientinstance = sdt.gxTv_SdtActivityLog_Activitylogclientinstance ;
			gxTv_SdtActivityLog_Activitylogadditionalinfo = sdt.gxTv_SdtActivityLog_Activitylogadditionalinfo ;
			gxTv_SdtActivityLog_Mode = sdt.gxTv_SdtActivityLog_Mode ;
			gxTv_SdtActivityLog_Initialized = sdt.gxTv_SdtActivityLog_Initialized ;
			gxTv_SdtActivityLog_Kbcatalogkbalias_Z = sdt.gxTv_SdtActivityLog_Kbcatalogkbalias_Z ;
			gxTv_SdtActivityLog_Activitylogmodelid_Z = sdt.gxTv_SdtActivityLog_Activitylogmodelid_Z ;
			gxTv_SdtActivityLog_Activitylogtimestamp_Z = sdt.gxTv_SdtActivityLog_Activitylogtimestamp_Z ;
			gxTv_SdtActivityLog_Activitylogoperation_Z = sdt.gxTv_SdtActivityLog_Activitylogoperation_Z ;
			gxTv_SdtActivityLog_Activityloguser_Z = sdt.gxTv_SdtActivityLog_Activityloguser_Z ;
			gxTv_SdtActivityLog_Activitylogclientinstance_Z = sdt.gxTv_SdtActivityLog_Activitylogclientinstance_Z ;
			gxTv_SdtActivityLog_Activitylogadditionalinfo_Z = sdt.gxTv_SdtActivityLog_Activitylogadditionalinfo_Z ;
			gxTv_SdtActivityLog_Activitylogadditionalinfo_N = sdt.gxTv_SdtActivityLog_Activitylogadditionalinfo_N ;
		}

		/// <summary>
		/// Defaults to including the state fields and uninitialized values.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		public override void ToJSON( bool includeState )
		{
			ToJSON ( includeState, true ) ;
			return;
		}

		/// <summary>
		/// Writes the record fields, then the state fields only when includeState is true. Both
		/// timestamps are built by hand instead of passed as DateTime.
		/// </summary>
		public override void ToJSON( bool includeState ,
									 bool includeNonInitialized )
		{
			AddObjectProperty("KBCatalogKBAlias", gxTv_SdtActivityLog_Kbcatalogkbalias, false, includeNonInitialized);
			AddObjectProperty("ActivityLogModelId", gxTv_SdtActivityLog_Activitylogmodelid, false, includeNonInitialized);
			// datetime_STZ, sDateCnv and sNumToPad are instance scratch fields that this method
			// overwrites on every call.
			datetime_STZ = gxTv_SdtActivityLog_Activitylogtimestamp;
			sDateCnv = "";
			// Each component is printed, trimmed, and left-padded with zeros from a fixed pad
			// string. Year 987 trims to "987", length 3, so one "0" is taken from "0000", giving
			// "0987". Month 3 becomes "03".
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
			// The result has the form yyyy-MM-ddTHH:mm:ss, with no fraction and no zone. An unset
			// timestamp (MinValue) is still emitted, as year 0001, not as null.
			AddObjectProperty("ActivityLogTimestamp", sDateCnv, false, includeNonInitialized);
			AddObjectProperty("ActivityLogOperation", gxTv_SdtActivityLog_Activitylogoperation, false, includeNonInitialized);
			AddObjectProperty("ActivityLogUser", gxTv_SdtActivityLog_Activityloguser, false, includeNonInitialized);
			AddObjectProperty("ActivityLogClientInstance", gxTv_SdtActivityLog_Activitylogclientinstance, false, includeNonInitialized);
			AddObjectProperty("ActivityLogAdditionalInfo", gxTv_SdtActivityLog_Activitylogadditionalinfo, false, includeNonInitialized);
			AddObjectProperty("ActivityLogAdditionalInfo_N", gxTv_SdtActivityLog_Activitylogadditionalinfo_N, false, includeNonInitialized);
			// The state block repeats the timestamp formatting for the _Z prior value.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtActivityLog_Mode, false, includeNonInitialized);
				AddObjectProperty("Initialized", gxTv_SdtActivityLog_Initialized, false, includeNonInitialized);
				AddObjectProperty("KBCatalogKBAlias_Z", gxTv_SdtActivityLog_Kbcatalogkbalias_Z, false, includeNonInitialized);
				AddObjectProperty("ActivityLogModelId_Z", gxTv_SdtActivityLog_Activitylogmodelid_Z, false, includeNonInitialized);
				datetime_STZ = gxTv_SdtActivityLog_Activitylogtimestamp_Z;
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
				AddObjectProperty("ActivityLogTimestamp_Z", sDateCnv, false, includeNonInitialized);
				AddObjectProperty("ActivityLogOperation_Z", gxTv_SdtActivityLog_Activitylogoperation_Z, false, includeNonInitialized);
				AddObjectProperty("ActivityLogUser_Z", gxTv_SdtActivityLog_Activityloguser_Z, false, includeNonInitialized);
				AddObjectProperty("ActivityLogClientInstance_Z", gxTv_SdtActivityLog_Activitylogclientinstance_Z, false, includeNonInitialized);
				AddObjectProperty("ActivityLogAdditionalInfo_Z", gxTv_SdtActivityLog_Activitylogadditionalinfo_Z, false, includeNonInitialized);
				AddObjectProperty("ActivityLogAdditionalInfo_N", gxTv_SdtActivityLog_Activitylogadditionalinfo_N, false, includeNonInitialized);
			}
			return;
		}

		/// <summary>
		/// Merges into this instance only the fields the other instance reports as dirty. Fields
		/// are assigned directly, so key changes here do not reset Mode or clear the _Z values.
		/// Mode, Initialized and the _Z fields are not copied.
		/// </summary>
		public void UpdateDirties( SdtActivityLog sdt )
		{
			if ( sdt.IsDirty("KBCatalogKBAlias") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Kbcatalogkbalias = sdt.gxTv_SdtActivityLog_Kbcatalogkbalias ;
			}
			if ( sdt.IsDirty("ActivityLogModelId") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogmodelid = sdt.gxTv_SdtActivityLog_Activitylogmodelid ;
			}
			if ( sdt.IsDirty("ActivityLogTimestamp") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogtimestamp = sdt.gxTv_SdtActivityLog_Activitylogtimestamp ;
			}
			if ( sdt.IsDirty("ActivityLogOperation") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogoperation = sdt.gxTv_SdtActivityLog_Activitylogoperation ;
			}
			if ( sdt.IsDirty("ActivityLogUser") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activityloguser = sdt.gxTv_SdtActivityLog_Activityloguser ;
			}
			if ( sdt.IsDirty("ActivityLogClientInstance") )
			{
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogclientinstance = sdt.gxTv_SdtActivityLog_Activitylogclientinstance ;
			}
			// The null flag is copied along with the text, so a value that was explicitly nulled
			// in the source stays null here.
			if ( sdt.IsDirty("ActivityLogAdditionalInfo") )
			{
				gxTv_SdtActivityLog_Activitylogadditionalinfo_N = sdt.gxTv_SdtActivityLog_Activitylogadditionalinfo_N ;
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogadditionalinfo = sdt.gxTv_SdtActivityLog_Activitylogadditionalinfo ;
			}
			return;
		}

		/// <summary>
		/// Alias is the first key part. A different value, compared with StringUtil.StrCmp, moves
		/// the record to insert mode and wipes all prior values. Assigning the same value only
		/// marks it dirty.
		/// </summary>
		[  SoapElement( ElementName = "KBCatalogKBAlias" )]
		[  XmlElement( ElementName = "KBCatalogKBAlias"   )]
		public string gxTpr_Kbcatalogkbalias
		{
			get {
				return gxTv_SdtActivityLog_Kbcatalogkbalias ;
			}
			set {
				sdtIsNull = 0;
				if ( StringUtil.StrCmp(gxTv_SdtActivityLog_Kbcatalogkbalias, value) != 0 )
				{
					// Once any key part changes, the record is treated as a new row. For example,
					// changing the alias from "A" to "B" sets Mode to "INS" and resets every _Z
					// field to "", 0, MinValue or Guid.Empty.
					gxTv_SdtActivityLog_Mode = "INS";
					this.gxTv_SdtActivityLog_Kbcatalogkbalias_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogmodelid_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogtimestamp_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogoperation_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activityloguser_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogclientinstance_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_SetNull( );
				}
				gxTv_SdtActivityLog_Kbcatalogkbalias = (string)(value);
				SetDirty("Kbcatalogkbalias");
			}
		}

		/// <summary>
		/// Second key part. It follows the same rule: a changed id sets insert mode and clears the
		/// prior values.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogModelId" )]
		[  XmlElement( ElementName = "ActivityLogModelId"   )]
		public int gxTpr_Activitylogmodelid
		{
			get {
				return gxTv_SdtActivityLog_Activitylogmodelid ;
			}
			set {
				sdtIsNull = 0;
				if ( gxTv_SdtActivityLog_Activitylogmodelid != value )
				{
					gxTv_SdtActivityLog_Mode = "INS";
					this.gxTv_SdtActivityLog_Kbcatalogkbalias_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogmodelid_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogtimestamp_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogoperation_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activityloguser_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogclientinstance_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_SetNull( );
				}
				gxTv_SdtActivityLog_Activitylogmodelid = (int)(value);
				SetDirty("Activitylogmodelid");
			}
		}

		/// <summary>
		/// Serializer-facing form of the timestamp. MinValue maps to null in both directions.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogTimestamp" )]
		[  XmlElement( ElementName = "ActivityLogTimestamp" , IsNullable=true )]
		public string gxTpr_Activitylogtimestamp_Nullable
		{
			get {
				if ( gxTv_SdtActivityLog_Activitylogtimestamp == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtActivityLog_Activitylogtimestamp).value ;
			}
			set {
				sdtIsNull = 0;
				// Null, empty or the framework's null marker store MinValue. Any other text goes
				// through DateTime.Parse, which follows the current culture and throws
				// FormatException on unparsable text. Unlike gxTpr_Activitylogtimestamp, this
				// setter writes the field directly, so it neither marks it dirty nor resets Mode
				// or the _Z values.
				if (string.IsNullOrEmpty(value) || value == GxDatetimeString.NullValue )
					gxTv_SdtActivityLog_Activitylogtimestamp = DateTime.MinValue;
				else
 					gxTv_SdtActivityLog_Activitylogtimestamp = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// Typed form of the third key part, hidden from XML and SOAP. A changed value sets insert
		/// mode and clears the prior values.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Activitylogtimestamp
		{
			get {
				return gxTv_SdtActivityLog_Activitylogtimestamp ;
			}
			set {
				sdtIsNull = 0;
				if ( gxTv_SdtActivityLog_Activitylogtimestamp != value )
				{
					gxTv_SdtActivityLog_Mode = "INS";
					this.gxTv_SdtActivityLog_Kbcatalogkbalias_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogmodelid_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogtimestamp_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogoperation_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activityloguser_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogclientinstance_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_SetNull( );
				}
				gxTv_SdtActivityLog_Activitylogtimestamp = (DateTime)(value);
				SetDirty("Activitylogtimestamp");
			}
		}

		/// <summary>
		/// Fourth key part. It follows the same change rule as the other key properties.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogOperation" )]
		[  XmlElement( ElementName = "ActivityLogOperation"   )]
		public short gxTpr_Activitylogoperation
		{
			get {
				return gxTv_SdtActivityLog_Activitylogoperation ;
			}
			set {
				sdtIsNull = 0;
				if ( gxTv_SdtActivityLog_Activitylogoperation != value )
				{
					gxTv_SdtActivityLog_Mode = "INS";
					this.gxTv_SdtActivityLog_Kbcatalogkbalias_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogmodelid_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogtimestamp_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogoperation_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activityloguser_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogclientinstance_Z_SetNull( );
					this.gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_SetNull( );
				}
				gxTv_SdtActivityLog_Activitylogoperation = (short)(value);
				SetDirty("Activitylogoperation");
			}
		}

		/// <summary>
		/// Not a key part, so a change here keeps the current Mode and the _Z values.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogUser" )]
		[  XmlElement( ElementName = "ActivityLogUser"   )]
		public string gxTpr_Activityloguser
		{
			get {
				return gxTv_SdtActivityLog_Activityloguser ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activityloguser = (string)(value);
				SetDirty("Activityloguser");
			}
		}

		/// <summary>
		/// Not a key part. The default is Guid.Empty, set by initialize.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogClientInstance" )]
		[  XmlElement( ElementName = "ActivityLogClientInstance"   )]
		public Guid gxTpr_Activitylogclientinstance
		{
			get {
				return gxTv_SdtActivityLog_Activitylogclientinstance ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogclientinstance = (Guid)(value);
				SetDirty("Activitylogclientinstance");
			}
		}

		/// <summary>
		/// Assigning any value, including "", clears the null flag. Only the SetNull method marks
		/// the text as null.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogAdditionalInfo" )]
		[  XmlElement( ElementName = "ActivityLogAdditionalInfo"   )]
		public string gxTpr_Activitylogadditionalinfo
		{
			get {
				return gxTv_SdtActivityLog_Activitylogadditionalinfo ;
			}
			set {
				gxTv_SdtActivityLog_Activitylogadditionalinfo_N = 0;
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogadditionalinfo = (string)(value);
				SetDirty("Activitylogadditionalinfo");
			}
		}

		/// <summary>
		/// Records null as flag 1 plus empty text, which keeps an explicit null apart from an
		/// assigned "".
		/// </summary>
		public void gxTv_SdtActivityLog_Activitylogadditionalinfo_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogadditionalinfo_N = 1;
			gxTv_SdtActivityLog_Activitylogadditionalinfo = "";
			SetDirty("Activitylogadditionalinfo");
			return  ;
		}

		/// <summary>
		/// True only when the null flag equals 1.
		/// </summary>
		public bool gxTv_SdtActivityLog_Activitylogadditionalinfo_IsNull( )
		{
			return (gxTv_SdtActivityLog_Activitylogadditionalinfo_N==1) ;
		}

		/// <summary>
		/// Edit mode of the record. The key setters and initialize put "INS" here.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode"   )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtActivityLog_Mode ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Mode = (string)(value);
				SetDirty("Mode");
			}
		}

		/// <summary>
		/// Clears the mode to "". The matching IsNull always reports false.
		/// </summary>
		public void gxTv_SdtActivityLog_Mode_SetNull( )
		{
			gxTv_SdtActivityLog_Mode = "";
			SetDirty("Mode");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Mode_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Initialized flag. SetNull resets it to 0, and IsNull always reports false.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized"   )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtActivityLog_Initialized ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Initialized = (short)(value);
				SetDirty("Initialized");
			}
		}

		public void gxTv_SdtActivityLog_Initialized_SetNull( )
		{
			gxTv_SdtActivityLog_Initialized = 0;
			SetDirty("Initialized");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Initialized_IsNull( )
		{
			return false ;
		}
		/// <summary>
		/// Prior alias. Its setter changes only this field and never affects Mode.
		/// </summary>
		[  SoapElement( ElementName = "KBCatalogKBAlias_Z" )]
		[  XmlElement( ElementName = "KBCatalogKBAlias_Z"   )]
		public string gxTpr_Kbcatalogkbalias_Z
		{
			get {
				return gxTv_SdtActivityLog_Kbcatalogkbalias_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Kbcatalogkbalias_Z = (string)(value);
				SetDirty("Kbcatalogkbalias_Z");
			}
		}

		/// <summary>
		/// The "null" prior value is the empty string. The key setters call this when a key part
		/// changes.
		/// </summary>
		public void gxTv_SdtActivityLog_Kbcatalogkbalias_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Kbcatalogkbalias_Z = "";
			SetDirty("Kbcatalogkbalias_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Kbcatalogkbalias_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Prior model id. Its null form is 0.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogModelId_Z" )]
		[  XmlElement( ElementName = "ActivityLogModelId_Z"   )]
		public int gxTpr_Activitylogmodelid_Z
		{
			get {
				return gxTv_SdtActivityLog_Activitylogmodelid_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogmodelid_Z = (int)(value);
				SetDirty("Activitylogmodelid_Z");
			}
		}

		public void gxTv_SdtActivityLog_Activitylogmodelid_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogmodelid_Z = 0;
			SetDirty("Activitylogmodelid_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogmodelid_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Serializer form of the prior timestamp. It maps MinValue to and from null, and like the
		/// current-value form it assigns without a dirty mark.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogTimestamp_Z" )]
		[  XmlElement( ElementName = "ActivityLogTimestamp_Z" , IsNullable=true )]
		public string gxTpr_Activitylogtimestamp_Z_Nullable
		{
			get {
				if ( gxTv_SdtActivityLog_Activitylogtimestamp_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtActivityLog_Activitylogtimestamp_Z).value ;
			}
			set {
				sdtIsNull = 0;
				if (string.IsNullOrEmpty(value) || value == GxDatetimeString.NullValue )
					gxTv_SdtActivityLog_Activitylogtimestamp_Z = DateTime.MinValue;
				else
 					gxTv_SdtActivityLog_Activitylogtimestamp_Z = DateTime.Parse( value);
			}
		}

		/// <summary>
		/// Typed prior timestamp, hidden from XML and SOAP.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Activitylogtimestamp_Z
		{
			get {
				return gxTv_SdtActivityLog_Activitylogtimestamp_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogtimestamp_Z = (DateTime)(value);
				SetDirty("Activitylogtimestamp_Z");
			}
		}

		/// <summary>
		/// MinValue is the null form, and the nullable property turns it into null on output.
		/// </summary>
		public void gxTv_SdtActivityLog_Activitylogtimestamp_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogtimestamp_Z = (DateTime)(DateTime.MinValue);
			SetDirty("Activitylogtimestamp_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogtimestamp_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Prior operation. Its null form is 0.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogOperation_Z" )]
		[  XmlElement( ElementName = "ActivityLogOperation_Z"   )]
		public short gxTpr_Activitylogoperation_Z
		{
			get {
				return gxTv_SdtActivityLog_Activitylogoperation_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogoperation_Z = (short)(value);
				SetDirty("Activitylogoperation_Z");
			}
		}

		public void gxTv_SdtActivityLog_Activitylogoperation_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogoperation_Z = 0;
			SetDirty("Activitylogoperation_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogoperation_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Prior user. Its null form is "".
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogUser_Z" )]
		[  XmlElement( ElementName = "ActivityLogUser_Z"   )]
		public string gxTpr_Activityloguser_Z
		{
			get {
				return gxTv_SdtActivityLog_Activityloguser_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activityloguser_Z = (string)(value);
				SetDirty("Activityloguser_Z");
			}
		}

		public void gxTv_SdtActivityLog_Activityloguser_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activityloguser_Z = "";
			SetDirty("Activityloguser_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activityloguser_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Prior client instance. Its null form is Guid.Empty.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogClientInstance_Z" )]
		[  XmlElement( ElementName = "ActivityLogClientInstance_Z"   )]
		public Guid gxTpr_Activitylogclientinstance_Z
		{
			get {
				return gxTv_SdtActivityLog_Activitylogclientinstance_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogclientinstance_Z = (Guid)(value);
				SetDirty("Activitylogclientinstance_Z");
			}
		}

		public void gxTv_SdtActivityLog_Activitylogclientinstance_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogclientinstance_Z = Guid.Empty;
			SetDirty("Activitylogclientinstance_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogclientinstance_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Prior additional info. Its null form is "", and it has no null flag of its own.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogAdditionalInfo_Z" )]
		[  XmlElement( ElementName = "ActivityLogAdditionalInfo_Z"   )]
		public string gxTpr_Activitylogadditionalinfo_Z
		{
			get {
				return gxTv_SdtActivityLog_Activitylogadditionalinfo_Z ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogadditionalinfo_Z = (string)(value);
				SetDirty("Activitylogadditionalinfo_Z");
			}
		}

		public void gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogadditionalinfo_Z = "";
			SetDirty("Activitylogadditionalinfo_Z");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogadditionalinfo_Z_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Null flag for the additional info: 1 means null. Setting it directly does not change the
		/// text.
		/// </summary>
		[  SoapElement( ElementName = "ActivityLogAdditionalInfo_N" )]
		[  XmlElement( ElementName = "ActivityLogAdditionalInfo_N"   )]
		public short gxTpr_Activitylogadditionalinfo_N
		{
			get {
				return gxTv_SdtActivityLog_Activitylogadditionalinfo_N ;
			}
			set {
				sdtIsNull = 0;
				gxTv_SdtActivityLog_Activitylogadditionalinfo_N = (short)(value);
				SetDirty("Activitylogadditionalinfo_N");
			}
		}

		/// <summary>
		/// Resets the flag to 0, which means the additional info counts as not null.
		/// </summary>
		public void gxTv_SdtActivityLog_Activitylogadditionalinfo_N_SetNull( )
		{
			gxTv_SdtActivityLog_Activitylogadditionalinfo_N = 0;
			SetDirty("Activitylogadditionalinfo_N");
			return  ;
		}

		public bool gxTv_SdtActivityLog_Activitylogadditionalinfo_N_IsNull( )
		{
			return false ;
		}

		/// <summary>
		/// Sets every string, date and Guid field to its empty value and flags the object as
		/// untouched. Then it builds the transaction by class name, binds it to this instance and
		/// puts it in insert mode. The model id, operation and Initialized are not assigned, so
		/// they keep 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtActivityLog_Kbcatalogkbalias = "";
			// Stays 1 until a setter or UpdateDirties stores a value, which is what isNull
			// reports.
			sdtIsNull = 1;
			gxTv_SdtActivityLog_Activitylogtimestamp = (DateTime)(DateTime.MinValue);
			gxTv_SdtActivityLog_Activityloguser = "";
			gxTv_SdtActivityLog_Activitylogclientinstance = (Guid)(Guid.Empty);
			gxTv_SdtActivityLog_Activitylogadditionalinfo = "";
			gxTv_SdtActivityLog_Mode = "";
			gxTv_SdtActivityLog_Kbcatalogkbalias_Z = "";
			gxTv_SdtActivityLog_Activitylogtimestamp_Z = (DateTime)(DateTime.MinValue);
			gxTv_SdtActivityLog_Activityloguser_Z = "";
			gxTv_SdtActivityLog_Activitylogclientinstance_Z = (Guid)(Guid.Empty);
			gxTv_SdtActivityLog_Activitylogadditionalinfo_Z = "";
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			IGxSilentTrn obj;
			// FindInstance receives the context and calling assembly captured by the constructor.
			// The resulting object is cast to IGxSilentTrn, so a class that does not implement
			// that interface throws InvalidCastException.
			obj = ((IGxSilentTrn)ClassLoader.FindInstance( "activitylog","Jalnora.NormeTra.activitylog_bc", new Object[] {context}, constructorCallingAssembly));;
			obj.initialize();
			// Binds the transaction to this instance before it is stored, so later Load and save
			// calls work on these fields.
			obj.SetSDT(this, 1);
			setTransaction( obj );
			// A freshly initialized record starts in insert mode, matching the "INS" the key
			// setters use.
			obj.SetMode("INS");
		}

		/// <summary>
		/// Returns 1 for an instance whose values have not been set since initialize, and 0 after
		/// any setter or dirty merge. Copy leaves it unchanged.
		/// </summary>
		public short isNull( )
		{
			return sdtIsNull ;
		}

		private short sdtIsNull ;

		/// <summary>
		/// Static, so one table serves every instance.
		/// </summary>
		private static Hashtable mapper  ;

		/// <summary>
		/// Current values of the record. Each _Z field beside one holds that field's prior value.
		/// </summary>
		private short gxTv_SdtActivityLog_Activitylogoperation;
		private short gxTv_SdtActivityLog_Initialized;
		private short gxTv_SdtActivityLog_Activitylogoperation_Z;
		private short gxTv_SdtActivityLog_Activitylogadditionalinfo_N;
		private int gxTv_SdtActivityLog_Activitylogmodelid;
		private int gxTv_SdtActivityLog_Activitylogmodelid_Z;
		private string gxTv_SdtActivityLog_Activityloguser;
		private string gxTv_SdtActivityLog_Mode;
		private string gxTv_SdtActivityLog_Activityloguser_Z;
		/// <summary>
		/// Scratch buffers for the ToJSON timestamp formatting. Their contents have no meaning
		/// between calls.
		/// </summary>
		private string sDateCnv;
		private string sNumToPad;
		private DateTime gxTv_SdtActivityLog_Activitylogtimestamp;
		private DateTime gxTv_SdtActivityLog_Activitylogtimestamp_Z;
		private DateTime datetime_STZ;
		private string gxTv_SdtActivityLog_Kbcatalogkbalias;
		private string gxTv_SdtActivityLog_Activitylogadditionalinfo;
		private string gxTv_SdtActivityLog_Kbcatalogkbalias_Z;
		private string gxTv_SdtActivityLog_Activitylogadditionalinfo_Z;
		private Guid gxTv_SdtActivityLog_Activitylogclientinstance;
		private Guid gxTv_SdtActivityLog_Activitylogclientinstance_Z;
	}

}
