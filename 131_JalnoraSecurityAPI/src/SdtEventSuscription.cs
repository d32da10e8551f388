/*
 * Holds one record keyed by the RepId and EveSusId pair, with a child collection of Property rows,
 * creation and update audit fields, and the state that travels with the record: Mode, Initialized,
 * the _Z snapshot fields and the _N null flags. The constructor that takes a context runs
 * initialize, which blanks every field and binds a transaction object in INS mode; Load then asks
 * that transaction to fetch a row by key. The property setters report each change through
 * SetDirty. Changing either key field resets Mode to INS, clears every snapshot and marks each
 * child row for insertion. ToJSON, the XML/SOAP attributes and StateAttributes expose the same
 * fields, while Copy and UpdateDirties move values from another instance into this one.
 */
using System;
using System.Collections;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Reflection;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Security;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The XmlRoot and XmlType names set the element name and namespace this object uses in XML, and
   /// the Prop collection is created with the same namespace. IRequiresSessionState asks ASP.NET
   /// for read/write session access when this type serves a request.
   /// </summary>
   [XmlRoot(ElementName="EventSuscription")]
   [XmlType(TypeName="EventSuscription" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtEventSuscription : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// This is shared by all instances and created lazily by JsonMap. No code in this class adds
      /// entries, so it stays empty.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// This is a plain short copied by Copy, emitted by ToJSON and listed in StateAttributes. Its
      /// only writers here are its property setter and SetNull, which puts it back to 0.
      /// </summary>
      private short gxTv_SdtEventSuscription_Initialized;
      /// <summary>
      /// The _N flags (this one and the next three) sit beside the four audit fields. The value
      /// SetNull methods set a flag to 1, the value setters put it back to 0, and initialize leaves
      /// all four at 0.
      /// </summary>
      private short gxTv_SdtEventSuscription_Evesuscredate_N;
      private short gxTv_SdtEventSuscription_Evesuscreuser_N;
      private short gxTv_SdtEventSuscription_Evesusupddate_N;
      private short gxTv_SdtEventSuscription_Evesusupduser_N;
      /// <summary>
      /// RepId is the first part of the composite key, in the same order as GetBCKey, Load and the
      /// PK metadata.
      /// </summary>
      private int gxTv_SdtEventSuscription_Repid;
      /// <summary>
      /// The _Z fields hold a second copy of each value and are treated as state. Only their own
      /// setters write them, and the key setters reset them all to empty defaults.
      /// </summary>
      private int gxTv_SdtEventSuscription_Repid_Z;
      private string gxTv_SdtEventSuscription_Evesusid;
      private string gxTv_SdtEventSuscription_Evesusdsc;
      private string gxTv_SdtEventSuscription_Evesusstatus;
      private string gxTv_SdtEventSuscription_Evesusentity;
      private string gxTv_SdtEventSuscription_Evesusaction;
      private string gxTv_SdtEventSuscription_Evesusclassname;
      private string gxTv_SdtEventSuscription_Evesusfilename;
      private string gxTv_SdtEventSuscription_Evesusmethodname;
      /// <summary>
      /// Mode holds a short code such as "INS" or "UPD". The key setters and initialize set it to
      /// "INS", and the child merge in UpdateDirties tests item modes against "UPD" and "DLT".
      /// </summary>
      private string gxTv_SdtEventSuscription_Mode;
      private string gxTv_SdtEventSuscription_Evesusid_Z;
      private string gxTv_SdtEventSuscription_Evesusdsc_Z;
      private string gxTv_SdtEventSuscription_Evesusstatus_Z;
      private string gxTv_SdtEventSuscription_Evesusentity_Z;
      private string gxTv_SdtEventSuscription_Evesusaction_Z;
      private string gxTv_SdtEventSuscription_Evesusclassname_Z;
      private string gxTv_SdtEventSuscription_Evesusfilename_Z;
      private string gxTv_SdtEventSuscription_Evesusmethodname_Z;
      /// <summary>
      /// sDateCnv, sNumToPad and datetime_STZ are scratch buffers that ToJSON reuses for each date
      /// it formats. They hold no record data, and each formatting pass overwrites what the last
      /// one left.
      /// </summary>
      private string sDateCnv ;
      private string sNumToPad ;
      private DateTime gxTv_SdtEventSuscription_Evesuscredate;
      private DateTime gxTv_SdtEventSuscription_Evesusupddate;
      private DateTime gxTv_SdtEventSuscription_Evesuscredate_Z;
      private DateTime gxTv_SdtEventSuscription_Evesusupddate_Z;
      private DateTime datetime_STZ ;
      private string gxTv_SdtEventSuscription_Evesuscreuser;
      private string gxTv_SdtEventSuscription_Evesusupduser;
      private string gxTv_SdtEventSuscription_Evesuscreuser_Z;
      private string gxTv_SdtEventSuscription_Evesusupduser_Z;
      /// <summary>
      /// Child Property rows. The field starts as null and is created on first read of gxTpr_Prop
      /// or gxTpr_Prop_GXBCLevelCollection. ToJSON and UpdateDirties skip it while it is still
      /// null.
      /// </summary>
      private GXBCLevelCollection<SdtEventSuscription_Property> gxTv_SdtEventSuscription_Prop=null ;

      /// <summary>
      /// This constructor runs no initialize. String fields stay null rather than "", and no
      /// transaction object is attached.
      /// </summary>
      public SdtEventSuscription( )
      {
      }

      /// <summary>
      /// The calling assembly has to be captured before initialize runs, because initialize passes
      /// it to ClassLoader.FindInstance to locate the transaction class. Calling initialize first
      /// would pass a null assembly.
      /// </summary>
      public SdtEventSuscription( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();
         initialize();
      }

      /// <summary>
      /// This always creates the map on first use, and because nothing adds entries, it returns
      /// null for every key. The Hashtable indexer returns null for a missing key instead of
      /// throwing.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Load does not read any fields itself. It hands the key to the transaction bound in
      /// initialize, which must therefore already be attached; that holds for objects built with
      /// the context constructor.
      /// </summary>
      public void Load( int AV1RepId ,
                        string AV1103EveSusId )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         // The key order (RepId, then EveSusId) must match GetBCKey and the PK metadata. If the
         // two values are swapped, the int and string slots no longer line up.
         obj.LoadKey(new Object[] {(int)AV1RepId,(string)AV1103EveSusId});
         return  ;
      }

      /// <summary>
      /// This returns one name/type pair per key part, in key order: RepId as int, then EveSusId as
      /// string.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][]) (new Object[][]{new Object[]{"RepId", typeof(int)}, new Object[]{"EveSusId", typeof(string)}}) ;
      }

      /// <summary>
      /// This builds a fresh metadata object on each call. It declares the primary key, one child
      /// level named Property, a foreign key on RepId, and that insert, update and delete are all
      /// allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "EventSuscription");
         metadata.Set("BT", "EventSuscription");
         // These are JSON array strings kept as plain text. Their names must match the key names
         // used in GetBCKey and ToJSON.
         metadata.Set("PK", "[ \"RepId\",\"EveSusId\" ]");
         metadata.Set("Levels", "[ \"Property\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      /// <summary>
      /// This lists the property names that count as state rather than record data: Mode,
      /// Initialized, every _Z snapshot and every _N flag. It is the same group ToJSON writes only
      /// when includeState is true.
      /// </summary>
      public override GxStringCollection StateAttributes( )
      {
         GxStringCollection state = new GxStringCollection();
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
         // The two date snapshots are listed through their string _Nullable wrappers, not their
         // DateTime properties, so they pass as strings where MinValue maps to null.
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
      /// The cast throws InvalidCastException when the source is another GxUserType. Each field is
      /// assigned directly, so setters, SetDirty and the key-change reset do not run.
      /// </summary>
      public override void Copy( GxUserType source )
      {
         SdtEventSuscription sdt;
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
         // The collection is copied by reference, so after Copy both objects share one Prop
         // collection. A child row added through one is visible through the other.
         gxTv_SdtEventSuscription_Prop = sdt.gxTv_SdtEventSuscription_Prop ;
         gxTv_SdtEventSuscription_Evesuscredate = sdt.gxTv_SdtEventSuscription_Evesuscredate ;
         gxTv_SdtEventSuscription_Evesuscreuser = sdt.gxTv_SdtEventSuscription_Evesuscreuser ;
         gxTv_SdtEventSuscription_Evesusupddate = sdt.gxTv_SdtEventSuscription_Evesusupddate ;
         gxTv_SdtEventSuscription_Evesusupduser = sdt.gxTv_SdtEventSuscription_Evesusupduser ;
         // Mode and Initialized are copied along with the data, so the target takes on the
         // source's INS/UPD state instead of keeping its own.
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
      /// The parameterless overload always includes state, so Mode, Initialized, the _Z snapshots
      /// and the _N flags are written as well.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Data fields are written first. Prop follows, then the two audit dates formatted by hand,
      /// then the audit users, and last the state block when includeState is true.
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
         // A null Prop is left out of the output entirely, not written as an empty array.
         // includeState is passed down, so child rows follow the same state setting.
         if ( gxTv_SdtEventSuscription_Prop != null )
         {
            AddObjectProperty("Prop", gxTv_SdtEventSuscription_Prop, includeState);
         }
         // Each date is copied into datetime_STZ and built into sDateCnv as yyyy-MM-ddTHH:mm:ss
         // without a time zone. For example, 5 March 2021 9:07:02 becomes "2021-03-05T09:07:02".
         datetime_STZ = gxTv_SdtEventSuscription_Evesuscredate;
         sDateCnv = "";
         // Str with length 10 and 0 decimals renders the year right-aligned with leading spaces,
         // and Trim removes those spaces. That leaves only the digits, whose count drives the
         // padding.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // This prefixes as many zeros as 4 minus the digit count. For year 987 it adds one "0" to
         // give "0987". An unset date (DateTime.MinValue) gives year 1, padded to "0001", so an
         // empty date appears as "0001-01-01T00:00:00".
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         // Month, day, hour, minute and second each use a two-character "00" pad, so 3 becomes
         // "03" and 12 stays "12".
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
         // The date goes out as this preformatted string, not as a DateTime object.
         AddObjectProperty("EveSusCreDate", sDateCnv, false);
         // The null flag is written next to its value. A consumer can tell a SetNull date, with
         // flag 1, from a real date.
         AddObjectProperty("EveSusCreDate_N", gxTv_SdtEventSuscription_Evesuscredate_N, false);
         AddObjectProperty("EveSusCreUser", gxTv_SdtEventSuscription_Evesuscreuser, false);
         AddObjectProperty("EveSusCreUser_N", gxTv_SdtEventSuscription_Evesuscreuser_N, false);
         // The same formatting runs again for the update date. sDateCnv is reset to "" first, so
         // nothing from the creation date is carried over.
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
         AddObjectProperty("EveSusUpdDate_N", gxTv_SdtEventSuscription_Evesusupddate_N, false);
         AddObjectProperty("EveSusUpdUser", gxTv_SdtEventSuscription_Evesusupduser, false);
         AddObjectProperty("EveSusUpdUser_N", gxTv_SdtEventSuscription_Evesusupduser_N, false);
         // The state block is written only when includeState is true. The parameterless ToJSON
         // always takes this path.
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
            // The two snapshot dates get the same padded formatting. An empty snapshot also comes
            // out as "0001-01-01T00:00:00".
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
            // The four _N flags are written again at the end of the state block, after the
            // snapshot users.
            AddObjectProperty("EveSusCreDate_N", gxTv_SdtEventSuscription_Evesuscredate_N, false);
            AddObjectProperty("EveSusCreUser_N", gxTv_SdtEventSuscription_Evesuscreuser_N, false);
            AddObjectProperty("EveSusUpdDate_N", gxTv_SdtEventSuscription_Evesusupddate_N, false);
            AddObjectProperty("EveSusUpdUser_N", gxTv_SdtEventSuscription_Evesusupduser_N, false);
         }
         return  ;
      }

      /// <summary>
      /// UpdateDirties merges another instance into this one. Only fields the other object reports
      /// as dirty are copied, and Mode, Initialized, the snapshots and the flags are left alone.
      /// The child merge runs between the data fields and the audit fields.
      /// </summary>
      public void UpdateDirties( SdtEventSuscription sdt )
      {
         // IsDirty is asked with the JSON-style names such as "RepId" and "EveSusId". These are
         // assigned straight to the fields, so the key-change reset in the setters is skipped.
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
         // Child rows merge only when this object already has a Prop collection. If it is still
         // null, the incoming rows are not merged at all.
         if ( gxTv_SdtEventSuscription_Prop != null )
         {
            // Reading gxTpr_Prop on the source creates an empty collection there if it was null.
            // The loop then runs zero times.
            GXBCLevelCollection<SdtEventSuscription_Property> newCollectionProp = sdt.gxTpr_Prop;
            SdtEventSuscription_Property currItemProp;
            SdtEventSuscription_Property newItemProp;
            // Collection items are indexed from 1, so the loop runs idx from 1 through Count
            // inclusive.
            short idx = 1;
            while ( idx <= newCollectionProp.Count )
            {
               newItemProp = ((SdtEventSuscription_Property)newCollectionProp.Item(idx));
               // The matching current row is found by the child composite key: the row's
               // Evesuspropid and Evesusproptoken values.
               currItemProp = gxTv_SdtEventSuscription_Prop.GetByKey(newItemProp.gxTpr_Evesuspropid, newItemProp.gxTpr_Evesusproptoken);
               // A match in UPD mode is updated in place. Its dirty fields are merged, it is
               // switched to DLT if the incoming row is DLT, and it is flagged as modified. For
               // any other mode, the incoming row is appended as a new item.
               if ( StringUtil.StrCmp(currItemProp.gxTpr_Mode, "UPD") == 0 )
               {
                  currItemProp.UpdateDirties((SdtEventSuscription_Property)(newItemProp));
                  if ( StringUtil.StrCmp(newItemProp.gxTpr_Mode, "DLT") == 0 )
                  {
                     currItemProp.gxTpr_Mode = "DLT";
                  }
                  // Modified is set to 1 for every matched UPD row, even when no field changed.
                  currItemProp.gxTpr_Modified = 1;
               }
               else
               {
                  // The incoming row object itself goes into this collection, not a copy, so both
                  // instances now refer to the same row object.
                  gxTv_SdtEventSuscription_Prop.Add(newItemProp, 0);
               }
               idx = (short)(idx+1);
            }
         }
         // The audit fields are taken from the source only when marked dirty, and their _N flags
         // are not copied here.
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
      /// RepId setter rule: any change to this key puts the whole record back in INS mode. For
      /// example, changing RepId from 5 to 7 sets Mode to "INS", clears all thirteen _Z snapshots
      /// and marks every child row INS with Modified = 1. Writing the same value again skips all of
      /// that but still marks the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "RepId" )]
      [  XmlElement( ElementName = "RepId"   )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtEventSuscription_Repid ;
         }

         set {
            // The comparison is by value. An equal int leaves Mode, the snapshots and the children
            // as they were.
            if ( gxTv_SdtEventSuscription_Repid != value )
            {
               gxTv_SdtEventSuscription_Mode = "INS";
               // The snapshots are cleared to their empty defaults (0, "", MinValue). The _N flags
               // and Initialized are not touched.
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
               // The children are marked only if the collection exists. A null Prop stays null,
               // and no empty collection is created here.
               if ( gxTv_SdtEventSuscription_Prop != null )
               {
                  GXBCLevelCollection<SdtEventSuscription_Property> collectionProp = gxTv_SdtEventSuscription_Prop;
                  SdtEventSuscription_Property currItemProp;
                  short idx = 1;
                  while ( idx <= collectionProp.Count )
                  {
                     currItemProp = ((SdtEventSuscription_Property)collectionProp.Item(idx));
                     // Each child is marked for insertion because a new parent key means the
                     // children cannot keep their old rows.
                     currItemProp.gxTpr_Mode = "INS";
                     currItemProp.gxTpr_Modified = 1;
                     idx = (short)(idx+1);
                  }
               }
            }
            // The new value is stored after the reset, so the reset logic compares against the old
            // value.
            gxTv_SdtEventSuscription_Repid = value;
            SetDirty("Repid");
         }

      }

      /// <summary>
      /// EveSusId setter, the second key part: it applies the same reset as the RepId setter when
      /// the new string differs.
      /// </summary>
      [  SoapElement( ElementName = "EveSusId" )]
      [  XmlElement( ElementName = "EveSusId"   )]
      public string gxTpr_Evesusid
      {
         get {
            return gxTv_SdtEventSuscription_Evesusid ;
         }

         set {
            // StrCmp decides whether the value changed. A difference reported here triggers the
            // INS reset and marks the children, while equal strings skip it.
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
                     idx = (short)(idx+1);
                  }
               }
            }
            gxTv_SdtEventSuscription_Evesusid = value;
            SetDirty("Evesusid");
         }

      }

      /// <summary>
      /// The non-key data setters store the value and call SetDirty. They never change Mode or the
      /// snapshots, so editing these fields keeps the current INS/UPD state.
      /// </summary>
      [  SoapElement( ElementName = "EveSusDsc" )]
      [  XmlElement( ElementName = "EveSusDsc"   )]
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
      [  XmlElement( ElementName = "EveSusStatus"   )]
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

      [  SoapElement( ElementName = "EveSusEntity" )]
      [  XmlElement( ElementName = "EveSusEntity"   )]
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

      [  SoapElement( ElementName = "EveSusAction" )]
      [  XmlElement( ElementName = "EveSusAction"   )]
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

      [  SoapElement( ElementName = "EveSusClassName" )]
      [  XmlElement( ElementName = "EveSusClassName"   )]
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
      [  XmlElement( ElementName = "EveSusFileName"   )]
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
      [  XmlElement( ElementName = "EveSusMethodName"   )]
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
      /// This collection view is the one XML and SOAP serialization use. Items go out as
      /// "EventSuscription.Property" elements, and null items are not allowed. gxTpr_Prop exposes
      /// the same field for code.
      /// </summary>
      [  SoapElement( ElementName = "Prop" )]
      [  XmlArray( ElementName = "Prop"  )]
      [  XmlArrayItem( ElementName = "EventSuscription.Property" , IsNullable=false )]
      public GXBCLevelCollection<SdtEventSuscription_Property> gxTpr_Prop_GXBCLevelCollection
      {
         get {
            // This getter creates the collection lazily with the level name and namespace, so
            // serializers always get a collection, never null.
            if ( gxTv_SdtEventSuscription_Prop == null )
            {
               gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security") ;
            }
            return gxTv_SdtEventSuscription_Prop ;
         }

         // The setter stores whatever value it is given, including null, and unlike gxTpr_Prop it
         // does not call SetDirty.
         set {
            if ( gxTv_SdtEventSuscription_Prop == null )
            {
               gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security") ;
            }
            gxTv_SdtEventSuscription_Prop = value;
         }

      }

      /// <summary>
      /// This is the code-facing view of the children and is hidden from XML and SOAP. Reading it
      /// never returns null because of the lazy creation.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
      public GXBCLevelCollection<SdtEventSuscription_Property> gxTpr_Prop
      {
         get {
            if ( gxTv_SdtEventSuscription_Prop == null )
            {
               gxTv_SdtEventSuscription_Prop = new GXBCLevelCollection<SdtEventSuscription_Property>( context, "EventSuscription.Property", "jalnora.security") ;
            }
            return gxTv_SdtEventSuscription_Prop ;
         }

         // Assigning here replaces the whole collection, marks Prop dirty, and does not set any
         // child Mode.
         set {
            gxTv_SdtEventSuscription_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// This drops the collection. The next read through either Prop property creates a new empty
      /// one in its place.
      /// </summary>
      public void gxTv_SdtEventSuscription_Prop_SetNull( )
      {
         gxTv_SdtEventSuscription_Prop = null;
         return  ;
      }

      /// <summary>
      /// This returns true only while the field is null, which means neither Prop getter has run
      /// since construction or SetNull.
      /// </summary>
      public bool gxTv_SdtEventSuscription_Prop_IsNull( )
      {
         if ( gxTv_SdtEventSuscription_Prop == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// This is the string form of the creation date for XML and SOAP. DateTime.MinValue is
      /// written as a null element, and any other value is formatted by GxDatetimeString.
      /// </summary>
      [  XmlElement( ElementName = "EveSusCreDate"  , IsNullable=true )]
      [  SoapElement( ElementName = "EveSusCreDate" )]
      public string gxTpr_Evesuscredate_Nullable
      {
         get {
            // MinValue means "no date" throughout this class. initialize and SetNull both store
            // it.
            if ( gxTv_SdtEventSuscription_Evesuscredate == DateTime.MinValue)
               return null ;
            return new GxDatetimeString(gxTv_SdtEventSuscription_Evesuscredate).value ;
         }

         set {
            // The null flag is cleared before parsing, even when the incoming value is empty.
            // Unlike the DateTime setter, this path does not call SetDirty.
            gxTv_SdtEventSuscription_Evesuscredate_N = 0;
            // Empty input or GxDatetimeString.NullValue becomes MinValue. Any other text goes to
            // DateTime.Parse, which uses the current culture and throws FormatException on text it
            // cannot read.
            if ( string.IsNullOrEmpty(value) || ( value == GxDatetimeString.NullValue ) )
               gxTv_SdtEventSuscription_Evesuscredate = DateTime.MinValue ;
            else
               gxTv_SdtEventSuscription_Evesuscredate = DateTime.Parse( value)  ;
         }

      }

      /// <summary>
      /// This is the typed creation date used by code. Assigning it always clears the null flag,
      /// even when MinValue is assigned, and marks the field dirty.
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
      /// SetNull is the only way in this class to set the creation-date flag to 1. It also resets
      /// the value to MinValue and does not call SetDirty.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesuscredate_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscredate_N = 1;
         gxTv_SdtEventSuscription_Evesuscredate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      /// <summary>
      /// This returns false whatever the flag holds. To learn whether the value was set null, read
      /// gxTpr_Evesuscredate_N.
      /// </summary>
      public bool gxTv_SdtEventSuscription_Evesuscredate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The string audit fields follow the date pattern. Assigning clears their _N flag, and
      /// SetNull sets the flag to 1 and stores "".
      /// </summary>
      [  SoapElement( ElementName = "EveSusCreUser" )]
      [  XmlElement( ElementName = "EveSusCreUser"   )]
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
      /// After this, the value is the empty string and the flag is 1. The flag is what separates
      /// this from a real empty string set through the property.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesuscreuser_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscreuser_N = 1;
         gxTv_SdtEventSuscription_Evesuscreuser = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesuscreuser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the string form of the update date for serialization. It treats MinValue and empty
      /// input the same way as the creation-date wrapper.
      /// </summary>
      [  XmlElement( ElementName = "EveSusUpdDate"  , IsNullable=true )]
      [  SoapElement( ElementName = "EveSusUpdDate" )]
      public string gxTpr_Evesusupddate_Nullable
      {
         get {
            if ( gxTv_SdtEventSuscription_Evesusupddate == DateTime.MinValue)
               return null ;
            return new GxDatetimeString(gxTv_SdtEventSuscription_Evesusupddate).value ;
         }

         set {
            gxTv_SdtEventSuscription_Evesusupddate_N = 0;
            // Parsing here follows the same rules as for the creation date: the current culture
            // applies, and FormatException is thrown on text DateTime.Parse cannot read.
            if ( string.IsNullOrEmpty(value) || ( value == GxDatetimeString.NullValue ) )
               gxTv_SdtEventSuscription_Evesusupddate = DateTime.MinValue ;
            else
               gxTv_SdtEventSuscription_Evesusupddate = DateTime.Parse( value)  ;
         }

      }

      /// <summary>
      /// This is the typed update date. The setter clears its _N flag and marks it dirty.
      /// </summary>
      [  XmlIgnore]
      [  SoapIgnore]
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
      /// This marks the update date as null (flag 1) and resets it to MinValue.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesusupddate_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupddate_N = 1;
         gxTv_SdtEventSuscription_Evesusupddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupddate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the update user. Assigning clears its _N flag, like the creation user.
      /// </summary>
      [  SoapElement( ElementName = "EveSusUpdUser" )]
      [  XmlElement( ElementName = "EveSusUpdUser"   )]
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
      /// This marks the update user as null and empties it.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesusupduser_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupduser_N = 1;
         gxTv_SdtEventSuscription_Evesusupduser = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Mode is written directly here without the key-change reset, so it can be set to any code
      /// after the key fields are assigned.
      /// </summary>
      [  SoapElement( ElementName = "Mode" )]
      [  XmlElement( ElementName = "Mode"   )]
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
      /// For Mode, SetNull stores "" and not "INS". initialize uses "" too, then immediately sets
      /// the transaction to INS.
      /// </summary>
      public void gxTv_SdtEventSuscription_Mode_SetNull( )
      {
         gxTv_SdtEventSuscription_Mode = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the Initialized state value. It is a plain short that this class never derives; it
      /// only stores, copies and serializes it.
      /// </summary>
      [  SoapElement( ElementName = "Initialized" )]
      [  XmlElement( ElementName = "Initialized"   )]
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

      public void gxTv_SdtEventSuscription_Initialized_SetNull( )
      {
         gxTv_SdtEventSuscription_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the RepId snapshot. Only this setter and the reset in the key setters write it.
      /// </summary>
      [  SoapElement( ElementName = "RepId_Z" )]
      [  XmlElement( ElementName = "RepId_Z"   )]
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

      /// <summary>
      /// The _Z SetNull methods reset to the type default (0, "" or MinValue). The key setters call
      /// them in bulk when a key changes.
      /// </summary>
      public void gxTv_SdtEventSuscription_Repid_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Repid_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the EveSusId snapshot, which the key setters clear to "".
      /// </summary>
      [  SoapElement( ElementName = "EveSusId_Z" )]
      [  XmlElement( ElementName = "EveSusId_Z"   )]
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

      /// <summary>
      /// All the string snapshot SetNull methods store "". None of them has an _N flag of its own.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesusid_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusid_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusid_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusDsc_Z" )]
      [  XmlElement( ElementName = "EveSusDsc_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusdsc_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusdsc_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusdsc_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusStatus_Z" )]
      [  XmlElement( ElementName = "EveSusStatus_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusstatus_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusstatus_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusstatus_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusEntity_Z" )]
      [  XmlElement( ElementName = "EveSusEntity_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusentity_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusentity_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusentity_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusAction_Z" )]
      [  XmlElement( ElementName = "EveSusAction_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusaction_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusaction_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusaction_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusClassName_Z" )]
      [  XmlElement( ElementName = "EveSusClassName_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusclassname_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusclassname_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusclassname_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusFileName_Z" )]
      [  XmlElement( ElementName = "EveSusFileName_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusfilename_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusfilename_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusfilename_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusMethodName_Z" )]
      [  XmlElement( ElementName = "EveSusMethodName_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusmethodname_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusmethodname_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusmethodname_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the string wrapper for the creation-date snapshot, and StateAttributes uses it.
      /// MinValue is written as null.
      /// </summary>
      [  XmlElement( ElementName = "EveSusCreDate_Z"  , IsNullable=true )]
      [  SoapElement( ElementName = "EveSusCreDate_Z" )]
      public string gxTpr_Evesuscredate_Z_Nullable
      {
         get {
            if ( gxTv_SdtEventSuscription_Evesuscredate_Z == DateTime.MinValue)
               return null ;
            return new GxDatetimeString(gxTv_SdtEventSuscription_Evesuscredate_Z).value ;
         }

         // This setter neither marks the field dirty nor touches any _N flag. It only converts and
         // stores the value, and DateTime.Parse throws on text it cannot read.
         set {
            if ( string.IsNullOrEmpty(value) || ( value == GxDatetimeString.NullValue ) )
               gxTv_SdtEventSuscription_Evesuscredate_Z = DateTime.MinValue ;
            else
               gxTv_SdtEventSuscription_Evesuscredate_Z = DateTime.Parse( value)  ;
         }

      }

      /// <summary>
      /// This is the typed creation-date snapshot, hidden from XML and SOAP. Its string wrapper
      /// above is the serialized form.
      /// </summary>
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
      /// The key setters call this to reset the snapshot to MinValue, which the wrapper then
      /// reports as null.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesuscredate_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscredate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesuscredate_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusCreUser_Z" )]
      [  XmlElement( ElementName = "EveSusCreUser_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesuscreuser_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscreuser_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesuscreuser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This is the string wrapper for the update-date snapshot. It maps MinValue and empty input
      /// like the creation-date snapshot.
      /// </summary>
      [  XmlElement( ElementName = "EveSusUpdDate_Z"  , IsNullable=true )]
      [  SoapElement( ElementName = "EveSusUpdDate_Z" )]
      public string gxTpr_Evesusupddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtEventSuscription_Evesusupddate_Z == DateTime.MinValue)
               return null ;
            return new GxDatetimeString(gxTv_SdtEventSuscription_Evesusupddate_Z).value ;
         }

         set {
            if ( string.IsNullOrEmpty(value) || ( value == GxDatetimeString.NullValue ) )
               gxTv_SdtEventSuscription_Evesusupddate_Z = DateTime.MinValue ;
            else
               gxTv_SdtEventSuscription_Evesusupddate_Z = DateTime.Parse( value)  ;
         }

      }

      [  XmlIgnore]
      [  SoapIgnore]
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

      public void gxTv_SdtEventSuscription_Evesusupddate_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupddate_Z_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusUpdUser_Z" )]
      [  XmlElement( ElementName = "EveSusUpdUser_Z"   )]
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

      public void gxTv_SdtEventSuscription_Evesusupduser_Z_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupduser_Z = "";
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupduser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This exposes the creation-date null flag: 1 after SetNull, 0 after any assignment. Setting
      /// it directly does not change the date value.
      /// </summary>
      [  SoapElement( ElementName = "EveSusCreDate_N" )]
      [  XmlElement( ElementName = "EveSusCreDate_N"   )]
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
      /// This resets the flag to 0. That is the "not null" state, the opposite of what the value's
      /// own SetNull produces.
      /// </summary>
      public void gxTv_SdtEventSuscription_Evesuscredate_N_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscredate_N = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesuscredate_N_IsNull( )
      {
         return false ;
      }

      [  SoapElement( ElementName = "EveSusCreUser_N" )]
      [  XmlElement( ElementName = "EveSusCreUser_N"   )]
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

      public void gxTv_SdtEventSuscription_Evesuscreuser_N_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesuscreuser_N = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesuscreuser_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This exposes the update-date null flag. Unlike the date itself, it is a short with no
      /// _Nullable string wrapper.
      /// </summary>
      [  XmlElement( ElementName = "EveSusUpdDate_N"  )]
      [  SoapElement( ElementName = "EveSusUpdDate_N" )]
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

      public void gxTv_SdtEventSuscription_Evesusupddate_N_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupddate_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// This exposes the update-user null flag, with the same 0/1 meaning as the other three
      /// flags.
      /// </summary>
      [  XmlElement( ElementName = "EveSusUpdUser_N"  )]
      [  SoapElement( ElementName = "EveSusUpdUser_N" )]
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

      public void gxTv_SdtEventSuscription_Evesusupduser_N_SetNull( )
      {
         gxTv_SdtEventSuscription_Evesusupduser_N = 0;
         return  ;
      }

      public bool gxTv_SdtEventSuscription_Evesusupduser_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// initialize blanks all data, snapshot and scratch fields and then creates and binds the
      /// transaction object. It runs from the context constructor, and Load depends on the binding
      /// it makes.
      /// </summary>
      public void initialize( )
      {
         // Strings start as "" so that StrCmp in the EveSusId setter and the JSON output see empty
         // text instead of null.
         gxTv_SdtEventSuscription_Evesusid = "";
         gxTv_SdtEventSuscription_Evesusdsc = "";
         gxTv_SdtEventSuscription_Evesusstatus = "";
         gxTv_SdtEventSuscription_Evesusentity = "";
         gxTv_SdtEventSuscription_Evesusaction = "";
         gxTv_SdtEventSuscription_Evesusclassname = "";
         gxTv_SdtEventSuscription_Evesusfilename = "";
         gxTv_SdtEventSuscription_Evesusmethodname = "";
         // Both audit dates start at MinValue, which the _Nullable wrappers report as null and
         // ToJSON prints as "0001-01-01T00:00:00".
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
         // The scratch buffers are reset so that no earlier formatting leftovers remain.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         IGxSilentTrn obj ;
         // The transaction class is looked up by name through ClassLoader using the assembly
         // captured in the constructor and the current context. The cast assumes the instance
         // found implements IGxSilentTrn.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "eventsuscription",  "Jalnora.Security.API.eventsuscription_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // The transaction is given this object as the record it works on, before it is stored
         // with setTransaction.
         obj.SetSDT(this, (short)(1));
         setTransaction( obj) ;
         // The transaction starts in insert mode. A later Load through LoadKey works on this same
         // transaction object.
         obj.SetMode("INS");
      }

   }

}
