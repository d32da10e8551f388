/*
 * Holds one event subscription record, keyed by RepId and EveSusId, plus a child collection of
 * property rows, and connects it to a transaction object that loads and saves it. The context
 * constructor calls initialize, which looks up the transaction class by name, links it to this
 * object and puts it in insert mode; Load then fetches a record through that transaction by its
 * two-part key. Each field has a current value, an _Z snapshot and, for the audit fields, an _N
 * null flag. The public properties read and write these fields and record changes through
 * SetDirty. ToJSON writes the fields out, and UpdateDirties merges in only the changed fields of
 * another instance.
 */
using System;
using System.Reflection;
using System.Xml.Serialization;
using System.Xml;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web.SessionState;
namespace Jalnora.Security.API.MySQL
{
	/// <summary>
	/// Serialized under the XML root and type name EventSuscription in the jalnora.security
	/// namespace. The IRequiresSessionState marker tells ASP.NET that a handler using this type
	/// needs read/write session state.
	/// </summary>
	[XmlSerializerFormat]
	[XmlRoot(ElementName = "EventSuscription" )]
	[XmlType(TypeName =  "EventSuscription" , Namespace =  "jalnora.security" )]
	[Serializable]
	public class SdtEventSuscription : GxSilentTrnSdt, IRequiresSessionState
	{
		/// <summary>
		/// Leaves every field at its default and does not call initialize, so no transaction is
		/// attached and string fields stay null until something else sets them.
		/// </summary>
		public SdtEventSuscription( )
		{
		}

		/// <summary>
		/// The context is stored before initialize runs, because initialize passes it to both the
		/// transaction lookup and the transaction's constructor.
		/// </summary>
		public SdtEventSuscription(  IGxContext context )
		{
			this.context = context;	
			// Captured here so that ClassLoader.FindInstance in initialize can resolve the
			// transaction class against the assembly that constructed this object.
			constructorCallingAssembly = Assembly.GetCallingAssembly();
			initialize();
		}

		/// <summary>
		/// Creates the shared static table on first use and returns the entry for the given name,
		/// cast to string; nothing in this class adds entries, so a lookup made through this class
		/// alone returns null.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new System.Collections.Hashtable();
			}
			return (string)mapper[value];
		}

		/// <summary>
		/// Loads a stored record into this object through the transaction attached by initialize,
		/// so it needs the context constructor; after the parameterless one no transaction is
		/// attached.
		/// </summary>
		public  void Load( int AV1RepId ,
						   string AV1103EveSusId )
		{
			IGxSilentTrn obj;
			obj = getTransaction();
			// The key values go in the same order as GetBCKey lists them, RepId first and EveSusId
			// second; swapping them would pass an int where the string key is expected.
			obj.LoadKey(new Object[] {(int)AV1RepId,(string)AV1103EveSusId});
			return  ;
		}

		/// <summary>
		/// Describes the two-part primary key as name and type pairs, in the order Load passes the
		/// values.
		/// </summary>
		public override Object[][] GetBCKey( )
		{
			return (Object[][]) new Object[][] {new Object[]{ "RepId", typeof(int)}, new Object[]{ "EveSusId", typeof(string)}} ;
		}

		/// <summary>
		/// Builds the descriptive metadata afresh on each call; the JSON-style strings name the
		/// primary key, the one child level, the RepId foreign key and the allowed operations.
		/// </summary>
		public override PrireNor GetMetadata( )
		{
			PrireNor metadata = new PrireNor();
			metadata.Set("Name", "EventSuscription");
			metadata.Set("BT", "EventSuscription");
			metadata.Set("PK", "[ \"RepId\",\"EveSusId\" ]");
			metadata.Set("Levels", "[ \"Property\" ]");
			// The foreign key on RepId has an empty FKMap, so its column name is taken as given.
			metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] } ]");
			metadata.Set("AllowInsert", "True");
			metadata.Set("AllowUpdate", "True");
			metadata.Set("AllowDelete", "True");
			return metadata ;
		}

		/// <summary>
		/// Lists the property names that make up the object's tracking state: the Prop collection,
		/// Mode, Initialized, all thirteen _Z snapshots and the four _N null flags, 20 entries in
		/// all. The plain current values are not listed.
		/// </summary>
		public override GxStringCollection StateAttributes( )
		{
			GxStringCollection state = new GxStringCollection();
			state.Add("gxTpr_Prop_GXBCLevelCollection");
			state.Add("gxTpr_Mode");
			state.Add("gxTpr_Initialized");
			state.Add("gxTpr_Repid_Z");
			state.Add("gxTpr_Evesusid_Z");
			state.Add("gxTpr_Evesusdsc_Z");
			state.Add("gxTpr_Evesusstatus_Z");
			state.Add("gxTpr_Evesusentity_Z");
			state.Add("gxTpr_Evesusaction_Z");
			state.Add("gxTpr_Evesusclassname_Z");
			state.Add("gxTpr_Evesusfilename_Z");
			state.Add("gxTpr_Evesusmethodname_Z");
			// The two audit dates are listed under their string-typed _Nullable properties rather
			// than their DateTime ones, so state is carried in text form.
			state.Add("gxTpr_Evesuscredate_Z_Nullable");
			state.Add("gxTpr_Evesuscreuser_Z");
			state.Add("gxTpr_Evesusupddate_Z_Nullable");
			state.Add("gxTpr_Evesusupduser_Z");
			state.Add("gxTpr_Evesuscredate_N");
			state.Add("gxTpr_Evesuscreuser_N");
			state.Add("gxTpr_Evesusupddate_N");
			state.Add("gxTpr_Evesusupduser_N");
			return state ;
		}

		/// <summary>
		/// Overwrites every field of this object with the field of the source, including Mode,
		/// Initialized, the _Z snapshots and the _N flags. The scratch fields used by ToJSON are
		/// not copied.
		/// </summary>
		public override void Copy( GxUserType source )
		{
			SdtEventSuscription sdt ;
			// The cast throws InvalidCastException if the source is any other GxUserType.
			sdt = (SdtEventSuscription)(source);
			gxTv_SdtEventSuscription_Repid = sdt.gxTv_SdtEventSuscription_Repid ;
			gxTv_SdtEventSuscription_Evesusid = sdt.gxTv_SdtEventSuscription_Evesusid ;
			gxTv_SdtEventSuscription_Evesusdsc = sdt.gxTv_SdtEventSuscription_Evesusdsc ;
			gxTv_SdtEventSuscription_Evesusstatus = sdt.gxTv_SdtEventSuscription_Evesusstatus ;
			gxTv_SdtEventSuscription_Evesusentity = sdt.gxTv_SdtEventSuscription_Evesusentity ;
			gxTv_SdtEventSuscription_Evesusaction = sdt.gxTv_SdtEventSuscription_Evesusaction ;
			gxTv_SdtEventSuscription_Evesusclassname = sdt.gxTv_SdtEventSuscription_Evesusclassname ;
			gxTv_SdtEventSuscription_Evesusfilename = sdt.gxTv_SdtEventSuscription_Evesusfilename ;
			gxTv_SdtEventSuscription_Evesusmethodname = sdt.gxTv_SdtEventSuscription_Evesusmethodname ;
			// This copies the reference, so both objects hold the same Prop collection afterwards,
			// and a change to a child row through one is seen through the other.
			gxTv_SdtEventSuscription_Prop = sdt.gxTv_SdtEventSuscription_Prop ;
			gxTv_SdtEventSuscription_Evesuscredate = sdt.gxTv_SdtEventSuscription_Evesuscredate ;
			gxTv_SdtEventSuscription_Evesuscreuser = sdt.gxTv_SdtEventSuscription_Evesuscreuser ;
			gxTv_SdtEventSuscription_Evesusupddate = sdt.gxTv_SdtEventSuscription_Evesusupddate ;
			gxTv_SdtEventSuscription_Evesusupduser = sdt.gxTv_SdtEventSuscription_Evesusupduser ;
			gxTv_SdtEventSuscription_Mode = sdt.gxTv_SdtEventSuscription_Mode ;
			gxTv_SdtEventSuscription_Initialized = sdt.gxTv_SdtEventSuscription_Initialized ;
			gxTv_SdtEventSuscription_Repid_Z = sdt.gxTv_SdtEventSuscription_Repid_Z ;
			gxTv_SdtEventSuscription_Evesusid_Z = sdt.gxTv_SdtEventSuscription_Evesusid_Z ;
			gxTv_SdtEventSuscription_Evesusdsc_Z = sdt.gxTv_SdtEventSuscription_Evesusdsc_Z ;
			gxTv_SdtEventSuscription_Evesusstatus_Z = sdt.gxTv_SdtEventSuscription_Evesusstatus_Z ;
			gxTv_SdtEventSuscription_Evesusentity_Z = sdt.gxTv_SdtEventSuscription_Evesusentity_Z ;
			gxTv_SdtEventSuscription_Evesusaction_Z = sdt.gxTv_SdtEventSuscription_Evesusaction_Z ;
			gxTv_SdtEventSuscription_Evesusclassname_Z = sdt.gxTv_SdtEventSuscription_Evesusclassname_Z ;
			gxTv_SdtEventSuscription_Evesusfilename_Z = sdt.gxTv_SdtEventSuscription_Evesusfilename_Z ;
			gxTv_SdtEventSuscription_Evesusmethodname_Z = sdt.gxTv_SdtEventSuscription_Evesusmethodname_Z ;
			gxTv_SdtEventSuscription_Evesuscredate_Z = sdt.gxTv_SdtEventSuscription_Evesuscredate_Z ;
			gxTv_SdtEventSuscription_Evesuscreuser_Z = sdt.gxTv_SdtEventSuscription_Evesuscreuser_Z ;
			gxTv_SdtEventSuscription_Evesusupddate_Z = sdt.gxTv_SdtEventSuscription_Evesusupddate_Z ;
			gxTv_SdtEventSuscription_Evesusupduser_Z = sdt.gxTv_SdtEventSuscription_Evesusupduser_Z ;
			gxTv_SdtEventSuscription_Evesuscredate_N = sdt.gxTv_SdtEventSuscription_Evesuscredate_N ;
			gxTv_SdtEventSuscription_Evesuscreuser_N = sdt.gxTv_SdtEventSuscription_Evesuscreuser_N ;
			gxTv_SdtEventSuscription_Evesusupddate_N = sdt.gxTv_SdtEventSuscription_Evesusupddate_N ;
			gxTv_SdtEventSuscription_Evesusupduser_N = sdt.gxTv_SdtEventSuscription_Evesusupduser_N ;
		}

		/// <summary>
		/// Defaults to including state, so Mode, Initialized and the _Z and _N fields are written
		/// as well.
		/// </summary>
		public override void ToJSON( )
		{
			ToJSON(true) ;
			return  ;
		}

		/// <summary>
		/// Writes the current values first, then, when includeState is true, the tracking fields.
		/// Dates are written as text built by hand in the fixed form
		/// year-month-dayThour:minute:second.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("RepId", gxTv_SdtEventSuscription_Repid, false);
			AddObjectProperty("EveSusId", gxTv_SdtEventSuscription_Evesusid, false);
			AddObjectProperty("EveSusDsc", gxTv_SdtEventSuscription_Evesusdsc, false);
			AddObjectProperty("EveSusStatus", gxTv_SdtEventSuscription_Evesusstatus, false);
			AddObjectProperty("EveSusEntity", gxTv_SdtEventSuscription_Evesusentity, false);
			AddObjectProperty("EveSusAction", gxTv_SdtEventSuscription_Evesusaction, false);
			AddObjectProperty("EveSusClassName", gxTv_SdtEventSuscription_Evesusclassname, false);
			AddObjectProperty("EveSusFileName", gxTv_SdtEventSuscription_Evesusfilename, false);
			AddObjectProperty("EveSusMethodName", gxTv_SdtEventSuscription_Evesusmethodname, false);
			// A null Prop is left out of the output altogether instead of being written as an
			// empty list; the child rows get the same includeState flag.
			if (gxTv_SdtEventSuscription_Prop != null)
			{
				AddObjectProperty("Prop", gxTv_SdtEventSuscription_Prop, includeState);
			}
			// datetime_STZ, sDateCnv and sNumToPad are instance scratch fields that this method
			// reuses for each of the four dates it formats.
			datetime_STZ = gxTv_SdtEventSuscription_Evesuscredate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			// Each part is padded with leading zeros taken from a zero string, as many as its
			// width minus its digit count. Year 987 gives "987", length 3, so one zero is
			// prepended to make "0987"; month 3 takes one zero from "00" and becomes "03".
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			// An unset date is DateTime.MinValue and is written with year 0001, month and day 01
			// and a zero time, not left out the way the _Nullable property does it.
			AddObjectProperty("EveSusCreDate", sDateCnv, false);
			AddObjectProperty("EveSusCreUser", gxTv_SdtEventSuscription_Evesuscreuser, false);
			// Same zero-padding sequence as above, applied to the update date.
			datetime_STZ = gxTv_SdtEventSuscription_Evesusupddate;
			sDateCnv = "";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "-";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += "T";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			sDateCnv += ":";
			sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
			sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
			AddObjectProperty("EveSusUpdDate", sDateCnv, false);
			AddObjectProperty("EveSusUpdUser", gxTv_SdtEventSuscription_Evesusupduser, false);
			// The state block adds Mode, Initialized and the _Z snapshots with the same date
			// formatting, then the four _N flags as numbers.
			if ( includeState )
			{
				AddObjectProperty("Mode", gxTv_SdtEventSuscription_Mode, false);
				AddObjectProperty("Initialized", gxTv_SdtEventSuscription_Initialized, false);
				AddObjectProperty("RepId_Z", gxTv_SdtEventSuscription_Repid_Z, false);
				AddObjectProperty("EveSusId_Z", gxTv_SdtEventSuscription_Evesusid_Z, false);
				AddObjectProperty("EveSusDsc_Z", gxTv_SdtEventSuscription_Evesusdsc_Z, false);
				AddObjectProperty("EveSusStatus_Z", gxTv_SdtEventSuscription_Evesusstatus_Z, false);
				AddObjectProperty("EveSusEntity_Z", gxTv_SdtEventSuscription_Evesusentity_Z, false);
				AddObjectProperty("EveSusAction_Z", gxTv_SdtEventSuscription_Evesusaction_Z, false);
				AddObjectProperty("EveSusClassName_Z", gxTv_SdtEventSuscription_Evesusclassname_Z, false);
				AddObjectProperty("EveSusFileName_Z", gxTv_SdtEventSuscription_Evesusfilename_Z, false);
				AddObjectProperty("EveSusMethodName_Z", gxTv_SdtEventSuscription_Evesusmethodname_Z, false);
				// The _Z dates reuse the same scratch fields, which is safe only because each date
				// is finished and written out before the next one begins.
				datetime_STZ = gxTv_SdtEventSuscription_Evesuscredate_Z;
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				AddObjectProperty("EveSusCreDate_Z", sDateCnv, false);
				AddObjectProperty("EveSusCreUser_Z", gxTv_SdtEventSuscription_Evesuscreuser_Z, false);
				datetime_STZ = gxTv_SdtEventSuscription_Evesusupddate_Z;
				sDateCnv = "";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "-";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += "T";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				sDateCnv += ":";
				sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
				sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
				AddObjectProperty("EveSusUpdDate_Z", sDateCnv, false);
				AddObjectProperty("EveSusUpdUser_Z", gxTv_SdtEventSuscription_Evesusupduser_Z, false);
				// These flags are written as their raw short values, 0 or 1 as set by the setters
				// and SetNull methods.
				AddObjectProperty("EveSusCreDate_N", gxTv_SdtEventSuscription_Evesuscredate_N, false);
				AddObjectProperty("EveSusCreUser_N", gxTv_SdtEventSuscription_Evesuscreuser_N, false);
				AddObjectProperty("EveSusUpdDate_N", gxTv_SdtEventSuscription_Evesusupddate_N, false);
				AddObjectProperty("EveSusUpdUser_N", gxTv_SdtEventSuscription_Evesusupduser_N, false);
			}
			return  ;
		}

		/// <summary>
		/// Copies into this object only the fields that the incoming object reports as dirty, so
		/// values the caller never touched keep what was loaded. The child collection is merged row
		/// by row instead of being replaced.
		/// </summary>
		public void UpdateDirties( SdtEventSuscription sdt )
		{
			// The name checked here must match the name the setter records with SetDirty, because
			// IsDirty is given a string; a different spelling would make the check fail and the
			// value would not be copied.
			if ( sdt.IsDirty("RepId") )
			{
				gxTv_SdtEventSuscription_Repid = sdt.gxTv_SdtEventSuscription_Repid ;
			}
			if ( sdt.IsDirty("EveSusId") )
			{
				gxTv_SdtEventSuscription_Evesusid = sdt.gxTv_SdtEventSuscription_Evesusid ;
			}
			if ( sdt.IsDirty("EveSusDsc") )
			{
				gxTv_SdtEventSuscription_Evesusdsc = sdt.gxTv_SdtEventSuscription_Evesusdsc ;
			}
			if ( sdt.IsDirty("EveSusStatus") )
			{
				gxTv_SdtEventSuscription_Evesusstatus = sdt.gxTv_SdtEventSuscription_Evesusstatus ;
			}
			if ( sdt.IsDirty("EveSusEntity") )
			{
				gxTv_SdtEventSuscription_Evesusentity = sdt.gxTv_SdtEventSuscription_Evesusentity ;
			}
			if ( sdt.IsDirty("EveSusAction") )
			{
				gxTv_SdtEventSuscription_Evesusaction = sdt.gxTv_SdtEventSuscription_Evesusaction ;
			}
			if ( sdt.IsDirty("EveSusClassName") )
			{
				gxTv_SdtEventSuscription_Evesusclassname = sdt.gxTv_SdtEventSuscription_Evesusclassname ;
			}
			if ( sdt.IsDirty("EveSusFileName") )
			{
				gxTv_SdtEventSuscription_Evesusfilename = sdt.gxTv_SdtEventSuscription_Evesusfilename ;
			}
			if ( sdt.IsDirty("EveSusMethodName") )
			{
				gxTv_SdtEventSuscription_Evesusmethodname = sdt.gxTv_SdtEventSuscription_Evesusmethodname ;
			}
			// The merge runs only when this object already has a child collection. Reading
			// sdt.gxTpr_Prop creates an empty collection on the incoming object if it had none, in
			// which case the loop does nothing.
			if ( gxTv_SdtEventSuscription_Prop != null )
			{
				GXBCLevelCollection<SdtEventSuscription_Property> newCollectionProp = sdt.gxTpr_Prop;
				SdtEventSuscription_Property currItemProp;
				SdtEventSuscription_Property newItemProp;
				short idx = 1;
				// Collection positions start at 1, so the loop runs from 1 through Count.
				while ( idx <= newCollectionProp.Count )
				{
					newItemProp = ((SdtEventSuscription_Property)newCollectionProp.Item(idx));
					// Each incoming row is matched to an existing row by its two key parts, the
					// property id and the token.
					currItemProp = gxTv_SdtEventSuscription_Prop.GetByKey(newItemProp.gxTpr_Evesuspropid, newItemProp.gxTpr_Evesusproptoken);
					// A matched row in UPD mode takes only the dirty fields of the incoming row,
					// and is flagged as modified so that the row will be written.
					if ( StringUtil.StrCmp(currItemProp.gxTpr_Mode, "UPD") == 0 )
					{
						currItemProp.UpdateDirties(newItemProp);
						// A delete request on the incoming row carries over as DLT mode on the
						// existing row; any other incoming mode leaves the existing row's mode as
						// UPD.
						if ( StringUtil.StrCmp(newItemProp.gxTpr_Mode, "DLT") == 0 )
						{
							currItemProp.gxTpr_Mode = "DLT";
						}
						currItemProp.gxTpr_Modified = 1;
					}
					else
					{
						// An existing row in any mode other than UPD is not merged; the incoming
						// row is added to the collection as a separate entry.
						gxTv_SdtEventSuscription_Prop.Add(newItemProp, 0);
					}
					idx = (short)(idx + 1);
				}
			}
			// The audit dates and users are merged after the child rows, by the same dirty check
			// as the plain fields.
			if ( sdt.IsDirty("EveSusCreDate") )
			{
				gxTv_SdtEventSuscription_Evesuscredate = sdt.gxTv_SdtEventSuscription_Evesuscredate ;
			}
			if ( sdt.IsDirty("EveSusCreUser") )
			{
				gxTv_SdtEventSuscription_Evesuscreuser = sdt.gxTv_SdtEventSuscription_Evesuscreuser ;
			}
			if ( sdt.IsDirty("EveSusUpdDate") )
			{
				gxTv_SdtEventSuscription_Evesusupddate = sdt.gxTv_SdtEventSuscription_Evesusupddate ;
			}
			if ( sdt.IsDirty("EveSusUpdUser") )
			{
				gxTv_SdtEventSuscription_Evesusupduser = sdt.gxTv_SdtEventSuscription_Evesusupduser ;
			}
		}

		/// <summary>
		/// Part of the primary key. Changing it turns the object into a new record to insert, not
		/// an update of the loaded one.
		/// </summary>
		[  XmlElement( ElementName = "RepId" )]
		[  SoapElement( ElementName = "RepId" )]
		public int gxTpr_Repid
		{
			get {
				return gxTv_SdtEventSuscription_Repid ;
			}

			set {
				// Setting the same value again skips the reset, so writing back the loaded key
				// keeps the object in update mode.
				if ( gxTv_SdtEventSuscription_Repid != value )
				{
					// Mode goes to INS and every _Z snapshot is cleared, because they describe the
					// record under the old key and no longer match any stored row.
					gxTv_SdtEventSuscription_Mode = "INS";
					this.gxTv_SdtEventSuscription_Repid_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusid_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusdsc_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusstatus_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusentity_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusaction_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusclassname_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusfilename_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusmethodname_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesuscredate_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesuscreuser_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusupddate_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusupduser_Z_SetNull( );
					// Every child row is also switched to INS and flagged as modified, since under
					// the new key none of them are stored yet. For example, three loaded rows in
					// UPD mode all become INS with Modified set to 1.
					if ( gxTv_SdtEventSuscription_Prop != null )
					{
						GXBCLevelCollection<SdtEventSuscription_Property> collectionProp = gxTv_SdtEventSuscription_Prop;
						SdtEventSuscription_Property currItemProp;
						short idx = 1;
						while ( idx <= collectionProp.Count )
						{
							currItemProp = ((SdtEventSuscription_Property)collectionProp.Item(idx));
							currItemProp.gxTpr_Mode = "INS";
							currItemProp.gxTpr_Modified = 1;
							idx = (short)(idx + 1);
						}
					}
				}
				// The value and the dirty mark are set whether or not the key changed.
				gxTv_SdtEventSuscription_Repid = value;
				SetDirty("Repid");
			}

		}

		/// <summary>
		/// Second part of the primary key, with the same reset-to-insert rule as RepId.
		/// </summary>
		[  XmlElement( ElementName = "EveSusId" )]
		[  SoapElement( ElementName = "EveSusId" )]
		public string gxTpr_Evesusid
		{
			get {
				return gxTv_SdtEventSuscription_Evesusid ;
			}

			set {
				// StrCmp returns 0 for equal strings, so only a different id triggers the reset.
				if ( StringUtil.StrCmp(gxTv_SdtEventSuscription_Evesusid, value) != 0 )
				{
					gxTv_SdtEventSuscription_Mode = "INS";
					this.gxTv_SdtEventSuscription_Repid_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusid_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusdsc_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusstatus_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusentity_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusaction_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusclassname_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusfilename_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusmethodname_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesuscredate_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesuscreuser_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusupddate_Z_SetNull( );
					this.gxTv_SdtEventSuscription_Evesusupduser_Z_SetNull( );
					if ( gxTv_SdtEventSuscription_Prop != null )
					{
						GXBCLevelCollection<SdtEventSuscription_Property> collectionProp = gxTv_SdtEventSuscription_Prop;
						SdtEventSuscription_Property currItemProp;
						short idx = 1;
						while ( idx <= collectionProp.Count )
						{
							currItemProp = ((SdtEventSuscription_Property)collectionProp.Item(idx));
							currItemProp.gxTpr_Mode = "INS";
							currItemProp.gxTpr_Modified = 1;
							idx = (short)(idx + 1);
						}
					}
				}
				gxTv_SdtEventSuscription_Evesusid = value;
				SetDirty("Evesusid");
			}

		}

		/// <summary>
		/// From here on the plain fields have setters that only store the value and mark it dirty,
		/// with no effect on Mode or the snapshots.
		/// </summary>
		[  SoapElement( ElementName = "EveSusDsc" )]
		[  XmlElement( ElementName = "EveSusDsc" )]
		public string gxTpr_Evesusdsc
		{
			get {
				return gxTv_SdtEventSuscription_Evesusdsc ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusdsc = value;
				SetDirty("Evesusdsc");
			}

		}

		[  SoapElement( ElementName = "EveSusStatus" )]
		[  XmlElement( ElementName = "EveSusStatus" )]
		public string gxTpr_Evesusstatus
		{
			get {
				return gxTv_SdtEventSuscription_Evesusstatus ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusstatus = value;
				SetDirty("Evesusstatus");
			}

		}

		[  XmlElement( ElementName = "EveSusEntity" )]
		[  SoapElement( ElementName = "EveSusEntity" )]
		public string gxTpr_Evesusentity
		{
			get {
				return gxTv_SdtEventSuscription_Evesusentity ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusentity = value;
				SetDirty("Evesusentity");
			}

		}

		[  XmlElement( ElementName = "EveSusAction" )]
		[  SoapElement( ElementName = "EveSusAction" )]
		public string gxTpr_Evesusaction
		{
			get {
				return gxTv_SdtEventSuscription_Evesusaction ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusaction = value;
				SetDirty("Evesusaction");
			}

		}

		[  XmlElement( ElementName = "EveSusClassName" )]
		[  SoapElement( ElementName = "EveSusClassName" )]
		public string gxTpr_Evesusclassname
		{
			get {
				return gxTv_SdtEventSuscription_Evesusclassname ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusclassname = value;
				SetDirty("Evesusclassname");
			}

		}

		[  SoapElement( ElementName = "EveSusFileName" )]
		[  XmlElement( ElementName = "EveSusFileName" )]
		public string gxTpr_Evesusfilename
		{
			get {
				return gxTv_SdtEventSuscription_Evesusfilename ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusfilename = value;
				SetDirty("Evesusfilename");
			}

		}

		[  SoapElement( ElementName = "EveSusMethodName" )]
		[  XmlElement( ElementName = "EveSusMethodName" )]
		public string gxTpr_Evesusmethodname
		{
			get {
				return gxTv_SdtEventSuscription_Evesusmethodname ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusmethodname = value;
				SetDirty("Evesusmethodname");
			}

		}

		/// <summary>
		/// Serialized form of the child rows: an XML array named Prop whose items are
		/// EventSuscription.Property elements, with null items not allowed.
		/// </summary>
		[  SoapElement( ElementName = "Prop" )]
		[  XmlArray( ElementName = "Prop"  )]
		[  XmlArrayItem( IsNullable=false , ElementName = "EventSuscription.Property" )]
		public GXBCLevelCollection<SdtEventSuscription_Property> gxTpr_Prop_GXBCLevelCollection
		{
			get {
				// Created on first read, so the XML serializer and callers always receive a
				// collection instead of null.
				if ( gxTv_SdtEventSuscription_Prop == null )
				{
					gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security");
				}
				return gxTv_SdtEventSuscription_Prop ;
			}

			// The incoming value replaces whatever collection was there, and this setter does not
			// mark Prop dirty.
			set {
				if ( gxTv_SdtEventSuscription_Prop == null )
				{
					gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security");
				}
				gxTv_SdtEventSuscription_Prop = value;
			}

		}

		/// <summary>
		/// Code-facing view of the same child collection. It is hidden from XML and SOAP so that
		/// only the property above is serialized.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public GXBCLevelCollection<SdtEventSuscription_Property> gxTpr_Prop
		{
			get {
				if ( gxTv_SdtEventSuscription_Prop == null )
				{
					gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security");
				}
				return gxTv_SdtEventSuscription_Prop ;
			}

			set {
				gxTv_SdtEventSuscription_Prop = value;
				// Unlike the serializer-facing setter, this one marks Prop as dirty.
				SetDirty("Prop");
			}

		}
		/// <summary>
		/// Dropping the collection makes ToJSON leave Prop out and makes UpdateDirties skip the
		/// child merge, until the next read creates an empty collection again.
		/// </summary>
		public void gxTv_SdtEventSuscription_Prop_SetNull()
		{
			gxTv_SdtEventSuscription_Prop = null;
		}

		public bool gxTv_SdtEventSuscription_Prop_IsNull()
		{
			if ( gxTv_SdtEventSuscription_Prop == null )
			{
				return true ;
			}
			return false ;
		}

		/// <summary>
		/// Text form of the creation date used in XML and SOAP, where an unset date appears as a
		/// null element.
		/// </summary>
		[  XmlElement( ElementName = "EveSusCreDate" , IsNullable=true )]
		[  SoapElement( ElementName = "EveSusCreDate" )]
		public string gxTpr_Evesuscredate_Nullable
		{
			get {
				if ( gxTv_SdtEventSuscription_Evesuscredate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtEventSuscription_Evesuscredate).value ;
			}

			set {
				// Assigning any value, including null, clears the null flag; this setter does not
				// call SetDirty.
				gxTv_SdtEventSuscription_Evesuscredate_N = 0;
				// null or the library's null marker map back to DateTime.MinValue; any other text
				// goes through DateTime.Parse, which throws FormatException on text it cannot
				// read.
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtEventSuscription_Evesuscredate = DateTime.MinValue;
				else
					gxTv_SdtEventSuscription_Evesuscredate = DateTime.Parse( value);
			}

		}

		/// <summary>
		/// DateTime form of the creation date, hidden from serialization; setting it clears the
		/// null flag and marks the field dirty.
		/// </summary>
		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Evesuscredate
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscredate ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscredate_N = 0;
				gxTv_SdtEventSuscription_Evesuscredate = value;
				SetDirty("Evesuscredate");
			}

		}
		/// <summary>
		/// Marks the date as null with flag 1 and resets the value to DateTime.MinValue, so the
		/// text form then reads as null.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesuscredate_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscredate_N = 1;
			gxTv_SdtEventSuscription_Evesuscredate = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtEventSuscription_Evesuscredate_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Setting the creating user also clears its null flag to 0.
		/// </summary>
		[  XmlElement( ElementName = "EveSusCreUser" )]
		[  SoapElement( ElementName = "EveSusCreUser" )]
		public string gxTpr_Evesuscreuser
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscreuser ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscreuser_N = 0;
				gxTv_SdtEventSuscription_Evesuscreuser = value;
				SetDirty("Evesuscreuser");
			}

		}
		/// <summary>
		/// Sets the null flag to 1 and empties the string; the JSON output then shows an empty
		/// string and flag 1.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesuscreuser_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscreuser_N = 1;
			gxTv_SdtEventSuscription_Evesuscreuser = "";
		}

		public bool gxTv_SdtEventSuscription_Evesuscreuser_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Text form of the update date, with the same MinValue-to-null rule and parsing as the
		/// creation date.
		/// </summary>
		[  XmlElement( ElementName = "EveSusUpdDate" , IsNullable=true )]
		[  SoapElement( ElementName = "EveSusUpdDate" )]
		public string gxTpr_Evesusupddate_Nullable
		{
			get {
				if ( gxTv_SdtEventSuscription_Evesusupddate == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtEventSuscription_Evesusupddate).value ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupddate_N = 0;
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtEventSuscription_Evesusupddate = DateTime.MinValue;
				else
					gxTv_SdtEventSuscription_Evesusupddate = DateTime.Parse( value);
			}

		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Evesusupddate
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupddate ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupddate_N = 0;
				gxTv_SdtEventSuscription_Evesusupddate = value;
				SetDirty("Evesusupddate");
			}

		}
		/// <summary>
		/// Same null rule as the creation date: flag 1 and DateTime.MinValue.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesusupddate_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupddate_N = 1;
			gxTv_SdtEventSuscription_Evesusupddate = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtEventSuscription_Evesusupddate_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusUpdUser" )]
		[  XmlElement( ElementName = "EveSusUpdUser" )]
		public string gxTpr_Evesusupduser
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupduser ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupduser_N = 0;
				gxTv_SdtEventSuscription_Evesusupduser = value;
				SetDirty("Evesusupduser");
			}

		}
		/// <summary>
		/// Flag 1 and an empty string, as for the creating user.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesusupduser_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupduser_N = 1;
			gxTv_SdtEventSuscription_Evesusupduser = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusupduser_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Holds the mode string. The key setters set it to INS, it is copied by Copy and it is
		/// written out only in the JSON state block.
		/// </summary>
		[  SoapElement( ElementName = "Mode" )]
		[  XmlElement( ElementName = "Mode" )]
		public string gxTpr_Mode
		{
			get {
				return gxTv_SdtEventSuscription_Mode ;
			}

			set {
				gxTv_SdtEventSuscription_Mode = value;
				SetDirty("Mode");
			}

		}
		/// <summary>
		/// Resets Mode to the empty string it has after initialize.
		/// </summary>
		public void gxTv_SdtEventSuscription_Mode_SetNull()
		{
			gxTv_SdtEventSuscription_Mode = "";
		}

		public bool gxTv_SdtEventSuscription_Mode_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Carried through Copy, StateAttributes and the JSON state block; nothing in this class
		/// sets it except this setter.
		/// </summary>
		[  SoapElement( ElementName = "Initialized" )]
		[  XmlElement( ElementName = "Initialized" )]
		public short gxTpr_Initialized
		{
			get {
				return gxTv_SdtEventSuscription_Initialized ;
			}

			set {
				gxTv_SdtEventSuscription_Initialized = value;
				SetDirty("Initialized");
			}

		}
		public void gxTv_SdtEventSuscription_Initialized_SetNull()
		{
			gxTv_SdtEventSuscription_Initialized = 0;
		}

		public bool gxTv_SdtEventSuscription_Initialized_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The _Z properties expose the snapshot values. Each key setter clears them when the key
		/// changes, and their SetNull methods reset them to 0, an empty string or
		/// DateTime.MinValue.
		/// </summary>
		[  SoapElement( ElementName = "RepId_Z" )]
		[  XmlElement( ElementName = "RepId_Z" )]
		public int gxTpr_Repid_Z
		{
			get {
				return gxTv_SdtEventSuscription_Repid_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Repid_Z = value;
				SetDirty("Repid_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Repid_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Repid_Z = 0;
		}

		public bool gxTv_SdtEventSuscription_Repid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusId_Z" )]
		[  XmlElement( ElementName = "EveSusId_Z" )]
		public string gxTpr_Evesusid_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusid_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusid_Z = value;
				SetDirty("Evesusid_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusid_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusid_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusid_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusDsc_Z" )]
		[  XmlElement( ElementName = "EveSusDsc_Z" )]
		public string gxTpr_Evesusdsc_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusdsc_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusdsc_Z = value;
				SetDirty("Evesusdsc_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusdsc_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusdsc_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusdsc_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusStatus_Z" )]
		[  XmlElement( ElementName = "EveSusStatus_Z" )]
		public string gxTpr_Evesusstatus_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusstatus_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusstatus_Z = value;
				SetDirty("Evesusstatus_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusstatus_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusstatus_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusstatus_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusEntity_Z" )]
		[  XmlElement( ElementName = "EveSusEntity_Z" )]
		public string gxTpr_Evesusentity_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusentity_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusentity_Z = value;
				SetDirty("Evesusentity_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusentity_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusentity_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusentity_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusAction_Z" )]
		[  XmlElement( ElementName = "EveSusAction_Z" )]
		public string gxTpr_Evesusaction_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusaction_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusaction_Z = value;
				SetDirty("Evesusaction_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusaction_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusaction_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusaction_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusClassName_Z" )]
		[  XmlElement( ElementName = "EveSusClassName_Z" )]
		public string gxTpr_Evesusclassname_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusclassname_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusclassname_Z = value;
				SetDirty("Evesusclassname_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusclassname_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusclassname_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusclassname_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusFileName_Z" )]
		[  XmlElement( ElementName = "EveSusFileName_Z" )]
		public string gxTpr_Evesusfilename_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusfilename_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusfilename_Z = value;
				SetDirty("Evesusfilename_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusfilename_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusfilename_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusfilename_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusMethodName_Z" )]
		[  XmlElement( ElementName = "EveSusMethodName_Z" )]
		public string gxTpr_Evesusmethodname_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusmethodname_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusmethodname_Z = value;
				SetDirty("Evesusmethodname_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusmethodname_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusmethodname_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusmethodname_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Text form of the creation-date snapshot. Unlike the current-value version, its setter
		/// does not touch any null flag.
		/// </summary>
		[  SoapElement( ElementName = "EveSusCreDate_Z" )]
		[  XmlElement( ElementName = "EveSusCreDate_Z" , IsNullable=true )]
		public string gxTpr_Evesuscredate_Z_Nullable
		{
			get {
				if ( gxTv_SdtEventSuscription_Evesuscredate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtEventSuscription_Evesuscredate_Z).value ;
			}

			set {
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtEventSuscription_Evesuscredate_Z = DateTime.MinValue;
				else
					gxTv_SdtEventSuscription_Evesuscredate_Z = DateTime.Parse( value);
			}

		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Evesuscredate_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscredate_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscredate_Z = value;
				SetDirty("Evesuscredate_Z");
			}

		}
		/// <summary>
		/// Resetting to DateTime.MinValue makes the text form above read as null.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesuscredate_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscredate_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtEventSuscription_Evesuscredate_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusCreUser_Z" )]
		[  XmlElement( ElementName = "EveSusCreUser_Z" )]
		public string gxTpr_Evesuscreuser_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscreuser_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscreuser_Z = value;
				SetDirty("Evesuscreuser_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesuscreuser_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscreuser_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesuscreuser_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusUpdDate_Z" )]
		[  XmlElement( ElementName = "EveSusUpdDate_Z" , IsNullable=true )]
		public string gxTpr_Evesusupddate_Z_Nullable
		{
			get {
				if ( gxTv_SdtEventSuscription_Evesusupddate_Z == DateTime.MinValue)
					return null;
				return new GxDatetimeString(gxTv_SdtEventSuscription_Evesusupddate_Z).value ;
			}

			set {
				if (value == null || value == GxDatetimeString.NullValue )
					gxTv_SdtEventSuscription_Evesusupddate_Z = DateTime.MinValue;
				else
					gxTv_SdtEventSuscription_Evesusupddate_Z = DateTime.Parse( value);
			}

		}

		[  SoapIgnore]
		[  XmlIgnore]
		public DateTime gxTpr_Evesusupddate_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupddate_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupddate_Z = value;
				SetDirty("Evesusupddate_Z");
			}

		}
		/// <summary>
		/// Same reset as the creation-date snapshot.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesusupddate_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupddate_Z = (DateTime)(DateTime.MinValue);
		}

		public bool gxTv_SdtEventSuscription_Evesusupddate_Z_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusUpdUser_Z" )]
		[  XmlElement( ElementName = "EveSusUpdUser_Z" )]
		public string gxTpr_Evesusupduser_Z
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupduser_Z ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupduser_Z = value;
				SetDirty("Evesusupduser_Z");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusupduser_Z_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupduser_Z = "";
		}

		public bool gxTv_SdtEventSuscription_Evesusupduser_Z_IsNull()
		{
			return false;
		}

		/// <summary>
		/// The _N properties expose the null flags directly; 1 means the field was set to null and
		/// 0 means it holds a value.
		/// </summary>
		[  SoapElement( ElementName = "EveSusCreDate_N" )]
		[  XmlElement( ElementName = "EveSusCreDate_N" )]
		public short gxTpr_Evesuscredate_N
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscredate_N ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscredate_N = value;
				SetDirty("Evesuscredate_N");
			}

		}
		/// <summary>
		/// Resets the flag itself to 0, which is the same state that assigning a value to the field
		/// produces.
		/// </summary>
		public void gxTv_SdtEventSuscription_Evesuscredate_N_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscredate_N = 0;
		}

		public bool gxTv_SdtEventSuscription_Evesuscredate_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusCreUser_N" )]
		[  XmlElement( ElementName = "EveSusCreUser_N" )]
		public short gxTpr_Evesuscreuser_N
		{
			get {
				return gxTv_SdtEventSuscription_Evesuscreuser_N ;
			}

			set {
				gxTv_SdtEventSuscription_Evesuscreuser_N = value;
				SetDirty("Evesuscreuser_N");
			}

		}
		public void gxTv_SdtEventSuscription_Evesuscreuser_N_SetNull()
		{
			gxTv_SdtEventSuscription_Evesuscreuser_N = 0;
		}

		public bool gxTv_SdtEventSuscription_Evesuscreuser_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusUpdDate_N" )]
		[  XmlElement( ElementName = "EveSusUpdDate_N" )]
		public short gxTpr_Evesusupddate_N
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupddate_N ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupddate_N = value;
				SetDirty("Evesusupddate_N");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusupddate_N_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupddate_N = 0;
		}

		public bool gxTv_SdtEventSuscription_Evesusupddate_N_IsNull()
		{
			return false;
		}

		[  SoapElement( ElementName = "EveSusUpdUser_N" )]
		[  XmlElement( ElementName = "EveSusUpdUser_N" )]
		public short gxTpr_Evesusupduser_N
		{
			get {
				return gxTv_SdtEventSuscription_Evesusupduser_N ;
			}

			set {
				gxTv_SdtEventSuscription_Evesusupduser_N = value;
				SetDirty("Evesusupduser_N");
			}

		}
		public void gxTv_SdtEventSuscription_Evesusupduser_N_SetNull()
		{
			gxTv_SdtEventSuscription_Evesusupduser_N = 0;
		}

		public bool gxTv_SdtEventSuscription_Evesusupduser_N_IsNull()
		{
			return false;
		}

		/// <summary>
		/// Must run before Load or any use of the transaction. It gives every string field an empty
		/// value and every date DateTime.MinValue, then creates the transaction, links it back to
		/// this object and sets it to insert mode.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtEventSuscription_Evesusid = "";
			gxTv_SdtEventSuscription_Evesusdsc = "";
			gxTv_SdtEventSuscription_Evesusstatus = "";
			gxTv_SdtEventSuscription_Evesusentity = "";
			gxTv_SdtEventSuscription_Evesusaction = "";
			gxTv_SdtEventSuscription_Evesusclassname = "";
			gxTv_SdtEventSuscription_Evesusfilename = "";
			gxTv_SdtEventSuscription_Evesusmethodname = "";
			gxTv_SdtEventSuscription_Evesuscredate = DateTime.MinValue;
			gxTv_SdtEventSuscription_Evesuscreuser = "";
			gxTv_SdtEventSuscription_Evesusupddate = DateTime.MinValue;
			gxTv_SdtEventSuscription_Evesusupduser = "";
			gxTv_SdtEventSuscription_Mode = "";
			gxTv_SdtEventSuscription_Evesusid_Z = "";
			gxTv_SdtEventSuscription_Evesusdsc_Z = "";
			gxTv_SdtEventSuscription_Evesusstatus_Z = "";
			gxTv_SdtEventSuscription_Evesusentity_Z = "";
			gxTv_SdtEventSuscription_Evesusaction_Z = "";
			gxTv_SdtEventSuscription_Evesusclassname_Z = "";
			gxTv_SdtEventSuscription_Evesusfilename_Z = "";
			gxTv_SdtEventSuscription_Evesusmethodname_Z = "";
			gxTv_SdtEventSuscription_Evesuscredate_Z = DateTime.MinValue;
			gxTv_SdtEventSuscription_Evesuscreuser_Z = "";
			gxTv_SdtEventSuscription_Evesusupddate_Z = DateTime.MinValue;
			gxTv_SdtEventSuscription_Evesusupduser_Z = "";
			// The ToJSON scratch fields start empty as well.
			datetime_STZ = (DateTime)(DateTime.MinValue);
			sDateCnv = "";
			sNumToPad = "";
			IGxSilentTrn obj;
			// The transaction class is found by name at run time and built with this object's
			// context, using the assembly captured in the constructor.
			obj = (IGxSilentTrn)ClassLoader.FindInstance( "eventsuscription", "Jalnora.Security.API.MySQL.eventsuscription_bc", new Object[] {context}, constructorCallingAssembly);
			obj.initialize();
			// Links the transaction to this object before it is stored, so that the loads and
			// saves it performs go to these fields.
			obj.SetSDT(this, 1) ;
			setTransaction( obj) ;
			// A freshly built object starts in insert mode until Load fetches an existing record.
			obj.SetMode("INS");
		}

		/// <summary>
		/// Static, so one table is shared by every instance and is created by whichever JsonMap
		/// call runs first.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		protected short gxTv_SdtEventSuscription_Initialized ;
		/// <summary>
		/// Null flags for the four audit fields: 1 after SetNull and 0 after a value is assigned.
		/// </summary>
		protected short gxTv_SdtEventSuscription_Evesuscredate_N ;
		protected short gxTv_SdtEventSuscription_Evesuscreuser_N ;
		protected short gxTv_SdtEventSuscription_Evesusupddate_N ;
		protected short gxTv_SdtEventSuscription_Evesusupduser_N ;
		protected int gxTv_SdtEventSuscription_Repid ;
		/// <summary>
		/// Snapshot copies of each field, kept separate from the current values and cleared
		/// whenever a key field changes.
		/// </summary>
		protected int gxTv_SdtEventSuscription_Repid_Z ;
		protected string gxTv_SdtEventSuscription_Evesusid ;
		protected string gxTv_SdtEventSuscription_Evesusdsc ;
		protected string gxTv_SdtEventSuscription_Evesusstatus ;
		protected string gxTv_SdtEventSuscription_Evesusentity ;
		protected string gxTv_SdtEventSuscription_Evesusaction ;
		protected string gxTv_SdtEventSuscription_Evesusclassname ;
		protected string gxTv_SdtEventSuscription_Evesusfilename ;
		protected string gxTv_SdtEventSuscription_Evesusmethodname ;
		protected string gxTv_SdtEventSuscription_Mode ;
		protected string gxTv_SdtEventSuscription_Evesusid_Z ;
		protected string gxTv_SdtEventSuscription_Evesusdsc_Z ;
		protected string gxTv_SdtEventSuscription_Evesusstatus_Z ;
		protected string gxTv_SdtEventSuscription_Evesusentity_Z ;
		protected string gxTv_SdtEventSuscription_Evesusaction_Z ;
		protected string gxTv_SdtEventSuscription_Evesusclassname_Z ;
		protected string gxTv_SdtEventSuscription_Evesusfilename_Z ;
		protected string gxTv_SdtEventSuscription_Evesusmethodname_Z ;
		/// <summary>
		/// Scratch strings used only while ToJSON builds the date text.
		/// </summary>
		protected string sDateCnv ;
		protected string sNumToPad ;
		protected DateTime gxTv_SdtEventSuscription_Evesuscredate ;
		protected DateTime gxTv_SdtEventSuscription_Evesusupddate ;
		protected DateTime gxTv_SdtEventSuscription_Evesuscredate_Z ;
		protected DateTime gxTv_SdtEventSuscription_Evesusupddate_Z ;
		/// <summary>
		/// Scratch date that ToJSON fills with each date in turn before formatting it.
		/// </summary>
		protected DateTime datetime_STZ ;
		protected string gxTv_SdtEventSuscription_Evesuscreuser ;
		protected string gxTv_SdtEventSuscription_Evesusupduser ;
		protected string gxTv_SdtEventSuscription_Evesuscreuser_Z ;
		protected string gxTv_SdtEventSuscription_Evesusupduser_Z ;
		/// <summary>
		/// Starts null; the property getters create it when first read, and ToJSON and
		/// UpdateDirties treat null as having no child rows.
		/// </summary>
		protected GXBCLevelCollection<SdtEventSuscription_Property> gxTv_SdtEventSuscription_Prop=null ;
	}

}
