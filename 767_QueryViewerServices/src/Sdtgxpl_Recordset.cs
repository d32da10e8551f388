/*
 * Holds one recordset as a serializable object: error text, field name lists, rows, indexes, line
 * set, calculations, a last-accessed time, special-field info, a pivot flag and the fields after
 * pivoting. Each collection has two properties. The one seen by XML/SOAP creates an empty
 * collection on read without marking anything. The one hidden from those serializers also clears
 * the member's null flag and calls SetDirty on every read and write. ToJSON writes members through
 * AddObjectProperty, skips null references, and builds the LastAccessed text by hand. Each
 * nullable member has an _N flag plus SetNull and IsNull methods, and IsNull checks only the
 * reference.
 */
using System;
using System.Collections;
using System.Reflection;
using System.ServiceModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebSocket;
using GeneXus.WebSocket.Connections;
using GeneXus.Metadata;
using QueryViewer.Services;
namespace QueryViewer.Services
{
	[XmlSerializerFormat]
	[XmlType(TypeName = "gxpl_Recordset" , Namespace = "QueryViewerServices" )]
	[XmlRoot(ElementName="gxpl_Recordset")]
	[Serializable]
	public class Sdtgxpl_Recordset : GeneXus.Utils.GxUserType
	{
		/// <summary>
		/// Sets the error text to empty and LastAccessed to DateTime.MinValue, and raises three of
		/// the null flags. It does not call initialize() or assign context.
		/// </summary>
		public Sdtgxpl_Recordset( )
		{
			/* Constructor for serialization */
			gxTv_Sdtgxpl_Recordset_Errdsc = "";
			gxTv_Sdtgxpl_Recordset_Currentlineset_N = true;
			gxTv_Sdtgxpl_Recordset_Currentcalculations_N = true;
			// MinValue is the "no value" marker: gxTpr_Lastaccessed_Nullable returns null for it,
			// so the XML element is written as nil.
			gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N = true;
		}

		/// <summary>
		/// The context is stored before initialize() so that property getters can pass it to the
		/// child collections and objects they create later.
		/// </summary>
		public Sdtgxpl_Recordset(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		#region Json
		/// <summary>
		/// Static, so one table is shared by all instances and created lazily on the first JsonMap
		/// call. Nothing in this class adds entries, so JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value]; ;
		}

		/// <summary>
		/// Delegates to the overload with includeState true; that overload never reads the flag, so
		/// both forms write the same output.
		/// </summary>
		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Reads the backing fields directly, not the gxTpr getters, so writing JSON never creates
		/// an empty collection or marks a member dirty. ErrDsc and Pivoted are written every time;
		/// reference members only when non-null. An empty, non-null collection is still written
		/// here, even though its ShouldSerialize..._Json method returns false.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ErrDsc", gxTpr_Errdsc, false);


			if (gxTv_Sdtgxpl_Recordset_Allfieldnames != null)
			{
				AddObjectProperty("AllFieldNames", gxTv_Sdtgxpl_Recordset_Allfieldnames, false);
			}


			if (gxTv_Sdtgxpl_Recordset_Realfieldnames != null)
			{
				AddObjectProperty("RealFieldNames", gxTv_Sdtgxpl_Recordset_Realfieldnames, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Rows != null)
			{
				AddObjectProperty("Rows", gxTv_Sdtgxpl_Recordset_Rows, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Indexes != null)
			{
				AddObjectProperty("Indexes", gxTv_Sdtgxpl_Recordset_Indexes, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Currentlineset != null)
			{
				AddObjectProperty("CurrentLineSet", gxTv_Sdtgxpl_Recordset_Currentlineset, false);
			}
			if (gxTv_Sdtgxpl_Recordset_Currentcalculations != null)
			{
				AddObjectProperty("CurrentCalculations", gxTv_Sdtgxpl_Recordset_Currentcalculations, false);
			}
			// Builds the timestamp as year-month-day "T" hour:minute:second, with no time-zone
			// conversion. Each part is turned into text, trimmed, and left-padded with zeros. For
			// example, month 3 gives "3", length 1, and Substring("00", 1, 1) adds "0", giving
			// "03". Minute 45 has length 2, so the pad is empty and "45" is kept. The year is
			// padded to four digits, so year 1 becomes "0001". A MinValue time is therefore
			// written as a full timestamp, not left out as in the XML form.
			datetime_STZ = gxTpr_Lastaccessed;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(GeneXus.Utils.DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("LastAccessed", sDateCnv, false);
			// Property order in the JSON output follows the order of these calls, so
			// SpecialFieldsInfo comes after LastAccessed.
			if (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo != null)
			{
				AddObjectProperty("SpecialFieldsInfo", gxTv_Sdtgxpl_Recordset_Specialfieldsinfo, false);
			}

			AddObjectProperty("Pivoted", gxTpr_Pivoted, false);


			if (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting != null)
			{
				AddObjectProperty("FieldsAfterPivoting", gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting, false);
			}
		}


		/// <summary>
		/// Plain string member. The setter marks it dirty, and it starts as "" in both
		/// constructors.
		/// </summary>
		[SoapElement(ElementName="ErrDsc" )]
		[XmlElement(ElementName="ErrDsc"   )]
		public string gxTpr_Errdsc
		{
			get {
				return gxTv_Sdtgxpl_Recordset_Errdsc;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Errdsc = value;
				SetDirty("Errdsc");
			}
		}






		/// <summary>
		/// Form used by XML and SOAP, with each item written as a FieldName element. The getter
		/// creates an empty collection when none exists but neither clears the null flag nor calls
		/// SetDirty, so serializing does not mark the object changed. The setter clears the flag
		/// without SetDirty.
		/// </summary>
		[SoapElement(ElementName="AllFieldNames" )]
		[XmlArray(ElementName="AllFieldNames"  )]
		[XmlArrayItem(ElementName="FieldName" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Allfieldnames_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Allfieldnames == null )
				{
					gxTv_Sdtgxpl_Recordset_Allfieldnames = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Allfieldnames;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
				gxTv_Sdtgxpl_Recordset_Allfieldnames = value;
			}

		}

		/// <summary>
		/// Form used by code. Every get clears the null flag and marks the member dirty, even when
		/// the caller only reads, because the returned collection may then be changed in place.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Allfieldnames
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Allfieldnames == null )
				{
					gxTv_Sdtgxpl_Recordset_Allfieldnames = new GxSimpleCollection<string>();
				}
				gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
				SetDirty("Allfieldnames");
				return gxTv_Sdtgxpl_Recordset_Allfieldnames;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Allfieldnames_N = false;
				gxTv_Sdtgxpl_Recordset_Allfieldnames = value;
				SetDirty("Allfieldnames");
			}
		}

		/// <summary>
		/// Resets both the flag and the reference. The next access through either getter builds a
		/// new, empty collection.
		/// </summary>
		public void gxTv_Sdtgxpl_Recordset_Allfieldnames_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Allfieldnames_N = true;
			gxTv_Sdtgxpl_Recordset_Allfieldnames = null;
		}

		/// <summary>
		/// Tests the reference, not the _N flag, so it returns false as soon as any getter has
		/// created the empty collection.
		/// </summary>
		public bool gxTv_Sdtgxpl_Recordset_Allfieldnames_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Allfieldnames==null) ;
		}
		/// <summary>
		/// Returns false for both null and an empty collection, so a collection with Count 0 counts
		/// as absent here.
		/// </summary>
		public bool ShouldSerializegxTpr_Allfieldnames_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_Recordset_Allfieldnames != null && gxTv_Sdtgxpl_Recordset_Allfieldnames.Count > 0 ;
		}

		/// <summary>
		/// Same two-property pattern as AllFieldNames, but here the items are written as Item
		/// elements.
		/// </summary>
		[SoapElement(ElementName="RealFieldNames" )]
		[XmlArray(ElementName="RealFieldNames"  )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GxSimpleCollection<string> gxTpr_Realfieldnames_GxSimpleCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Realfieldnames == null )
				{
					gxTv_Sdtgxpl_Recordset_Realfieldnames = new GxSimpleCollection<string>();
				}
				return gxTv_Sdtgxpl_Recordset_Realfieldnames;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
				gxTv_Sdtgxpl_Recordset_Realfieldnames = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<string> gxTpr_Realfieldnames
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Realfieldnames == null )
				{
					gxTv_Sdtgxpl_Recordset_Realfieldnames = new GxSimpleCollection<string>();
				}
				gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
				SetDirty("Realfieldnames");
				return gxTv_Sdtgxpl_Recordset_Realfieldnames;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Realfieldnames_N = false;
				gxTv_Sdtgxpl_Recordset_Realfieldnames = value;
				SetDirty("Realfieldnames");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Realfieldnames_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Realfieldnames_N = true;
			gxTv_Sdtgxpl_Recordset_Realfieldnames = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Realfieldnames_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Realfieldnames==null) ;
		}
		public bool ShouldSerializegxTpr_Realfieldnames_GxSimpleCollection_Json()
		{
			return gxTv_Sdtgxpl_Recordset_Realfieldnames != null && gxTv_Sdtgxpl_Recordset_Realfieldnames.Count > 0 ;
		}

		/// <summary>
		/// Rows are created with the current context and the type name "gxpl_Row". Otherwise the
		/// pattern matches the string collections: this getter does not mark dirty, and the setter
		/// clears the flag only.
		/// </summary>
		[XmlArrayItem(ElementName="Row" , IsNullable=false )]
		[SoapElement(ElementName="Rows" )]
		[XmlArray(ElementName="Rows"  )]
		public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Rows == null )
				{
					gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
				}
				return gxTv_Sdtgxpl_Recordset_Rows;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Rows_N = false;
				gxTv_Sdtgxpl_Recordset_Rows = value;
			}

		}

		/// <summary>
		/// Code-facing Rows. Each read clears the null flag and calls SetDirty, as with the other
		/// code-facing collection properties.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public GXBaseCollection<Sdtgxpl_Row> gxTpr_Rows
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Rows == null )
				{
					gxTv_Sdtgxpl_Recordset_Rows = new GXBaseCollection<Sdtgxpl_Row>( context, "gxpl_Row", "");
				}
				gxTv_Sdtgxpl_Recordset_Rows_N = false;
				SetDirty("Rows");
				return gxTv_Sdtgxpl_Recordset_Rows;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Rows_N = false;
				gxTv_Sdtgxpl_Recordset_Rows = value;
				SetDirty("Rows");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Rows_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Rows_N = true;
			gxTv_Sdtgxpl_Recordset_Rows = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Rows_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Rows==null) ;
		}
		public bool ShouldSerializegxTpr_Rows_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_Recordset_Rows != null && gxTv_Sdtgxpl_Recordset_Rows.Count > 0 ;
		}

		/// <summary>
		/// Indexes follow the Rows pattern, with items named Index and elements created under the
		/// type name "gxpl_Index".
		/// </summary>
		[XmlArray(ElementName="Indexes"  )]
		[XmlArrayItem(ElementName="Index" , IsNullable=false )]
		[SoapElement(ElementName="Indexes" )]
		public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Indexes == null )
				{
					gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
				}
				return gxTv_Sdtgxpl_Recordset_Indexes;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Indexes_N = false;
				gxTv_Sdtgxpl_Recordset_Indexes = value;
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Index> gxTpr_Indexes
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Indexes == null )
				{
					gxTv_Sdtgxpl_Recordset_Indexes = new GXBaseCollection<Sdtgxpl_Index>( context, "gxpl_Index", "");
				}
				gxTv_Sdtgxpl_Recordset_Indexes_N = false;
				SetDirty("Indexes");
				return gxTv_Sdtgxpl_Recordset_Indexes;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Indexes_N = false;
				gxTv_Sdtgxpl_Recordset_Indexes = value;
				SetDirty("Indexes");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Indexes_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Indexes_N = true;
			gxTv_Sdtgxpl_Recordset_Indexes = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Indexes_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Indexes==null) ;
		}
		public bool ShouldSerializegxTpr_Indexes_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_Recordset_Indexes != null && gxTv_Sdtgxpl_Recordset_Indexes.Count > 0 ;
		}

		/// <summary>
		/// A single object, so one property serves both serializers and code. The getter creates it
		/// with the context and calls SetDirty only at that moment. Neither accessor clears the _N
		/// flag, which therefore stays as initialize() or SetNull left it.
		/// </summary>
		[XmlElement(ElementName="CurrentLineSet" )]
		[SoapElement(ElementName="CurrentLineSet" )]
		public Sdtgxpl_Lineset gxTpr_Currentlineset
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Currentlineset == null )
				{
					gxTv_Sdtgxpl_Recordset_Currentlineset = new Sdtgxpl_Lineset(context);
					SetDirty("Currentlineset");
				}
				return gxTv_Sdtgxpl_Recordset_Currentlineset;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Currentlineset = value;
				SetDirty("Currentlineset");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Currentlineset_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Currentlineset_N = true;
			gxTv_Sdtgxpl_Recordset_Currentlineset = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Currentlineset_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Currentlineset==null) ;
		}
		/// <summary>
		/// True only when the object exists, since a single object has no "empty" state to test.
		/// </summary>
		public bool ShouldSerializegxTpr_Currentlineset_Json()
		{
			return !(gxTv_Sdtgxpl_Recordset_Currentlineset==null) ;
		}

		/// <summary>
		/// Same pattern as CurrentLineSet: created on first read, dirty on creation or assignment,
		/// _N flag untouched.
		/// </summary>
		[XmlElement(ElementName="CurrentCalculations" )]
		[SoapElement(ElementName="CurrentCalculations" )]
		public Sdtgxpl_Calculations gxTpr_Currentcalculations
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Currentcalculations == null )
				{
					gxTv_Sdtgxpl_Recordset_Currentcalculations = new Sdtgxpl_Calculations(context);
					SetDirty("Currentcalculations");
				}
				return gxTv_Sdtgxpl_Recordset_Currentcalculations;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Currentcalculations = value;
				SetDirty("Currentcalculations");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Currentcalculations_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Currentcalculations_N = true;
			gxTv_Sdtgxpl_Recordset_Currentcalculations = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Currentcalculations_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Currentcalculations==null) ;
		}
		public bool ShouldSerializegxTpr_Currentcalculations_Json()
		{
			return !(gxTv_Sdtgxpl_Recordset_Currentcalculations==null) ;
		}

		/// <summary>
		/// Text form of LastAccessed for XML and SOAP. MinValue maps to null, which IsNullable=true
		/// turns into a nil element. The setter parses the text with CToD2 and, unlike the DateTime
		/// property, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="LastAccessed" )]
		[XmlElement(ElementName="LastAccessed" , IsNullable=true )]
		public string gxTpr_Lastaccessed_Nullable
		{
			get {
				if (gxTv_Sdtgxpl_Recordset_Lastaccessed == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_Sdtgxpl_Recordset_Lastaccessed).value ;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Lastaccessed = GeneXus.Utils.DateTimeUtil.CToD2( value);
			}

		}

		/// <summary>
		/// The DateTime form used by code, hidden from the serializers; its setter marks the member
		/// dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public DateTime gxTpr_Lastaccessed
		{
			get {
				return gxTv_Sdtgxpl_Recordset_Lastaccessed;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Lastaccessed = value;
				SetDirty("Lastaccessed");
			}
		}

		/// <summary>
		/// Follows the single-object pattern of CurrentLineSet: lazily created with the context,
		/// dirty on creation or assignment.
		/// </summary>
		[SoapElement(ElementName="SpecialFieldsInfo" )]
		[XmlElement(ElementName="SpecialFieldsInfo"   )]
		public Sdtgxpl_SpecialFieldsInfo gxTpr_Specialfieldsinfo
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Specialfieldsinfo == null )
				{
					gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = new Sdtgxpl_SpecialFieldsInfo(context);
					SetDirty("Specialfieldsinfo");
				}
				return gxTv_Sdtgxpl_Recordset_Specialfieldsinfo;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = value;
				SetDirty("Specialfieldsinfo");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N = true;
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Specialfieldsinfo==null) ;
		}
		public bool ShouldSerializegxTpr_Specialfieldsinfo_Json()
		{
			return !(gxTv_Sdtgxpl_Recordset_Specialfieldsinfo==null) ;
		}

		/// <summary>
		/// Plain bool that defaults to false. It has no null flag, and JSON output always includes
		/// it.
		/// </summary>
		[SoapElement(ElementName="Pivoted" )]
		[XmlElement(ElementName="Pivoted"   )]
		public bool gxTpr_Pivoted
		{
			get {
				return gxTv_Sdtgxpl_Recordset_Pivoted;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Pivoted = value;
				SetDirty("Pivoted");
			}
		}






		/// <summary>
		/// FieldsAfterPivoting follows the Rows pattern, with items named Item and elements created
		/// under the type name "gxpl_Field".
		/// </summary>
		[XmlArray(ElementName="FieldsAfterPivoting"  )]
		[SoapElement(ElementName="FieldsAfterPivoting" )]
		[XmlArrayItem(ElementName="Item" , IsNullable=false )]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting_GXBaseCollection
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null )
				{
					gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = value;
			}

		}

		/// <summary>
		/// Code-facing form: every read clears the flag and marks the member dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public GXBaseCollection<Sdtgxpl_Field> gxTpr_Fieldsafterpivoting
		{
			get {
				if ( gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting == null )
				{
					gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = new GXBaseCollection<Sdtgxpl_Field>( context, "gxpl_Field", "");
				}
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
				SetDirty("Fieldsafterpivoting");
				return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting;
			}

			set {
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = false;
				gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = value;
				SetDirty("Fieldsafterpivoting");
			}
		}

		public void gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_SetNull()
		{
			gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = true;
			gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = null;
		}

		public bool gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_IsNull()
		{
			return (gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting==null) ;
		}
		public bool ShouldSerializegxTpr_Fieldsafterpivoting_GXBaseCollection_Json()
		{
			return gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting != null && gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting.Count > 0 ;
		}

		/// <summary>
		/// Always true, so this object is always written as JSON, even when every member is empty
		/// or null.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#endregion

		#region Static type definitions
		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by all instances.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				_typeProps = value;
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		#endregion

		#region Initialization

		/// <summary>
		/// Resets the scalar fields and the scratch fields used by ToJSON, and raises every _N
		/// flag. It does not null the reference fields or reset Pivoted, so any collection or child
		/// object already created stays in place, and IsNull still reports false for it.
		/// </summary>
		public void initialize( )
		{
			gxTv_Sdtgxpl_Recordset_Errdsc = "";
			gxTv_Sdtgxpl_Recordset_Allfieldnames_N = true;
			gxTv_Sdtgxpl_Recordset_Realfieldnames_N = true;
			gxTv_Sdtgxpl_Recordset_Rows_N = true;
			gxTv_Sdtgxpl_Recordset_Indexes_N = true;
			gxTv_Sdtgxpl_Recordset_Currentlineset_N = true;
			gxTv_Sdtgxpl_Recordset_Currentcalculations_N = true;
			gxTv_Sdtgxpl_Recordset_Lastaccessed = (DateTime)(DateTime.MinValue);
			gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N = true;
			gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N = true;
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			return  ;
		}



		#endregion

		#region Declaration

		/// <summary>
		/// Scratch fields for the LastAccessed text in ToJSON. They are overwritten on every call
		/// and afterwards hold only the pieces from the last conversion.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime datetime_STZ ;
		protected string gxTv_Sdtgxpl_Recordset_Errdsc ;
		/// <summary>
		/// Null flags. initialize() and SetNull raise them; the collection setters and code-facing
		/// getters clear them. The IsNull methods do not read them.
		/// </summary>
		protected bool gxTv_Sdtgxpl_Recordset_Allfieldnames_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Realfieldnames_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Rows_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Indexes_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Currentlineset_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Currentcalculations_N ;
		protected DateTime gxTv_Sdtgxpl_Recordset_Lastaccessed ;
		protected bool gxTv_Sdtgxpl_Recordset_Specialfieldsinfo_N ;
		protected bool gxTv_Sdtgxpl_Recordset_Pivoted ;
		protected bool gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting_N ;
		/// <summary>
		/// References start null and are created by the property getters on first access, so
		/// reading a property never returns null.
		/// </summary>
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Allfieldnames = null ;
		protected GxSimpleCollection<string> gxTv_Sdtgxpl_Recordset_Realfieldnames = null ;
		protected GXBaseCollection<Sdtgxpl_Row> gxTv_Sdtgxpl_Recordset_Rows = null ;
		protected GXBaseCollection<Sdtgxpl_Index> gxTv_Sdtgxpl_Recordset_Indexes = null ;
		protected Sdtgxpl_Lineset gxTv_Sdtgxpl_Recordset_Currentlineset = null ;
		protected Sdtgxpl_Calculations gxTv_Sdtgxpl_Recordset_Currentcalculations = null ;
		protected Sdtgxpl_SpecialFieldsInfo gxTv_Sdtgxpl_Recordset_Specialfieldsinfo = null ;
		protected GXBaseCollection<Sdtgxpl_Field> gxTv_Sdtgxpl_Recordset_Fieldsafterpivoting = null ;
		#endregion
	}





}
