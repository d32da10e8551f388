/*
 * Holds one catalog record in memory: an alias key, an id, a location, an additional-info value,
 * an active flag and a last-change time. Each has "_Z" shadow copies and "_N" null flags, and the
 * record is bound to a silent transaction object that initialize obtains through ClassLoader.
 * Property setters clear sdtIsNull and mark the field dirty, and changing the alias also resets
 * every "_Z" value and switches the mode to "INS". ToJSON writes the fields, building the two date
 * strings by hand, and adds the mode and "_Z" values when state is requested. Load goes through
 * getTransaction, and setTransaction is called only from initialize, which only the context
 * constructor runs.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.Script.Serialization;
using System.Web.Script.Services;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Reorg;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   /// <summary>
   /// The XML root element and type are both named KBCatalog in namespace Jalnora.NormeTra, and
   /// XmlSerializerFormat makes service endpoints serialize it with XmlSerializer instead of the
   /// data contract serializer.
   /// </summary>
   [XmlSerializerFormat]
   [XmlRoot(ElementName="KBCatalog")]
   [XmlType(TypeName="KBCatalog" , Namespace="Jalnora.NormeTra" )]
   [Serializable]
   public class SdtKBCatalog : GxSilentTrnSdt, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Static, so one table is shared by every instance and created the first time JsonMap runs
      /// on any of them.
      /// </summary>
      private static System.Collections.Hashtable mapper;
      /// <summary>
      /// This constructor runs no initialize, so context, constructorCallingAssembly and the
      /// transaction stay unset, and the string fields keep their CLR default of null instead of
      /// "".
      /// </summary>
      public SdtKBCatalog( )
      {
      }

      public SdtKBCatalog( IGxContext context )
      {
         this.context = context;
         // Must be captured before initialize, which passes this assembly to
         // ClassLoader.FindInstance to locate the transaction class.
         constructorCallingAssembly = System.Reflection.Assembly.GetCallingAssembly();
         initialize();
      }

      #region Json
      /// <summary>
      /// Maps a JSON name through the shared table. The method only creates the table and never
      /// adds entries, and a Hashtable indexer returns null for a missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      #endregion

      #region Reference

      /// <summary>
      /// Passes the alias as the single key value, matching the one key column that GetBCKey
      /// declares. It relies on a transaction having been set by initialize.
      /// </summary>
      public void Load( string AV17KBCatalogKBAlias )
      {
         IGxSilentTrn obj;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(String)AV17KBCatalogKBAlias});
      }

      /// <summary>
      /// The knowledge base that the catalog lists under the given name.
      /// </summary>
      public SdtKBEO getbyname( string gxTp_name )
      {
         // The result is built on this record's context, but nothing in this record is read or
         // changed by the lookup.
         SdtKBEO returngetbyname = new SdtKBEO(context);
         // The wrapped object is whatever the external catalog proxy returns for the name, so a
         // failed lookup shows up through ExternalInstance rather than as an exception here.
         returngetbyname.ExternalInstance = Jalnora.Elderen.WebIdeProxy.KBCatalog.GetByName(gxTp_name);
         return returngetbyname ;
      }

      /// <summary>
      /// Declares the key as one column, given by name and CLR type, in the same order Load passes
      /// its values.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"KBCatalogKBAlias", typeof(String)}});
      }

      #endregion
      #region Metadata

      public override PrireNor GetMetadata()
      {
         // PK is stored as the text of a JSON array holding one column name, not as a list object.
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "KBCatalog");
         metadata.Set("BT", "KBCatalog");
         metadata.Set("PK", "[ \"KBCatalogKBAlias\" ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");

         return metadata ;
      }

      #endregion
      #region Properties

      /// <summary>
      /// These names refer to properties, not to JSON keys. The last-change shadow is listed by its
      /// string "_Nullable" property, while the two null flags are listed by their short
      /// properties.
      /// </summary>
      public override GxStringCollection StateAttributes( )
      {
         GxStringCollection state = new GxStringCollection();
         state.Add("gxTpr_Mode");
         state.Add("gxTpr_Initialized");
         state.Add("gxTpr_Kbcatalogkbalias_Z");
         state.Add("gxTpr_Kbcatalogid_Z");
         state.Add("gxTpr_Kbcatalogkblocation_Z");
         state.Add("gxTpr_Kbcatalogactive_Z");
         state.Add("gxTpr_Kbcataloglastchange_Z_Nullable");
         state.Add("gxTpr_Kbcatalogadditionalinfo_N");
         state.Add("gxTpr_Kbcataloglastchange_N");
         return state ;
      }

      public override void Copy( GxUserType source )
      {
         SdtKBCatalog sdt;
         // The cast throws InvalidCastException when source is any other GxUserType.
         sdt = (SdtKBCatalog)(source);
         // Copies every data, shadow and flag field by direct assignment. sdtIsNull, context and
         // the transaction are not copied, and no field is marked dirty.
         gxTv_SdtKBCatalog_Kbcatalogkbalias = sdt.gxTv_SdtKBCatalog_Kbcatalogkbalias ;
         gxTv_SdtKBCatalog_Kbcatalogid = sdt.gxTv_SdtKBCatalog_Kbcatalogid ;
         gxTv_SdtKBCatalog_Kbcatalogkblocation = sdt.gxTv_SdtKBCatalog_Kbcatalogkblocation ;
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = sdt.gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
         gxTv_SdtKBCatalog_Kbcatalogactive = sdt.gxTv_SdtKBCatalog_Kbcatalogactive ;
         gxTv_SdtKBCatalog_Kbcataloglastchange = sdt.gxTv_SdtKBCatalog_Kbcataloglastchange ;
         gxTv_SdtKBCatalog_Mode = sdt.gxTv_SdtKBCatalog_Mode ;
         gxTv_SdtKBCatalog_Initialized = sdt.gxTv_SdtKBCatalog_Initialized ;
         gxTv_SdtKBCatalog_Kbcatalogkbalias_Z = sdt.gxTv_SdtKBCatalog_Kbcatalogkbalias_Z ;
         gxTv_SdtKBCatalog_Kbcatalogid_Z = sdt.gxTv_SdtKBCatalog_Kbcatalogid_Z ;
         gxTv_SdtKBCatalog_Kbcatalogkblocation_Z = sdt.gxTv_SdtKBCatalog_Kbcatalogkblocation_Z ;
         gxTv_SdtKBCatalog_Kbcatalogactive_Z = sdt.gxTv_SdtKBCatalog_Kbcatalogactive_Z ;
         gxTv_SdtKBCatalog_Kbcataloglastchange_Z = sdt.gxTv_SdtKBCatalog_Kbcataloglastchange_Z ;
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = sdt.gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N ;
         gxTv_SdtKBCatalog_Kbcataloglastchange_N = sdt.gxTv_SdtKBCatalog_Kbcataloglastchange_N ;
         return  ;
      }

      public override void ToJSON( )
      {
         // Same as ToJSON(true, true): state and non-initialized fields are both included.
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         ToJSON(includeState, true) ;
         return  ;
      }

      /// <summary>
      /// Writes the data fields first, then the state block only when includeState is true. Every
      /// call passes false as the third argument and forwards includeNonInitialized unchanged to
      /// AddObjectProperty.
      /// </summary>
      public override void ToJSON( bool includeState ,
                                   bool includeNonInitialized )
      {
         AddObjectProperty("KBCatalogKBAlias", gxTv_SdtKBCatalog_Kbcatalogkbalias, false, includeNonInitialized);
         AddObjectProperty("KBCatalogId", gxTv_SdtKBCatalog_Kbcatalogid, false, includeNonInitialized);
         AddObjectProperty("KBCatalogKBLocation", gxTv_SdtKBCatalog_Kbcatalogkblocation, false, includeNonInitialized);
         AddObjectProperty("KBCatalogAdditionalInfo", gxTv_SdtKBCatalog_Kbcatalogadditionalinfo, false, includeNonInitialized);
         AddObjectProperty("KBCatalogAdditionalInfo_N", gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N, false, includeNonInitialized);
         AddObjectProperty("KBCatalogActive", gxTv_SdtKBCatalog_Kbcatalogactive, false, includeNonInitialized);
         // datetime_STZ, sDateCnv and sNumToPad are instance scratch fields, overwritten on each
         // call and on each of the two date conversions.
         datetime_STZ = gxTv_SdtKBCatalog_Kbcataloglastchange;
         sDateCnv = "";
         // Str with length 10 and no decimals, then Trim, gives the bare digits of the year, for
         // example "987" for year 987.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Left-pads from "0000" by taking 4 minus the digit count. With "987" the length is 1,
         // giving "0" + "987" = "0987". A four-digit year takes a zero-length prefix.
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Each two-digit part is padded the same way from "00": month 3 gives "03", month 11
         // gives "11".
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // The result has the form yyyy-MM-ddTHH:mm:ss with no fraction or zone. An unset value
         // (DateTime.MinValue) becomes "0001-01-01T00:00:00", not an empty string.
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("KBCatalogLastChange", sDateCnv, false, includeNonInitialized);
         AddObjectProperty("KBCatalogLastChange_N", gxTv_SdtKBCatalog_Kbcataloglastchange_N, false, includeNonInitialized);
         // The state block adds the mode, the Initialized flag, the shadow values and the null
         // flags, so a receiver can tell an insert from an update.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtKBCatalog_Mode, false, includeNonInitialized);
            AddObjectProperty("Initialized", gxTv_SdtKBCatalog_Initialized, false, includeNonInitialized);
            AddObjectProperty("KBCatalogKBAlias_Z", gxTv_SdtKBCatalog_Kbcatalogkbalias_Z, false, includeNonInitialized);
            AddObjectProperty("KBCatalogId_Z", gxTv_SdtKBCatalog_Kbcatalogid_Z, false, includeNonInitialized);
            AddObjectProperty("KBCatalogKBLocation_Z", gxTv_SdtKBCatalog_Kbcatalogkblocation_Z, false, includeNonInitialized);
            AddObjectProperty("KBCatalogActive_Z", gxTv_SdtKBCatalog_Kbcatalogactive_Z, false, includeNonInitialized);
            // The shadow date is formatted with the same steps as the current date above.
            datetime_STZ = gxTv_SdtKBCatalog_Kbcataloglastchange_Z;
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
            AddObjectProperty("KBCatalogLastChange_Z", sDateCnv, false, includeNonInitialized);
            AddObjectProperty("KBCatalogAdditionalInfo_N", gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N, false, includeNonInitialized);
            AddObjectProperty("KBCatalogLastChange_N", gxTv_SdtKBCatalog_Kbcataloglastchange_N, false, includeNonInitialized);
         }
         return  ;
      }

      /// <summary>
      /// Merges a second record into this one field by field, taking only the fields that sdt
      /// reports dirty by these names. Any merged field clears sdtIsNull. Mode, Initialized and the
      /// "_Z" shadows are never merged.
      /// </summary>
      public void UpdateDirties( SdtKBCatalog sdt )
      {
         if ( sdt.IsDirty("KBCatalogKBAlias") )
         {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogkbalias = sdt.gxTv_SdtKBCatalog_Kbcatalogkbalias ;
         }
         if ( sdt.IsDirty("KBCatalogId") )
         {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogid = sdt.gxTv_SdtKBCatalog_Kbcatalogid ;
         }
         if ( sdt.IsDirty("KBCatalogKBLocation") )
         {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogkblocation = sdt.gxTv_SdtKBCatalog_Kbcatalogkblocation ;
         }
         if ( sdt.IsDirty("KBCatalogAdditionalInfo") )
         {
            // For the two nullable fields, the null flag travels with the value, so a field set to
            // null in sdt stays null here.
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = sdt.gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N;
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = sdt.gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
         }
         if ( sdt.IsDirty("KBCatalogActive") )
         {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogactive = sdt.gxTv_SdtKBCatalog_Kbcatalogactive ;
         }
         if ( sdt.IsDirty("KBCatalogLastChange") )
         {
            gxTv_SdtKBCatalog_Kbcataloglastchange_N = sdt.gxTv_SdtKBCatalog_Kbcataloglastchange_N;
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcataloglastchange = sdt.gxTv_SdtKBCatalog_Kbcataloglastchange ;
         }
         return  ;
      }

      /// <summary>
      /// Key property. It is the column named by GetBCKey and the value Load sends to LoadKey.
      /// </summary>
      [SoapElement(ElementName="KBCatalogKBAlias" )]
      [XmlElement(ElementName="KBCatalogKBAlias"  )]
      public string gxTpr_Kbcatalogkbalias
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogkbalias ;
         }

         set {
            sdtIsNull = 0;
            // Only a real change resets state. Setting "A" when the alias is already "A" leaves
            // the mode and shadows as they are, but still marks the field dirty.
            if ( StringUtil.StrCmp(gxTv_SdtKBCatalog_Kbcatalogkbalias, value) != 0 )
            {
               // A new key means a different record, so the mode goes back to insert and every
               // shadow value is blanked to its empty default.
               gxTv_SdtKBCatalog_Mode = "INS";
               this.gxTv_SdtKBCatalog_Kbcatalogkbalias_Z_SetNull( );
               this.gxTv_SdtKBCatalog_Kbcatalogid_Z_SetNull( );
               this.gxTv_SdtKBCatalog_Kbcatalogkblocation_Z_SetNull( );
               this.gxTv_SdtKBCatalog_Kbcatalogactive_Z_SetNull( );
               this.gxTv_SdtKBCatalog_Kbcataloglastchange_Z_SetNull( );
            }
            gxTv_SdtKBCatalog_Kbcatalogkbalias = value;
            SetDirty("Kbcatalogkbalias");
         }

      }

      [SoapElement(ElementName="KBCatalogId" )]
      [XmlElement(ElementName="KBCatalogId"  )]
      public Guid gxTpr_Kbcatalogid
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogid ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogid = value;
            SetDirty("Kbcatalogid");
         }

      }

      [SoapElement(ElementName="KBCatalogKBLocation" )]
      [XmlElement(ElementName="KBCatalogKBLocation"  )]
      public string gxTpr_Kbcatalogkblocation
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogkblocation ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogkblocation = value;
            SetDirty("Kbcatalogkblocation");
         }

      }

      /// <summary>
      /// Serialized under the element name KBCatalogAdditionalInfo and converted through the
      /// context's byte-array helpers. When no context is set, a fresh GxContext is created for
      /// each get or set.
      /// </summary>
      [SoapElement(ElementName="KBCatalogAdditionalInfo" )]
      [XmlElement(ElementName="KBCatalogAdditionalInfo"  )]
      [GxUpload()]
      public byte[] gxTpr_Kbcatalogadditionalinfo_Blob
      {
         get {
            return (byte[])((context==null)?(new GxContext()):context).FileToByteArray( gxTv_SdtKBCatalog_Kbcatalogadditionalinfo );
         }

         set {
            // Setting bytes clears the null flag before the converted string is stored.
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = 0;
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo =(String)((context==null)?(new GxContext()):context).FileFromByteArray( value);
         }

      }

      /// <summary>
      /// String form of the same field, hidden from XML and SOAP so only the byte form is
      /// serialized. Setting it clears the null flag and marks the field dirty.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      [GxUpload()]
      public string gxTpr_Kbcatalogadditionalinfo
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
         }

         set {
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = 0;
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = value;
            SetDirty("Kbcatalogadditionalinfo");
         }

      }

      /// <summary>
      /// Stores the given string as the field value directly. The null flag and dirty state are
      /// left as they are.
      /// </summary>
      public void gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_SetBlob( String blob ,
                                                                     String fileName ,
                                                                     String fileType )
      {
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = blob;
         return  ;
      }

      /// <summary>
      /// Null is the pair of flag 1 and empty string. IsNull checks only the flag, so an empty
      /// value with flag 0 does not count as null.
      /// </summary>
      public void gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = 1;
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = "";
         SetDirty("Kbcatalogadditionalinfo");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_IsNull( )
      {
         if ( gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N == 1 )
         {
            return true ;
         }
         return false ;
      }

      [SoapElement(ElementName="KBCatalogActive" )]
      [XmlElement(ElementName="KBCatalogActive"  )]
      public bool gxTpr_Kbcatalogactive
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogactive ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogactive = value;
            SetDirty("Kbcatalogactive");
         }

      }

      /// <summary>
      /// XML form of the last-change time. DateTime.MinValue serializes as a null element, so the
      /// unset value round-trips as null.
      /// </summary>
      [SoapElement(ElementName="KBCatalogLastChange" )]
      [XmlElement(ElementName="KBCatalogLastChange"  , IsNullable=true )]
      public string gxTpr_Kbcataloglastchange_Nullable
      {
         get {
            if ( gxTv_SdtKBCatalog_Kbcataloglastchange == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtKBCatalog_Kbcataloglastchange).value ;
         }

         set {
            // The null flag is cleared even when the incoming text maps back to DateTime.MinValue.
            gxTv_SdtKBCatalog_Kbcataloglastchange_N = 0;
            sdtIsNull = 0;
            // Empty text or GxDatetimeString.NullValue (compared ordinally) stores
            // DateTime.MinValue. Other text goes to DateTime.Parse, which follows the current
            // culture and throws FormatException on text it cannot read.
            if (string.IsNullOrEmpty(value) || string.Compare(value, GxDatetimeString.NullValue, StringComparison.Ordinal) == 0)
               gxTv_SdtKBCatalog_Kbcataloglastchange = DateTime.MinValue;
            else
               gxTv_SdtKBCatalog_Kbcataloglastchange = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// Hidden from serialization. Code uses this DateTime form, while XML uses the string form
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Kbcataloglastchange
      {
         get {
            return gxTv_SdtKBCatalog_Kbcataloglastchange ;
         }

         set {
            gxTv_SdtKBCatalog_Kbcataloglastchange_N = 0;
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcataloglastchange = value;
            SetDirty("Kbcataloglastchange");
         }

      }

      /// <summary>
      /// Null is the pair of flag 1 and DateTime.MinValue, the same value the string property
      /// reports as null.
      /// </summary>
      public void gxTv_SdtKBCatalog_Kbcataloglastchange_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcataloglastchange_N = 1;
         gxTv_SdtKBCatalog_Kbcataloglastchange = (DateTime)(DateTime.MinValue);
         SetDirty("Kbcataloglastchange");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcataloglastchange_IsNull( )
      {
         if ( gxTv_SdtKBCatalog_Kbcataloglastchange_N == 1 )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Mode is a plain string. The alias setter writes "INS" into it, and initialize passes "INS"
      /// to the transaction.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode"  )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtKBCatalog_Mode ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Mode = value;
            SetDirty("Mode");
         }

      }

      public void gxTv_SdtKBCatalog_Mode_SetNull( )
      {
         gxTv_SdtKBCatalog_Mode = "";
         SetDirty("Mode");
         return  ;
      }

      /// <summary>
      /// Non-nullable fields report false whatever value they hold, and their SetNull only resets
      /// the value to its empty default.
      /// </summary>
      public bool gxTv_SdtKBCatalog_Mode_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized"  )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtKBCatalog_Initialized ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Initialized = value;
            SetDirty("Initialized");
         }

      }

      public void gxTv_SdtKBCatalog_Initialized_SetNull( )
      {
         gxTv_SdtKBCatalog_Initialized = 0;
         SetDirty("Initialized");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Shadow of the alias. It is blanked whenever the alias changes and is written to JSON only
      /// in the state block.
      /// </summary>
      [SoapElement(ElementName="KBCatalogKBAlias_Z" )]
      [XmlElement(ElementName="KBCatalogKBAlias_Z"  )]
      public string gxTpr_Kbcatalogkbalias_Z
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogkbalias_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogkbalias_Z = value;
            SetDirty("Kbcatalogkbalias_Z");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcatalogkbalias_Z_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcatalogkbalias_Z = "";
         SetDirty("Kbcatalogkbalias_Z");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogkbalias_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="KBCatalogId_Z" )]
      [XmlElement(ElementName="KBCatalogId_Z"  )]
      public Guid gxTpr_Kbcatalogid_Z
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogid_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogid_Z = value;
            SetDirty("Kbcatalogid_Z");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcatalogid_Z_SetNull( )
      {
         // Guid.Empty is the empty default for the id shadow, the same value initialize assigns.
         gxTv_SdtKBCatalog_Kbcatalogid_Z = (Guid)(System.Guid.Empty);
         SetDirty("Kbcatalogid_Z");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="KBCatalogKBLocation_Z" )]
      [XmlElement(ElementName="KBCatalogKBLocation_Z"  )]
      public string gxTpr_Kbcatalogkblocation_Z
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogkblocation_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogkblocation_Z = value;
            SetDirty("Kbcatalogkblocation_Z");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcatalogkblocation_Z_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcatalogkblocation_Z = "";
         SetDirty("Kbcatalogkblocation_Z");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogkblocation_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="KBCatalogActive_Z" )]
      [XmlElement(ElementName="KBCatalogActive_Z"  )]
      public bool gxTpr_Kbcatalogactive_Z
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogactive_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogactive_Z = value;
            SetDirty("Kbcatalogactive_Z");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcatalogactive_Z_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcatalogactive_Z = false;
         SetDirty("Kbcatalogactive_Z");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogactive_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="KBCatalogLastChange_Z" )]
      [XmlElement(ElementName="KBCatalogLastChange_Z"  , IsNullable=true )]
      public string gxTpr_Kbcataloglastchange_Z_Nullable
      {
         // Same mapping as the current last-change string property: DateTime.MinValue is reported
         // as null, and empty or NullValue text stores DateTime.MinValue.
         get {
            if ( gxTv_SdtKBCatalog_Kbcataloglastchange_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtKBCatalog_Kbcataloglastchange_Z).value ;
         }

         set {
            sdtIsNull = 0;
            if (string.IsNullOrEmpty(value) || string.Compare(value, GxDatetimeString.NullValue, StringComparison.Ordinal) == 0)
               gxTv_SdtKBCatalog_Kbcataloglastchange_Z = DateTime.MinValue;
            else
               gxTv_SdtKBCatalog_Kbcataloglastchange_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Kbcataloglastchange_Z
      {
         get {
            return gxTv_SdtKBCatalog_Kbcataloglastchange_Z ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcataloglastchange_Z = value;
            SetDirty("Kbcataloglastchange_Z");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcataloglastchange_Z_SetNull( )
      {
         gxTv_SdtKBCatalog_Kbcataloglastchange_Z = (DateTime)(System.DateTime.MinValue);
         SetDirty("Kbcataloglastchange_Z");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcataloglastchange_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Exposes the raw flag (1 for null) so it can be serialized and set directly without
      /// touching the value itself.
      /// </summary>
      [SoapElement(ElementName="KBCatalogAdditionalInfo_N" )]
      [XmlElement(ElementName="KBCatalogAdditionalInfo_N"  )]
      public short gxTpr_Kbcatalogadditionalinfo_N
      {
         get {
            return gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = value;
            SetDirty("Kbcatalogadditionalinfo_N");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N_SetNull( )
      {
         // Resets the flag to 0, the value IsNull treats as not null.
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N = 0;
         SetDirty("Kbcatalogadditionalinfo_N");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="KBCatalogLastChange_N" )]
      [XmlElement(ElementName="KBCatalogLastChange_N"  )]
      public short gxTpr_Kbcataloglastchange_N
      {
         get {
            return gxTv_SdtKBCatalog_Kbcataloglastchange_N ;
         }

         set {
            sdtIsNull = 0;
            gxTv_SdtKBCatalog_Kbcataloglastchange_N = value;
            SetDirty("Kbcataloglastchange_N");
         }

      }

      public void gxTv_SdtKBCatalog_Kbcataloglastchange_N_SetNull( )
      {
         // As with the other flag, SetNull here leaves the flag at 0, so the last-change field
         // reads as not null afterward.
         gxTv_SdtKBCatalog_Kbcataloglastchange_N = 0;
         SetDirty("Kbcataloglastchange_N");
         return  ;
      }

      public bool gxTv_SdtKBCatalog_Kbcataloglastchange_N_IsNull( )
      {
         return false ;
      }

      #endregion

      /// <summary>
      /// Resets every field to its empty default and marks the record null (sdtIsNull = 1). It then
      /// creates the transaction object and links it to this record, so context and
      /// constructorCallingAssembly must already be set.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtKBCatalog_Kbcatalogkbalias = "";
         sdtIsNull = 1;
         gxTv_SdtKBCatalog_Kbcatalogid = (Guid)(System.Guid.Empty);
         gxTv_SdtKBCatalog_Kbcatalogkblocation = "";
         gxTv_SdtKBCatalog_Kbcatalogadditionalinfo = "";
         gxTv_SdtKBCatalog_Kbcataloglastchange = (DateTime)(DateTime.MinValue);
         gxTv_SdtKBCatalog_Mode = "";
         gxTv_SdtKBCatalog_Kbcatalogkbalias_Z = "";
         gxTv_SdtKBCatalog_Kbcatalogid_Z = (Guid)(System.Guid.Empty);
         gxTv_SdtKBCatalog_Kbcatalogkblocation_Z = "";
         gxTv_SdtKBCatalog_Kbcataloglastchange_Z = (DateTime)(System.DateTime.MinValue);
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
         IGxSilentTrn obj ;
         // The cast throws InvalidCastException when the found object is not an IGxSilentTrn, and
         // a null result fails at the initialize call on the next line.
         obj = (IGxSilentTrn)ClassLoader.FindInstance( "kbcatalog", "Jalnora.NormeTra.kbcatalog_bc", new Object[] {context}, constructorCallingAssembly);;
         obj.initialize();
         // Gives the transaction a reference back to this record before it is registered, so later
         // transaction calls can reach these fields.
         obj.SetSDT(this, 1);
         setTransaction( obj) ;
         // The mode is set after registration, so a freshly built record starts in insert mode on
         // the transaction side, while its own Mode field stays "".
         obj.SetMode("INS");
         return  ;
      }

      /// <summary>
      /// Returns 1 after initialize until a setter, a blob set or a dirty merge assigns a field,
      /// and 0 after that. Copy and the SetNull methods leave it as it is.
      /// </summary>
      public short isNull( )
      {
         return sdtIsNull ;
      }

      /// <summary>
      /// Backing fields. The "_Z" fields are shadows that the alias setter blanks, and the "_N"
      /// shorts are null flags where 1 means null.
      /// </summary>
      short sdtIsNull;
      short gxTv_SdtKBCatalog_Initialized ;
      short gxTv_SdtKBCatalog_Kbcatalogadditionalinfo_N ;
      short gxTv_SdtKBCatalog_Kbcataloglastchange_N ;
      string gxTv_SdtKBCatalog_Mode ;
      string sDateCnv ;
      string sNumToPad ;
      /// <summary>
      /// DateTime.MinValue stands for unset here. Both string properties turn it into a null XML
      /// element.
      /// </summary>
      DateTime gxTv_SdtKBCatalog_Kbcataloglastchange ;
      DateTime gxTv_SdtKBCatalog_Kbcataloglastchange_Z ;
      DateTime datetime_STZ ;
      bool gxTv_SdtKBCatalog_Kbcatalogactive ;
      bool gxTv_SdtKBCatalog_Kbcatalogactive_Z ;
      string gxTv_SdtKBCatalog_Kbcatalogkbalias ;
      string gxTv_SdtKBCatalog_Kbcatalogkblocation ;
      string gxTv_SdtKBCatalog_Kbcatalogkbalias_Z ;
      string gxTv_SdtKBCatalog_Kbcatalogkblocation_Z ;
      Guid gxTv_SdtKBCatalog_Kbcatalogid ;
      Guid gxTv_SdtKBCatalog_Kbcatalogid_Z ;
      String gxTv_SdtKBCatalog_Kbcatalogadditionalinfo ;
   }

}
