/*
 * Holds one grant row keyed by RepId and OGUserAppCode. It moves that row between a silent
 * transaction object, JSON, XmlSerializer output and hand-written XML. The context constructor
 * runs initialize, which finds the matching transaction class, binds this object to it and puts it
 * in insert mode; Load and GetMessages then work through that transaction. Each column has a
 * current field and a _Z twin, and nine columns also have an _N flag. Every serializer can leave
 * out the state part (Mode, Initialized, _Z, _N). Changing either key property sets Mode to INS
 * and clears all _Z fields, and DateTime.MinValue stands for an empty date throughout.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.ServiceModel;
using System.Web.SessionState;
using System.Web.UI;
using System.Xml.Serialization;
using System.Xml;

using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Storage;
using Jalnora.Security;
namespace Jalnora.Security.API
{
   /// <summary>
   /// XmlRoot and XmlType fix the element name OauthGrantUserApp and the namespace jalnora.security
   /// that XmlSerializer uses in ToXml and FromXml. writexml and readxml do not read these
   /// attributes; they use names written into their own code, so a rename has to be made in both
   /// places.
   /// </summary>
   [XmlRoot(ElementName="OauthGrantUserApp" )]
   [XmlType(TypeName="OauthGrantUserApp" , Namespace="jalnora.security" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtOauthGrantUserApp : GxSilentTrnSdt, IRequiresSessionState
   {
      /// <summary>
      /// XmlSerializer calls this constructor when FromXml deserializes. It only sets strings to
      /// empty and dates to DateTime.MinValue, and numbers keep their default zero. It stores no
      /// context, captures no assembly and does not call initialize. An instance built this way
      /// gets no transaction from this class, and its OGUserAppStatus stays empty instead of the
      /// "A" that initialize gives.
      /// </summary>
      public SdtOauthGrantUserApp( )
      {
         /* Constructor for serialization */
         gxTv_SdtOauthGrantUserApp_Oguserappcode = "";

         gxTv_SdtOauthGrantUserApp_Userguid = "";

         gxTv_SdtOauthGrantUserApp_Appprmguid = "";

         gxTv_SdtOauthGrantUserApp_Oguserappsestoken = "";

         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken = "";

         // Dates start at DateTime.MinValue, which every serializer here treats as the empty date:
         // writexml writes it as an xsi:nil element, and the _Nullable getters return null for it.
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappexpire = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappstatus = "";

         gxTv_SdtOauthGrantUserApp_Oguserappcredate = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser = "";

         gxTv_SdtOauthGrantUserApp_Oguserappupddate = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappupduser = "";

         gxTv_SdtOauthGrantUserApp_Mode = "";

         // The _Z strings also start empty, so an instance filled from XML that has no _Z elements
         // still holds non-null strings in those fields.
         gxTv_SdtOauthGrantUserApp_Oguserappcode_Z = "";

         gxTv_SdtOauthGrantUserApp_Userguid_Z = "";

         gxTv_SdtOauthGrantUserApp_Appprmguid_Z = "";

         gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z = "";

         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z = "";

         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z = "";

         gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z = "";

         gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = DateTime.MinValue;
         gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z = "";




      }

      /// <summary>
      /// The context is stored and Assembly.GetCallingAssembly records the assembly that invoked
      /// this constructor. Both must be in place before initialize runs, because initialize hands
      /// the context and that assembly to ClassLoader.FindInstance to build the transaction.
      /// Reordering these three lines would give the lookup a null assembly or the transaction a
      /// null context.
      /// </summary>
      public SdtOauthGrantUserApp( IGxContext context )
      {
         this.context = context;
         constructorCallingAssembly = Assembly.GetCallingAssembly();	
         initialize();
      }

      #region Json
      /// <summary>
      /// Looks up a JSON name in a static Hashtable that is created on first use and shared by
      /// every instance. Nothing in this class adds entries, so a lookup here finds no key, and the
      /// Hashtable indexer then returns null, which the cast passes through unchanged.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)mapper[value]; ;
      }

      /// <summary>
      /// Loads a stored row through the transaction that initialize attached. The two key values go
      /// in the order GetBCKey lists them, RepId and then OGUserAppCode, and the casts fix the
      /// element types of the object array. The method returns nothing; any messages the
      /// transaction keeps are read afterwards through GetMessages, which queries the same
      /// transaction object.
      /// </summary>
      public void Load( int AV1RepId ,
                        String AV901OGUserAppCode )
      {
         IGxSilentTrn obj ;
         obj = getTransaction();
         obj.LoadKey(new Object[] {(int)AV1RepId,(String)AV901OGUserAppCode});
         return  ;
      }

      /// <summary>
      /// Describes the composite key as name and type pairs: RepId as int and OGUserAppCode as
      /// String. This order matches the array that Load passes to LoadKey and the PK entry in
      /// GetMetadata, so a key change has to update all three together.
      /// </summary>
      public override Object[][] GetBCKey( )
      {
         return (Object[][])(new Object[][]{new Object[]{"RepId",typeof(int)}, new Object[]{"OGUserAppCode",typeof(String)}} );
      }

      /// <summary>
      /// Copies the transaction's message list into a new collection of SdtMessages_Message items,
      /// each carrying the id, description and type of one message. The list is read with 1-based
      /// indexes: item starts at 1 and runs up to ItemCount inclusive. With an empty list the loop
      /// body never runs and an empty collection comes back.
      /// </summary>
      public override IGxCollection GetMessages( )
      {
         short item = 1;
         IGxCollection sdt1 = new GxObjectCollection( context, "Messages.Message", "Genexus", "SdtMessages_Message", "Jalnora.Security.API.Oracle")  ;
         SdtMessages_Message sdt ;
         IGxSilentTrn obj ;
         obj = getTransaction();
         msglist aErrors = obj.GetMessages();
         while ( ( item <= aErrors.ItemCount ) )
         {
            sdt = new SdtMessages_Message(context);
            sdt.gxTpr_Id = aErrors.getItemValue(item);
            sdt.gxTpr_Description = aErrors.getItemText(item);
            sdt.gxTpr_Type = aErrors.getItemType(item);
            sdt1.Add(sdt, 0);
            item = (short)(item+1);
         }
         return sdt1 ;
      }

      /// <summary>
      /// Returns fixed metadata that never depends on the object's values. The name and base
      /// transaction are both OauthGrantUserApp, and the primary key is given as a JSON array of
      /// RepId and OGUserAppCode. The two foreign keys are given as JSON: one on RepId, AppId and
      /// AppPrmGUID, one on UserGUID and RepId, each with an empty FKMap. Insert, update and delete
      /// are all flagged as allowed.
      /// </summary>
      public override PrireNor GetMetadata( )
      {
         PrireNor metadata = new PrireNor();
         metadata.Set("Name", "OauthGrantUserApp");
         metadata.Set("BT", "OauthGrantUserApp");
         metadata.Set("PK", "[ \"RepId\",\"OGUserAppCode\" ]");
         metadata.Set("FKList", "[ { \"FK\":[ \"RepId\",\"AppId\",\"AppPrmGUID\" ],\"FKMap\":[  ] },{ \"FK\":[ \"UserGUID\",\"RepId\" ],\"FKMap\":[  ] } ]");
         metadata.Set("AllowInsert", "True");
         metadata.Set("AllowUpdate", "True");
         metadata.Set("AllowDelete", "True");
         return metadata ;
      }

      #region GeneXus exclusions
      /// <summary>
      /// Shorthand that always includes the state properties.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Adds every column as an object property in column order. When includeState is true it then
      /// adds Mode, Initialized, the _Z twins and the _N flags. Strings and numbers pass straight
      /// through, while each date is built by hand into yyyy-MM-ddTHH:mm:ss text in the shared
      /// sDateCnv and sNumToPad fields. Unlike writexml, this method does not turn an empty date
      /// into null: DateTime.MinValue is written as text with year 0001.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("RepId", gxTv_SdtOauthGrantUserApp_Repid, false);
         AddObjectProperty("OGUserAppCode", gxTv_SdtOauthGrantUserApp_Oguserappcode, false);
         AddObjectProperty("UserGUID", gxTv_SdtOauthGrantUserApp_Userguid, false);
         AddObjectProperty("AppId", gxTv_SdtOauthGrantUserApp_Appid, false);
         AddObjectProperty("AppPrmGUID", gxTv_SdtOauthGrantUserApp_Appprmguid, false);
         AddObjectProperty("OGUserAppSesToken", gxTv_SdtOauthGrantUserApp_Oguserappsestoken, false);
         AddObjectProperty("OGUserAppRefreshToken", gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken, false);
         // sDateCnv is built by appending, so it is reset before each date. Without the reset, the
         // previous date's text would be prefixed to this one.
         sDateCnv = "";
         // The year is printed as a whole number, trimmed, and then left-padded with zeros to four
         // digits. A year of 987 trims to "987", and Substring of "0000" from position 1 for 4-3=1
         // character adds "0", giving "0987". A four-digit year gets a pad of length zero.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Month, day, hour, minute and second each get the same padding to width two, with a "-",
         // "T" or ":" before them. A month of 3 trims to "3", takes one character from "00" and
         // yields "03". Each part is computed twice in its line, once to measure its length and
         // once for its text.
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
         // The date is added as plain text without any time zone suffix, so JSON readers receive a
         // string rather than a date value.
         AddObjectProperty("OGUserAppGrantDate", sDateCnv, false);
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
         AddObjectProperty("OGUserAppRevokedDate", sDateCnv, false);
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
         AddObjectProperty("OGUserAppExpire", sDateCnv, false);
         // OGUserAppStatus is added between the expiry and creation dates, so the JSON property
         // order follows the column order rather than grouping by type.
         AddObjectProperty("OGUserAppStatus", gxTv_SdtOauthGrantUserApp_Oguserappstatus, false);
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
         AddObjectProperty("OGUserAppCreDate", sDateCnv, false);
         AddObjectProperty("OGUserAppCreUser", gxTv_SdtOauthGrantUserApp_Oguserappcreuser, false);
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
         AddObjectProperty("OGUserAppUpdDate", sDateCnv, false);
         AddObjectProperty("OGUserAppUpdUser", gxTv_SdtOauthGrantUserApp_Oguserappupduser, false);
         // State follows only on request. The _Z dates below repeat the same padding steps as the
         // current dates, again with no null handling for DateTime.MinValue.
         if ( includeState )
         {
            AddObjectProperty("Mode", gxTv_SdtOauthGrantUserApp_Mode, false);
            AddObjectProperty("Initialized", gxTv_SdtOauthGrantUserApp_Initialized, false);
            AddObjectProperty("RepId_Z", gxTv_SdtOauthGrantUserApp_Repid_Z, false);
            AddObjectProperty("OGUserAppCode_Z", gxTv_SdtOauthGrantUserApp_Oguserappcode_Z, false);
            AddObjectProperty("UserGUID_Z", gxTv_SdtOauthGrantUserApp_Userguid_Z, false);
            AddObjectProperty("AppId_Z", gxTv_SdtOauthGrantUserApp_Appid_Z, false);
            AddObjectProperty("AppPrmGUID_Z", gxTv_SdtOauthGrantUserApp_Appprmguid_Z, false);
            AddObjectProperty("OGUserAppSesToken_Z", gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z, false);
            AddObjectProperty("OGUserAppRefreshToken_Z", gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z, false);
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
            AddObjectProperty("OGUserAppGrantDate_Z", sDateCnv, false);
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
            AddObjectProperty("OGUserAppRevokedDate_Z", sDateCnv, false);
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
            AddObjectProperty("OGUserAppExpire_Z", sDateCnv, false);
            AddObjectProperty("OGUserAppStatus_Z", gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z, false);
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
            AddObjectProperty("OGUserAppCreDate_Z", sDateCnv, false);
            AddObjectProperty("OGUserAppCreUser_Z", gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z, false);
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            sDateCnv = sDateCnv + "-" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            sDateCnv = sDateCnv + "T" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            sDateCnv = sDateCnv + ":" + StringUtil.Substring( "00", 1, 2-StringUtil.Len( StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0)))) + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
            AddObjectProperty("OGUserAppUpdDate_Z", sDateCnv, false);
            AddObjectProperty("OGUserAppUpdUser_Z", gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z, false);
            // The _N flags are emitted as numbers. The column setters in this class set them to 0,
            // and the column SetNull methods set them to 1.
            AddObjectProperty("OGUserAppSesToken_N", gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N, false);
            AddObjectProperty("OGUserAppRefreshToken_N", gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N, false);
            AddObjectProperty("OGUserAppGrantDate_N", gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N, false);
            AddObjectProperty("OGUserAppRevokedDate_N", gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N, false);
            AddObjectProperty("OGUserAppExpire_N", gxTv_SdtOauthGrantUserApp_Oguserappexpire_N, false);
            AddObjectProperty("OGUserAppCreDate_N", gxTv_SdtOauthGrantUserApp_Oguserappcredate_N, false);
            AddObjectProperty("OGUserAppCreUser_N", gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N, false);
            AddObjectProperty("OGUserAppUpdDate_N", gxTv_SdtOauthGrantUserApp_Oguserappupddate_N, false);
            AddObjectProperty("OGUserAppUpdUser_N", gxTv_SdtOauthGrantUserApp_Oguserappupduser_N, false);
         }
         return  ;
      }

      #endregion

      #endregion

      /// <summary>
      /// Produces XML through XmlSerializer rather than writexml, so names and nesting come from
      /// the XmlRoot, XmlElement and XmlIgnore attributes on this class and its gxTpr_ properties.
      /// The DateTime views of the dates are XmlIgnore and never appear; their _Nullable string
      /// views carry the values. includeHeader decides whether the XML declaration is written, and
      /// sNameSpace becomes the default namespace.
      /// </summary>
      public override String ToXml( bool includeHeader ,
                                    bool includeState ,
                                    String name ,
                                    String sNameSpace )
      {
         String sXml;
         sXml = "";
         XmlSerializer oXmlSer ;
         XmlAttributeOverrides ovrs = null;
         XmlAttributes attrs = null;
         // Without state, an override table marks each state property XmlIgnore: Mode,
         // Initialized, every _Z property and every _N flag. The _Z dates are listed under their
         // _Nullable names because those string properties are the ones the serializer would
         // otherwise write. Any new state property left out of this list would appear in stateless
         // output.
         if ( ! (includeState) )
         {
            ovrs = new XmlAttributeOverrides();
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Mode", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Initialized", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Repid_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappcode_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Userguid_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Appid_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Appprmguid_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappsestoken_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserapprefreshtoken_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            // The _Nullable name is used here because gxTpr_Oguserappgrantdate_Z already carries
            // XmlIgnore; the string property is the serialized one.
            ovrs.Add(GetType(), "gxTpr_Oguserappgrantdate_Z_Nullable", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserapprevokeddate_Z_Nullable", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappexpire_Z_Nullable", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappstatus_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappcredate_Z_Nullable", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappcreuser_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappupddate_Z_Nullable", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappupduser_Z", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappsestoken_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserapprefreshtoken_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappgrantdate_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserapprevokeddate_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappexpire_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappcredate_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappcreuser_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappupddate_N", attrs);
            attrs = new XmlAttributes();
            attrs.XmlIgnore = true;
            ovrs.Add(GetType(), "gxTpr_Oguserappupduser_N", attrs);
            // This serializer gets an empty list of extra types and a null root override, so it
            // differs from the one in the other branch only in the ignore list.
            oXmlSer = new XmlSerializer( GetType(), ovrs, new Type[0], null, sNameSpace ) ;
         }
         else
         {
            // With state included, no overrides are needed: every state property already carries
            // an XmlElement attribute and is written as is.
            oXmlSer = new XmlSerializer( GetType(), sNameSpace ) ;
         }
         MemoryStream stream = new MemoryStream();
         // OmitXmlDeclaration is the inverse of includeHeader, so passing false drops the leading
         // XML declaration.
         System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(stream, new System.Xml.XmlWriterSettings{ OmitXmlDeclaration = !includeHeader}) ;
         XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
         // Mapping the empty prefix to sNameSpace makes it the default namespace, so elements come
         // out without a prefix.
         ns.Add("", sNameSpace);
         oXmlSer.Serialize( writer, this, ns);
         // The memory stream is rewound to the start before it is read, because writing leaves its
         // position at the end of the data.
         stream.Seek(0, System.IO.SeekOrigin.Begin);
         StreamReader reader = new StreamReader( stream);
         sXml = reader.ReadToEnd();
         stream.Close();
         return sXml ;
      }

      /// <summary>
      /// Fills this object from XML shaped like ToXml output. A string that is empty or only
      /// whitespace leaves the object unchanged. The XML is deserialized into a separate instance
      /// built by the parameterless constructor, and its values are copied over through the public
      /// properties. This object therefore keeps its own context and transaction.
      /// </summary>
      public override void FromXml( string s ,
                                    string name )
      {
         SdtOauthGrantUserApp sCopyTo ;
         XmlSerializer oXmlSer ;
         if ( s.Trim().Length == 0 )
         {
            return  ;
         }
         // The namespace is fixed to "jalnora.security" no matter which name is passed in. Input
         // written under a different default namespace will not bind.
         oXmlSer = new XmlSerializer( GetType(), "jalnora.security") ;
         StringReader stringReader = new StringReader(s);
         // Deserialize throws InvalidOperationException when the root element or namespace does
         // not match. Since the copying comes after this call, nothing is changed in that case.
         sCopyTo = (SdtOauthGrantUserApp) (oXmlSer.Deserialize(stringReader));
         stringReader.Close();
         // The order of these lines matters. Assigning the key properties first can set Mode to
         // INS and clear every _Z field when the incoming key differs. The later copies of Mode
         // and the _Z values then overwrite that reset, so the incoming state wins. Moving the key
         // lines after the state lines would wipe the deserialized _Z values whenever the key
         // changed.
         gxTpr_Repid = sCopyTo.gxTpr_Repid;
         gxTpr_Oguserappcode = sCopyTo.gxTpr_Oguserappcode;
         gxTpr_Userguid = sCopyTo.gxTpr_Userguid;
         gxTpr_Appid = sCopyTo.gxTpr_Appid;
         gxTpr_Appprmguid = sCopyTo.gxTpr_Appprmguid;
         // Setters such as this one reset the column's _N flag to 0 as a side effect.
         gxTpr_Oguserappsestoken = sCopyTo.gxTpr_Oguserappsestoken;
         gxTpr_Oguserapprefreshtoken = sCopyTo.gxTpr_Oguserapprefreshtoken;
         // Dates are copied through the DateTime properties. The deserialized instance filled them
         // from its _Nullable string properties, where a missing or nil element leaves
         // DateTime.MinValue.
         gxTpr_Oguserappgrantdate = sCopyTo.gxTpr_Oguserappgrantdate;
         gxTpr_Oguserapprevokeddate = sCopyTo.gxTpr_Oguserapprevokeddate;
         gxTpr_Oguserappexpire = sCopyTo.gxTpr_Oguserappexpire;
         gxTpr_Oguserappstatus = sCopyTo.gxTpr_Oguserappstatus;
         gxTpr_Oguserappcredate = sCopyTo.gxTpr_Oguserappcredate;
         gxTpr_Oguserappcreuser = sCopyTo.gxTpr_Oguserappcreuser;
         gxTpr_Oguserappupddate = sCopyTo.gxTpr_Oguserappupddate;
         gxTpr_Oguserappupduser = sCopyTo.gxTpr_Oguserappupduser;
         gxTpr_Mode = sCopyTo.gxTpr_Mode;
         gxTpr_Initialized = sCopyTo.gxTpr_Initialized;
         gxTpr_Repid_Z = sCopyTo.gxTpr_Repid_Z;
         gxTpr_Oguserappcode_Z = sCopyTo.gxTpr_Oguserappcode_Z;
         gxTpr_Userguid_Z = sCopyTo.gxTpr_Userguid_Z;
         gxTpr_Appid_Z = sCopyTo.gxTpr_Appid_Z;
         gxTpr_Appprmguid_Z = sCopyTo.gxTpr_Appprmguid_Z;
         gxTpr_Oguserappsestoken_Z = sCopyTo.gxTpr_Oguserappsestoken_Z;
         gxTpr_Oguserapprefreshtoken_Z = sCopyTo.gxTpr_Oguserapprefreshtoken_Z;
         gxTpr_Oguserappgrantdate_Z = sCopyTo.gxTpr_Oguserappgrantdate_Z;
         gxTpr_Oguserapprevokeddate_Z = sCopyTo.gxTpr_Oguserapprevokeddate_Z;
         gxTpr_Oguserappexpire_Z = sCopyTo.gxTpr_Oguserappexpire_Z;
         gxTpr_Oguserappstatus_Z = sCopyTo.gxTpr_Oguserappstatus_Z;
         gxTpr_Oguserappcredate_Z = sCopyTo.gxTpr_Oguserappcredate_Z;
         gxTpr_Oguserappcreuser_Z = sCopyTo.gxTpr_Oguserappcreuser_Z;
         gxTpr_Oguserappupddate_Z = sCopyTo.gxTpr_Oguserappupddate_Z;
         gxTpr_Oguserappupduser_Z = sCopyTo.gxTpr_Oguserappupduser_Z;
         // The _N flags are copied last so that they override the zeros the column setters above
         // just wrote. Without this step, a null marking carried in the XML would be lost.
         gxTpr_Oguserappsestoken_N = sCopyTo.gxTpr_Oguserappsestoken_N;
         gxTpr_Oguserapprefreshtoken_N = sCopyTo.gxTpr_Oguserapprefreshtoken_N;
         gxTpr_Oguserappgrantdate_N = sCopyTo.gxTpr_Oguserappgrantdate_N;
         gxTpr_Oguserapprevokeddate_N = sCopyTo.gxTpr_Oguserapprevokeddate_N;
         gxTpr_Oguserappexpire_N = sCopyTo.gxTpr_Oguserappexpire_N;
         gxTpr_Oguserappcredate_N = sCopyTo.gxTpr_Oguserappcredate_N;
         gxTpr_Oguserappcreuser_N = sCopyTo.gxTpr_Oguserappcreuser_N;
         gxTpr_Oguserappupddate_N = sCopyTo.gxTpr_Oguserappupddate_N;
         gxTpr_Oguserappupduser_N = sCopyTo.gxTpr_Oguserappupduser_N;
         return ;
      }

      /// <summary>
      /// Reads this object from a GXXMLReader that is positioned on its start element, and saves
      /// that element's name in sTagName. readStatus starts at 1, then takes the reader's status
      /// after each Read, or becomes negative on an unknown child, and it is what the method
      /// returns. When IsSimple is nonzero, nothing is read and 1 is returned.
      /// </summary>
      public override short readxml( GXXMLReader oReader ,
                                     String sName )
      {
         short readStatus = 1;
         sTagName = oReader.Name;
         if ( oReader.IsSimple == 0 )
         {
            // The first Read moves past the start tag. nOutParmCount counts loop passes and is
            // used only to build the error status.
            readStatus = oReader.Read();
            nOutParmCount = 0;
            // The loop continues while the reader's node name differs from the start tag or the
            // node type is 1, and while Read reports more than 0. Each pass tests every known name
            // in sequence. Because each matching block reads ahead, several children that appear
            // in this same order can be consumed in one pass, while out-of-order children are
            // picked up in later passes.
            while ( ( StringUtil.StrCmp(oReader.Name, sTagName) != 0 || oReader.NodeType == 1 ) && ( readStatus > 0 ) )
            {
               // readOk records whether this pass matched any known element; it is cleared at the
               // start of every pass.
               readOk = 0;
               if ( StringUtil.StrCmp2( oReader.LocalName, "RepId") )
               {
                  // Numbers are parsed with "." as the decimal separator and cast to the field's
                  // type. Text fields elsewhere take the reader's value as is, with no trimming.
                  gxTv_SdtOauthGrantUserApp_Repid = (int)(NumberUtil.Val( oReader.Value, "."));
                  // readOk is set only while the previous status is still positive, so a match
                  // after the reader has already failed does not count.
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCode") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcode = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserGUID") )
               {
                  gxTv_SdtOauthGrantUserApp_Userguid = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppId") )
               {
                  gxTv_SdtOauthGrantUserApp_Appid = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmGUID") )
               {
                  gxTv_SdtOauthGrantUserApp_Appprmguid = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppSesToken") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappsestoken = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRefreshToken") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppGrantDate") )
               {
                  // A date of all zeros, or an element that carries xsi:nil, maps to
                  // DateTime.MinValue. writexml turns that value back into xsi:nil, so an empty
                  // date survives a write-and-read round trip.
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     // Otherwise the text is cut at fixed 1-based positions: characters 1 to 4 for
                     // the year, 6 to 7 for the month, 9 to 10 for the day, 12 to 13 for the hour,
                     // 15 to 16 for the minute and 18 to 19 for the second. This matches the
                     // yyyy-MM-ddTHH:mm:ss layout that writexml produces. The separators are
                     // skipped without being checked, and anything after position 19 is ignored.
                     // YMDHMSToT on the context's localUtil builds the DateTime.
                     gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRevokedDate") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppExpire") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappexpire = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappexpire = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppStatus") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappstatus = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreDate") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappcredate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappcredate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreUser") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcreuser = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdDate") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappupddate = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappupddate = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdUser") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappupduser = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               // State elements are read whether or not the writer included them. Any that are
               // absent simply keep their current values, and there is no _Z reset like the one
               // the key setters do.
               if ( StringUtil.StrCmp2( oReader.LocalName, "Mode") )
               {
                  gxTv_SdtOauthGrantUserApp_Mode = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "Initialized") )
               {
                  // Initialized is parsed as a number and cast to short, like the _N flags further
                  // down.
                  gxTv_SdtOauthGrantUserApp_Initialized = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "RepId_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Repid_Z = (int)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCode_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcode_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "UserGUID_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Userguid_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppId_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Appid_Z = (long)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "AppPrmGUID_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Appprmguid_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppSesToken_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRefreshToken_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppGrantDate_Z") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRevokedDate_Z") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppExpire_Z") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppStatus_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreDate_Z") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreUser_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdDate_Z") )
               {
                  if ( StringUtil.StrCmp(oReader.Value, "0000-00-00T00:00:00") == 0 || ( oReader.ExistsAttribute("xsi:nil") == 1 ) )
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = (DateTime)(DateTime.MinValue);
                  }
                  else
                  {
                     gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = context.localUtil.YMDHMSToT( (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 1, 4), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 6, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 9, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 12, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 15, 2), ".")), (short)(NumberUtil.Val( StringUtil.Substring( oReader.Value, 18, 2), ".")));
                  }
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdUser_Z") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z = oReader.Value;
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               // _N flags come back as numbers, so a 1 written by writexml restores a null marking
               // that a column SetNull had made.
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppSesToken_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRefreshToken_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppGrantDate_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppRevokedDate_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppExpire_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreDate_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppCreUser_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdDate_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               if ( StringUtil.StrCmp2( oReader.LocalName, "OGUserAppUpdUser_N") )
               {
                  gxTv_SdtOauthGrantUserApp_Oguserappupduser_N = (short)(NumberUtil.Val( oReader.Value, "."));
                  if ( readStatus > 0 )
                  {
                     readOk = 1;
                  }
                  readStatus = oReader.Read();
               }
               nOutParmCount = (short)(nOutParmCount+1);
               // If a pass matched no known element, the tag name and the reader's raw XML are
               // appended to context.sSOAPErrMsg. readStatus then becomes minus the pass count,
               // which ends the loop: an unknown child met on the third pass returns -3. Fields
               // read in earlier passes keep their new values.
               if ( readOk == 0 )
               {
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Error reading " + sTagName + StringUtil.NewLine( );
                  context.sSOAPErrMsg = context.sSOAPErrMsg + "Message: " + oReader.ReadRawXML();
                  readStatus = (short)(nOutParmCount*-1);
               }
            }
         }
         return readStatus ;
      }

      /// <summary>
      /// Writes with state included by calling the four-argument overload.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace )
      {
         writexml(oWriter, sName, sNameSpace, true);
      }

      /// <summary>
      /// Writes this object by hand as one element with one child per column, in a fixed order that
      /// readxml can consume in a single pass. Numbers are written as trimmed fixed-width text and
      /// strings are right-trimmed. Dates use the same padded yyyy-MM-ddTHH:mm:ss text as ToJSON,
      /// except that DateTime.MinValue becomes an empty xsi:nil element. The state children follow
      /// only when sIncludeState is true.
      /// </summary>
      public override void writexml( GXXMLWriter oWriter ,
                                     String sName ,
                                     String sNameSpace ,
                                     bool sIncludeState )
      {
         // An empty or blank name or namespace falls back to "OauthGrantUserApp" and
         // "jalnora.security".
         if ( StringUtil.StrCmp(StringUtil.RTrim( sName), "") == 0 )
         {
            sName = "OauthGrantUserApp";
         }
         if ( StringUtil.StrCmp(StringUtil.RTrim( sNameSpace), "") == 0 )
         {
            sNameSpace = "jalnora.security";
         }
         oWriter.WriteStartElement(sName);
         // A namespace that starts with the ten-character marker [*:nosend] writes no xmlns on the
         // root, and the marker is stripped off. "[*:nosend]jalnora.security" therefore leaves
         // "jalnora.security" as the working namespace, and the children get no xmlns either.
         // "[*:nosend]" alone leaves an empty namespace, which differs from jalnora.security, so
         // every child then gets one. Any other namespace is written on the root as xmlns.
         if ( StringUtil.StrCmp(StringUtil.Left( sNameSpace, 10), "[*:nosend]") != 0 )
         {
            oWriter.WriteAttribute("xmlns", sNameSpace);
         }
         else
         {
            sNameSpace = StringUtil.Right( sNameSpace, (short)(StringUtil.Len( sNameSpace)-10));
         }
         // RepId is formatted at width 9 and AppId below at width 12, both with no decimals, then
         // trimmed so no padding spaces reach the XML.
         oWriter.WriteElement("RepId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Repid), 9, 0)));
         // When the working namespace differs from "jalnora.security", each child element gets
         // its own xmlns attribute, so its content stays in that namespace.
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // Strings are trimmed on the right only, so leading spaces are kept.
         oWriter.WriteElement("OGUserAppCode", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappcode));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("UserGUID", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Userguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppId", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Appid), 12, 0)));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("AppPrmGUID", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Appprmguid));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("OGUserAppSesToken", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappsestoken));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         oWriter.WriteElement("OGUserAppRefreshToken", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // An empty date is written as an element holding only xmlns:xsi and xsi:nil set to true,
         // with no text; readxml sees the nil attribute and restores DateTime.MinValue. This
         // branch adds no jalnora.security xmlns attribute, even when the working namespace
         // differs.
         if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappgrantdate )
         {
            oWriter.WriteStartElement("OGUserAppGrantDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            // The non-empty branch pads each part in sNumToPad before appending it to sDateCnv; a
            // minute of 7 becomes "07".
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            // The xmlns attribute for a foreign working namespace is added only in this non-empty
            // branch.
            oWriter.WriteElement("OGUserAppGrantDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate )
         {
            oWriter.WriteStartElement("OGUserAppRevokedDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("OGUserAppRevokedDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappexpire )
         {
            oWriter.WriteStartElement("OGUserAppExpire");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("OGUserAppExpire", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // The status has no _N flag and is always written as text, even when empty.
         oWriter.WriteElement("OGUserAppStatus", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappstatus));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappcredate )
         {
            oWriter.WriteStartElement("OGUserAppCreDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("OGUserAppCreDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // The _N flags are not consulted while writing values. A user cleared by SetNull and one
         // set to blank both come out as the same empty element, and only the _N children in the
         // state part tell them apart.
         oWriter.WriteElement("OGUserAppCreUser", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappcreuser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappupddate )
         {
            oWriter.WriteStartElement("OGUserAppUpdDate");
            oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
            oWriter.WriteAttribute("xsi:nil", "true");
            oWriter.WriteEndElement();
         }
         else
         {
            sDateCnv = "";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "-";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + "T";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            sDateCnv = sDateCnv + ":";
            sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate)), 10, 0));
            sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
            oWriter.WriteElement("OGUserAppUpdDate", sDateCnv);
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         oWriter.WriteElement("OGUserAppUpdUser", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappupduser));
         if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
         {
            oWriter.WriteAttribute("xmlns", "jalnora.security");
         }
         // State children follow in the same order ToJSON uses: Mode, Initialized, the _Z twins,
         // then the _N flags.
         if ( sIncludeState )
         {
            oWriter.WriteElement("Mode", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Mode));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // Initialized is formatted at width 4 and trimmed, RepId_Z at width 9 like RepId, and
            // AppId_Z at width 12 like AppId.
            oWriter.WriteElement("Initialized", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Initialized), 4, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("RepId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Repid_Z), 9, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppCode_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappcode_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("UserGUID_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Userguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppId_Z", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Appid_Z), 12, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("AppPrmGUID_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Appprmguid_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppSesToken_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppRefreshToken_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // The _Z dates get the same nil handling as the current dates, so an empty _Z date
            // becomes xsi:nil as well.
            if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z )
            {
               oWriter.WriteStartElement("OGUserAppGrantDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("OGUserAppGrantDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z )
            {
               oWriter.WriteStartElement("OGUserAppRevokedDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("OGUserAppRevokedDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z )
            {
               oWriter.WriteStartElement("OGUserAppExpire_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("OGUserAppExpire_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("OGUserAppStatus_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z )
            {
               oWriter.WriteStartElement("OGUserAppCreDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("OGUserAppCreDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("OGUserAppCreUser_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            if ( DateTime.MinValue == gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z )
            {
               oWriter.WriteStartElement("OGUserAppUpdDate_Z");
               oWriter.WriteAttribute("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
               oWriter.WriteAttribute("xsi:nil", "true");
               oWriter.WriteEndElement();
            }
            else
            {
               sDateCnv = "";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "-";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + "T";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               sDateCnv = sDateCnv + ":";
               sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z)), 10, 0));
               sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
               oWriter.WriteElement("OGUserAppUpdDate_Z", sDateCnv);
               if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
               {
                  oWriter.WriteAttribute("xmlns", "jalnora.security");
               }
            }
            oWriter.WriteElement("OGUserAppUpdUser_Z", StringUtil.RTrim( gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            // _N flags are written at width 1; the setters and SetNull methods in this class store
            // only 0 or 1 in them.
            oWriter.WriteElement("OGUserAppSesToken_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppRefreshToken_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppGrantDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppRevokedDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppExpire_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappexpire_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppCreDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappcredate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppCreUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppUpdDate_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappupddate_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
            oWriter.WriteElement("OGUserAppUpdUser_N", StringUtil.Trim( StringUtil.Str( (decimal)(gxTv_SdtOauthGrantUserApp_Oguserappupduser_N), 1, 0)));
            if ( StringUtil.StrCmp(sNameSpace, "jalnora.security") != 0 )
            {
               oWriter.WriteAttribute("xmlns", "jalnora.security");
            }
         }
         // Closes the root element that was opened at the start of this method.
         oWriter.WriteEndElement();
      }

      /// <summary>
      /// First key property. Setting a different value puts the object in INS mode and resets every
      /// _Z field to its empty value before the new key is stored; setting the same value only
      /// repeats the assignment. The _N flags and Initialized are left alone. Example: changing
      /// RepId from 5 to 6 leaves Mode as INS, RepId_Z as 0 and OGUserAppCode_Z as empty.
      /// </summary>
      [SoapElement(ElementName="RepId" )]
      [XmlElement(ElementName="RepId" )]
      public int gxTpr_Repid
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Repid ;
         }

         set {
            if ( gxTv_SdtOauthGrantUserApp_Repid != value )
            {
               gxTv_SdtOauthGrantUserApp_Mode = "INS";
               this.gxTv_SdtOauthGrantUserApp_Repid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcode_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Userguid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Appid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Appprmguid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z_SetNull( );
            }
            gxTv_SdtOauthGrantUserApp_Repid = value;
         }

      }

      /// <summary>
      /// Second key property. It follows the same rule as gxTpr_Repid, with a change judged by
      /// StringUtil.StrCmp on the old and new text.
      /// </summary>
      [SoapElement(ElementName="OGUserAppCode" )]
      [XmlElement(ElementName="OGUserAppCode" )]
      public String gxTpr_Oguserappcode
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcode ;
         }

         set {
            if ( ( StringUtil.StrCmp(gxTv_SdtOauthGrantUserApp_Oguserappcode, value) != 0 ) )
            {
               gxTv_SdtOauthGrantUserApp_Mode = "INS";
               this.gxTv_SdtOauthGrantUserApp_Repid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcode_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Userguid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Appid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Appprmguid_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z_SetNull( );
               this.gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z_SetNull( );
            }
            gxTv_SdtOauthGrantUserApp_Oguserappcode = value;
         }

      }

      /// <summary>
      /// UserGUID, AppId, AppPrmGUID and OGUserAppStatus have no null flag, so their setters store
      /// the value and nothing else.
      /// </summary>
      [SoapElement(ElementName="UserGUID" )]
      [XmlElement(ElementName="UserGUID" )]
      public String gxTpr_Userguid
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Userguid ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Userguid = value;
         }

      }

      [SoapElement(ElementName="AppId" )]
      [XmlElement(ElementName="AppId" )]
      public long gxTpr_Appid
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Appid ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Appid = value;
         }

      }

      [SoapElement(ElementName="AppPrmGUID" )]
      [XmlElement(ElementName="AppPrmGUID" )]
      public String gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Appprmguid ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Appprmguid = value;
         }

      }

      /// <summary>
      /// Setting the session token clears its _N flag to 0 before storing, so a value set after
      /// SetNull no longer counts as null.
      /// </summary>
      [SoapElement(ElementName="OGUserAppSesToken" )]
      [XmlElement(ElementName="OGUserAppSesToken" )]
      public String gxTpr_Oguserappsestoken
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappsestoken ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappsestoken = value;
         }

      }

      /// <summary>
      /// Marks the token null by setting the flag to 1 and blanking the value. The empty string
      /// alone cannot tell null from blank, so the flag carries that difference.
      /// </summary>
      public void gxTv_SdtOauthGrantUserApp_Oguserappsestoken_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken = "";
         return  ;
      }

      /// <summary>
      /// Returns false in every case; the null marking is held only in the _N field.
      /// </summary>
      public bool gxTv_SdtOauthGrantUserApp_Oguserappsestoken_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRefreshToken" )]
      [XmlElement(ElementName="OGUserAppRefreshToken" )]
      public String gxTpr_Oguserapprefreshtoken
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String view of the grant date that XmlSerializer uses. The getter returns null for
      /// DateTime.MinValue, which with IsNullable=true becomes an xsi:nil element, and otherwise
      /// returns the GxDatetimeString text. The setter clears the _N flag and maps null or
      /// GxDatetimeString.NullValue to MinValue. Any other value goes through DateTime.Parse, which
      /// follows the current culture and throws FormatException on text it cannot read.
      /// </summary>
      [SoapElement(ElementName="OGUserAppGrantDate" )]
      [XmlElement(ElementName="OGUserAppGrantDate" , IsNullable=true )]
      public string gxTpr_Oguserappgrantdate_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappgrantdate).value ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = DateTime.Parse( value);
         }

      }

      /// <summary>
      /// DateTime view for code, hidden from XmlSerializer so the date is serialized only once,
      /// through the _Nullable property. Its setter also clears the _N flag.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappgrantdate
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappgrantdate ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = value;
         }

      }

      /// <summary>
      /// Marks the grant date null by setting the flag to 1 and resetting the date to
      /// DateTime.MinValue, which the serializers then write as empty or nil.
      /// </summary>
      public void gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRevokedDate" )]
      [XmlElement(ElementName="OGUserAppRevokedDate" , IsNullable=true )]
      public string gxTpr_Oguserapprevokeddate_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate).value ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserapprevokeddate
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppExpire" )]
      [XmlElement(ElementName="OGUserAppExpire" , IsNullable=true )]
      public string gxTpr_Oguserappexpire_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappexpire == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappexpire).value ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappexpire = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappexpire = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappexpire
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappexpire ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappexpire = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappexpire_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappexpire = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappexpire_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The status has no _N flag. initialize sets it to "A", while the parameterless constructor
      /// leaves it empty.
      /// </summary>
      [SoapElement(ElementName="OGUserAppStatus" )]
      [XmlElement(ElementName="OGUserAppStatus" )]
      public String gxTpr_Oguserappstatus
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappstatus ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappstatus = value;
         }

      }

      [SoapElement(ElementName="OGUserAppCreDate" )]
      [XmlElement(ElementName="OGUserAppCreDate" , IsNullable=true )]
      public string gxTpr_Oguserappcredate_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappcredate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappcredate).value ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappcredate = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappcredate = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappcredate
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcredate ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappcredate = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcredate_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappcredate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcredate_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The creation user follows the token pattern: the setter clears its _N flag and SetNull
      /// sets the flag to 1 and blanks the text.
      /// </summary>
      [SoapElement(ElementName="OGUserAppCreUser" )]
      [XmlElement(ElementName="OGUserAppCreUser" )]
      public String gxTpr_Oguserappcreuser
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcreuser ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappcreuser = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcreuser_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcreuser_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdDate" )]
      [XmlElement(ElementName="OGUserAppUpdDate" , IsNullable=true )]
      public string gxTpr_Oguserappupddate_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappupddate).value ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = 0;
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappupddate = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappupddate = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappupddate
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupddate ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappupddate = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupddate_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappupddate = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupddate_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdUser" )]
      [XmlElement(ElementName="OGUserAppUpdUser" )]
      public String gxTpr_Oguserappupduser
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupduser ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupduser_N = 0;
            gxTv_SdtOauthGrantUserApp_Oguserappupduser = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupduser_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupduser_N = 1;
         gxTv_SdtOauthGrantUserApp_Oguserappupduser = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupduser_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Mode is plain text with no checks. The key setters set it to INS, initialize blanks the
      /// field and calls SetMode("INS") on the transaction, and FromXml and readxml copy whatever
      /// the input holds.
      /// </summary>
      [SoapElement(ElementName="Mode" )]
      [XmlElement(ElementName="Mode" )]
      public String gxTpr_Mode
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Mode ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Mode = value;
         }

      }

      /// <summary>
      /// Resets Mode to an empty string; Mode has no flag of its own.
      /// </summary>
      public void gxTv_SdtOauthGrantUserApp_Mode_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Mode = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Mode_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Initialized is stored as a short; readxml and FromXml restore it, and initialize leaves it
      /// at its default zero.
      /// </summary>
      [SoapElement(ElementName="Initialized" )]
      [XmlElement(ElementName="Initialized" )]
      public short gxTpr_Initialized
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Initialized ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Initialized = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Initialized_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Initialized = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Initialized_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _Z properties are plain storage. Apart from direct assignment and deserialization,
      /// only the key setters and the _Z SetNull methods change them.
      /// </summary>
      [SoapElement(ElementName="RepId_Z" )]
      [XmlElement(ElementName="RepId_Z" )]
      public int gxTpr_Repid_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Repid_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Repid_Z = value;
         }

      }

      /// <summary>
      /// The _Z SetNull methods reset a field to the empty value of its type: 0 for numbers, an
      /// empty string for text and DateTime.MinValue for dates. They have no _N flag to set.
      /// </summary>
      public void gxTv_SdtOauthGrantUserApp_Repid_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Repid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Repid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppCode_Z" )]
      [XmlElement(ElementName="OGUserAppCode_Z" )]
      public String gxTpr_Oguserappcode_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcode_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcode_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcode_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcode_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcode_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="UserGUID_Z" )]
      [XmlElement(ElementName="UserGUID_Z" )]
      public String gxTpr_Userguid_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Userguid_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Userguid_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Userguid_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Userguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Userguid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="AppId_Z" )]
      [XmlElement(ElementName="AppId_Z" )]
      public long gxTpr_Appid_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Appid_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Appid_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Appid_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Appid_Z = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Appid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="AppPrmGUID_Z" )]
      [XmlElement(ElementName="AppPrmGUID_Z" )]
      public String gxTpr_Appprmguid_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Appprmguid_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Appprmguid_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Appprmguid_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Appprmguid_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Appprmguid_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppSesToken_Z" )]
      [XmlElement(ElementName="OGUserAppSesToken_Z" )]
      public String gxTpr_Oguserappsestoken_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRefreshToken_Z" )]
      [XmlElement(ElementName="OGUserAppRefreshToken_Z" )]
      public String gxTpr_Oguserapprefreshtoken_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// String view of a _Z date. It follows the same null and parse rules as the _Nullable
      /// properties of the current dates, but its setter touches no _N flag.
      /// </summary>
      [SoapElement(ElementName="OGUserAppGrantDate_Z" )]
      [XmlElement(ElementName="OGUserAppGrantDate_Z" , IsNullable=true )]
      public string gxTpr_Oguserappgrantdate_Z_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappgrantdate_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRevokedDate_Z" )]
      [XmlElement(ElementName="OGUserAppRevokedDate_Z" , IsNullable=true )]
      public string gxTpr_Oguserapprevokeddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserapprevokeddate_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppExpire_Z" )]
      [XmlElement(ElementName="OGUserAppExpire_Z" , IsNullable=true )]
      public string gxTpr_Oguserappexpire_Z_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappexpire_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppStatus_Z" )]
      [XmlElement(ElementName="OGUserAppStatus_Z" )]
      public String gxTpr_Oguserappstatus_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppCreDate_Z" )]
      [XmlElement(ElementName="OGUserAppCreDate_Z" , IsNullable=true )]
      public string gxTpr_Oguserappcredate_Z_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappcredate_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppCreUser_Z" )]
      [XmlElement(ElementName="OGUserAppCreUser_Z" )]
      public String gxTpr_Oguserappcreuser_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdDate_Z" )]
      [XmlElement(ElementName="OGUserAppUpdDate_Z" , IsNullable=true )]
      public string gxTpr_Oguserappupddate_Z_Nullable
      {
         get {
            if ( gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z).value ;
         }

         set {
            if (value == null || value == GxDatetimeString.NullValue )
               gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = DateTime.MinValue;
            else
               gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = DateTime.Parse( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Oguserappupddate_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = (DateTime)(DateTime.MinValue);
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdUser_Z" )]
      [XmlElement(ElementName="OGUserAppUpdUser_Z" )]
      public String gxTpr_Oguserappupduser_Z
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z = "";
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// The _N flags are exposed as plain short properties so that serializers can write and
      /// restore them; no range is checked.
      /// </summary>
      [SoapElement(ElementName="OGUserAppSesToken_N" )]
      [XmlElement(ElementName="OGUserAppSesToken_N" )]
      public short gxTpr_Oguserappsestoken_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N = value;
         }

      }

      /// <summary>
      /// The _N SetNull methods set the flag to 0, the same value the column setters give it; only
      /// the column SetNull methods set it to 1.
      /// </summary>
      public void gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRefreshToken_N" )]
      [XmlElement(ElementName="OGUserAppRefreshToken_N" )]
      public short gxTpr_Oguserapprefreshtoken_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppGrantDate_N" )]
      [XmlElement(ElementName="OGUserAppGrantDate_N" )]
      public short gxTpr_Oguserappgrantdate_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppRevokedDate_N" )]
      [XmlElement(ElementName="OGUserAppRevokedDate_N" )]
      public short gxTpr_Oguserapprevokeddate_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppExpire_N" )]
      [XmlElement(ElementName="OGUserAppExpire_N" )]
      public short gxTpr_Oguserappexpire_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappexpire_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappexpire_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappexpire_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappexpire_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppCreDate_N" )]
      [XmlElement(ElementName="OGUserAppCreDate_N" )]
      public short gxTpr_Oguserappcredate_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcredate_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcredate_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcredate_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcredate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppCreUser_N" )]
      [XmlElement(ElementName="OGUserAppCreUser_N" )]
      public short gxTpr_Oguserappcreuser_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdDate_N" )]
      [XmlElement(ElementName="OGUserAppUpdDate_N" )]
      public short gxTpr_Oguserappupddate_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupddate_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupddate_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupddate_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupddate_N_IsNull( )
      {
         return false ;
      }

      [SoapElement(ElementName="OGUserAppUpdUser_N" )]
      [XmlElement(ElementName="OGUserAppUpdUser_N" )]
      public short gxTpr_Oguserappupduser_N
      {
         get {
            return gxTv_SdtOauthGrantUserApp_Oguserappupduser_N ;
         }

         set {
            gxTv_SdtOauthGrantUserApp_Oguserappupduser_N = value;
         }

      }

      public void gxTv_SdtOauthGrantUserApp_Oguserappupduser_N_SetNull( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappupduser_N = 0;
         return  ;
      }

      public bool gxTv_SdtOauthGrantUserApp_Oguserappupduser_N_IsNull( )
      {
         return false ;
      }

      /// <summary>
      /// Sets every field to its empty value, with OGUserAppStatus defaulting to "A", and then
      /// binds a transaction. ClassLoader.FindInstance looks it up by the name oauthgrantuserapp
      /// and the class Jalnora.Security.API.Oracle.oauthgrantuserapp_bc. It constructs the
      /// transaction with this object's context and is given the assembly captured in the
      /// constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtOauthGrantUserApp_Oguserappcode = "";
         gxTv_SdtOauthGrantUserApp_Userguid = "";
         gxTv_SdtOauthGrantUserApp_Appprmguid = "";
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken = "";
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken = "";
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappexpire = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappstatus = "A";
         gxTv_SdtOauthGrantUserApp_Oguserappcredate = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser = "";
         gxTv_SdtOauthGrantUserApp_Oguserappupddate = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappupduser = "";
         gxTv_SdtOauthGrantUserApp_Mode = "";
         gxTv_SdtOauthGrantUserApp_Oguserappcode_Z = "";
         gxTv_SdtOauthGrantUserApp_Userguid_Z = "";
         gxTv_SdtOauthGrantUserApp_Appprmguid_Z = "";
         gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z = "";
         gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z = "";
         gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z = "";
         gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z = "";
         gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z = (DateTime)(DateTime.MinValue);
         gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z = "";
         sTagName = "";
         sDateCnv = "";
         sNumToPad = "";
         datetime_STZ = (DateTime)(DateTime.MinValue);
         // The cast requires the class found to implement IGxSilentTrn. After the transaction's
         // own initialize, SetSDT hands it this object. setTransaction then stores it for
         // getTransaction, which Load and GetMessages call, and SetMode("INS") starts it in insert
         // mode.
         IGxSilentTrn trn = (IGxSilentTrn)ClassLoader.FindInstance( "oauthgrantuserapp", "Jalnora.Security.API.Oracle.oauthgrantuserapp_bc", new Object[] {context}, constructorCallingAssembly) ;
         trn.initialize();
         trn.SetSDT(this, 1);
         setTransaction( trn) ;
         trn.SetMode("INS");
      }

      /// <summary>
      /// Static table behind JsonMap, shared by every instance and created lazily on first lookup.
      /// </summary>
      private static Hashtable mapper ;
      private short gxTv_SdtOauthGrantUserApp_Initialized ;
      /// <summary>
      /// Null flags for the nine nullable columns: the two tokens, the grant, revoked, expiry,
      /// creation and update dates, and the creation and update users. A flag is 1 after the
      /// column's SetNull and 0 after its setter.
      /// </summary>
      private short gxTv_SdtOauthGrantUserApp_Oguserappsestoken_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappexpire_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappcredate_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappcreuser_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappupddate_N ;
      private short gxTv_SdtOauthGrantUserApp_Oguserappupduser_N ;
      /// <summary>
      /// Working state of readxml. readOk marks a matched element in the current pass, and
      /// nOutParmCount counts passes for the negative error status.
      /// </summary>
      private short readOk ;
      private short nOutParmCount ;
      /// <summary>
      /// Key fields. Changing either one through its property resets Mode and every _Z field.
      /// </summary>
      private int gxTv_SdtOauthGrantUserApp_Repid ;
      private int gxTv_SdtOauthGrantUserApp_Repid_Z ;
      private long gxTv_SdtOauthGrantUserApp_Appid ;
      private long gxTv_SdtOauthGrantUserApp_Appid_Z ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappcode ;
      private String gxTv_SdtOauthGrantUserApp_Userguid ;
      private String gxTv_SdtOauthGrantUserApp_Appprmguid ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappsestoken ;
      private String gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappstatus ;
      /// <summary>
      /// Insert or other mode text, copied into every state output.
      /// </summary>
      private String gxTv_SdtOauthGrantUserApp_Mode ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappcode_Z ;
      private String gxTv_SdtOauthGrantUserApp_Userguid_Z ;
      private String gxTv_SdtOauthGrantUserApp_Appprmguid_Z ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappsestoken_Z ;
      private String gxTv_SdtOauthGrantUserApp_Oguserapprefreshtoken_Z ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappstatus_Z ;
      /// <summary>
      /// Scratch strings: sTagName is used by readxml, and sDateCnv and sNumToPad by ToJSON and
      /// writexml. As instance fields they keep leftovers between calls, so every use assigns them
      /// before reading them.
      /// </summary>
      private String sTagName ;
      private String sDateCnv ;
      private String sNumToPad ;
      /// <summary>
      /// In any of these fields, DateTime.MinValue means an empty date to every serializer in this
      /// class.
      /// </summary>
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappgrantdate ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappexpire ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappcredate ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappupddate ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappgrantdate_Z ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserapprevokeddate_Z ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappexpire_Z ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappcredate_Z ;
      private DateTime gxTv_SdtOauthGrantUserApp_Oguserappupddate_Z ;
      private DateTime datetime_STZ ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappcreuser ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappupduser ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappcreuser_Z ;
      private String gxTv_SdtOauthGrantUserApp_Oguserappupduser_Z ;
      /// <summary>
      /// Assembly that called the context constructor, kept for the ClassLoader.FindInstance lookup
      /// in initialize.
      /// </summary>
      private Assembly constructorCallingAssembly ;
   }

}
