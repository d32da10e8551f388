/*
 * Holds one record's values as a serializable type that can be read and written as XML, SOAP or
 * JSON. Each value lives in a protected backing field and is exposed through a gxTpr_ property
 * whose setter also calls the inherited SetDirty with the member's name. The members come in three
 * groups: sixteen primary members plus Mode and Initialized, sixteen matching _Z members, and ten
 * short _N members. XML and SOAP go through the attributes on the properties, with each DateTime
 * published as a nullable string. JSON goes through ToJSON, which builds its own timestamp text in
 * three instance scratch fields that initialize also clears.
 */
using System;using System.Collections; using System.Xml;using System.Xml.Serialization;using System.Data;using System.Diagnostics;using System.Globalization;using GeneXus.Application;using GeneXus.Utils;using GeneXus.Resources;
using GeneXus.Procedure;using GeneXus.XML;using GeneXus.Search;using System.Runtime.Serialization;using System.ServiceModel;using GeneXus.Encryption;using System.Text.RegularExpressions;using System.IO;
namespace Jalnora.NormeTra.conversion.gam20to306 { 
   /// <summary>
   /// The root and type names are the same string, "AppPermissions_Gam3", in the namespace
   /// "Jalnora.NormeTra". Renaming either changes the wire contract for XML and SOAP peers.
   /// </summary>
   [XmlRoot(ElementName="AppPermissions"+"_"+"Gam3")]
   [XmlType(TypeName="AppPermissions"+"_"+"Gam3" , Namespace="Jalnora.NormeTra" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtAppPermissions_Gam3 : GxUserType
   {
      /// <summary>
      /// Runs with no context, so the inherited context is left unset. Only the string and DateTime
      /// fields are assigned. The bool, decimal and short fields keep the language defaults of
      /// false and 0.
      /// </summary>
      public SdtAppPermissions_Gam3( )
      {
         /* Constructor for serialization */
         gxTv_SdtAppPermissions_Gam3_Repid = "";

         gxTv_SdtAppPermissions_Gam3_Appid = "";

         gxTv_SdtAppPermissions_Gam3_Appprmguid = "";

         gxTv_SdtAppPermissions_Gam3_Appprmname = "";

         gxTv_SdtAppPermissions_Gam3_Appprmdsc = "";

         gxTv_SdtAppPermissions_Gam3_Appprmcurenvid = "";

         gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder = "";

         gxTv_SdtAppPermissions_Gam3_Appprmpgmname = "";

         gxTv_SdtAppPermissions_Gam3_Appprmpgmpar = "";

         gxTv_SdtAppPermissions_Gam3_Appprmdeftype = "";

         gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid = "";

         // DateTime.MinValue is the empty date here. The _Nullable XML getters test for exactly
         // this value and return null for it.
         gxTv_SdtAppPermissions_Gam3_Appprmcredate = DateTime.MinValue;

         gxTv_SdtAppPermissions_Gam3_Appprmcreuser = "";

         gxTv_SdtAppPermissions_Gam3_Appprmupddate = DateTime.MinValue;

         gxTv_SdtAppPermissions_Gam3_Appprmupduser = "";

         gxTv_SdtAppPermissions_Gam3_Mode = "";

         gxTv_SdtAppPermissions_Gam3_Repid_z = "";

         gxTv_SdtAppPermissions_Gam3_Appid_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmguid_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmname_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmdsc_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmpgmname_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmdeftype_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmcredate_z = DateTime.MinValue;

         gxTv_SdtAppPermissions_Gam3_Appprmcreuser_z = "";

         gxTv_SdtAppPermissions_Gam3_Appprmupddate_z = DateTime.MinValue;

         gxTv_SdtAppPermissions_Gam3_Appprmupduser_z = "";

      }

      /// <summary>
      /// Used when a runtime context is available. The context is assigned before initialize runs,
      /// so the inherited context is already set while the fields are reset.
      /// </summary>
      public SdtAppPermissions_Gam3(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      /// <summary>
      /// Returns the entry stored under the given key in the shared static table, or null when
      /// there is none. The table is created on first use.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            // Nothing in this class adds entries to the table. The cast below therefore gets null
            // for every key, which a string cast accepts without throwing.
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Same as calling ToJSON(true). This is the entry point when the caller passes no flag.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the members in a fixed sequence: primary members, Mode, Initialized, the _Z group,
      /// then the _N group. Each DateTime is turned into a string first. Every value is written
      /// whatever includeState holds, and each AddObjectProperty call passes false as its third
      /// argument.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
          // The JSON key is spelled out by hand for each call and matches the XML element name on
          // the property. If you rename one, rename the other to keep both formats alike.
          AddObjectProperty("RepId", gxTpr_Repid, false);


          AddObjectProperty("AppId", gxTpr_Appid, false);


          AddObjectProperty("AppPrmGUID", gxTpr_Appprmguid, false);


          AddObjectProperty("AppPrmName", gxTpr_Appprmname, false);


          AddObjectProperty("AppPrmDsc", gxTpr_Appprmdsc, false);


          AddObjectProperty("AppPrmCurEnvId", gxTpr_Appprmcurenvid, false);


          AddObjectProperty("AppPrmCurEnvOrder", gxTpr_Appprmcurenvorder, false);


          AddObjectProperty("AppPrmPgmName", gxTpr_Appprmpgmname, false);


          AddObjectProperty("AppPrmPgmPar", gxTpr_Appprmpgmpar, false);


          AddObjectProperty("AppPrmDefType", gxTpr_Appprmdeftype, false);


          // The bool goes out as its native value. Unlike the dates, it needs no conversion.
          AddObjectProperty("AppPrmIsGXAuto", gxTpr_Appprmisgxauto, false);


          AddObjectProperty("AppPrmTokenTypeGUID", gxTpr_Appprmtokentypeguid, false);

         // Builds a "yyyy-MM-ddTHH:mm:ss" string one part at a time, reusing the datetime_STZ,
         // sNumToPad and sDateCnv instance fields. sDateCnv must be cleared first, because every
         // part below is appended to it.
         datetime_STZ = gxTpr_Appprmcredate;
         sDateCnv = "";
         // Formats the year as a whole number with no decimals, up to ten characters wide. The
         // surrounding blanks are then trimmed, so only the digits remain for the padding step.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Left-pads to four digits with a slice of "0000" whose length is four minus the digit
         // count. For example, year 2024 has four digits and takes no zeros, while year 987 takes
         // one zero and becomes "0987".
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // The same padding with two digits. Month 7 becomes "7", takes one zero from "00" and
         // gives "07". Month 12 takes none.
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // "T" separates the date from the time. No time zone suffix is added and no conversion is
         // made, so the stored clock value is written as it is.
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         // Seconds are the last part written, so any fraction of a second in the value is dropped
         // from the JSON text.
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // Unlike the XML getter, this JSON path does not test for DateTime.MinValue. An empty
         // date is still written as a formatted string.
         AddObjectProperty("AppPrmCreDate", sDateCnv, false);


          AddObjectProperty("AppPrmCreUser", gxTpr_Appprmcreuser, false);

         // The same scratch fields are reused for the second date. Clearing sDateCnv again keeps
         // the creation timestamp from running into this one.
         datetime_STZ = gxTpr_Appprmupddate;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppPrmUpdDate", sDateCnv, false);


          AddObjectProperty("AppPrmUpdUser", gxTpr_Appprmupduser, false);


          // Mode and Initialized go out between the primary members and the _Z group.
          AddObjectProperty("Mode", gxTpr_Mode, false);


          // Initialized is written here as its decimal value. The XML form instead goes through
          // the invariant-culture string property.
          AddObjectProperty("Initialized", gxTpr_Initialized, false);


          // The _Z group repeats the primary members one for one, each under its primary key with
          // "_Z" appended.
          AddObjectProperty("RepId_Z", gxTpr_Repid_z, false);


          AddObjectProperty("AppId_Z", gxTpr_Appid_z, false);


          AddObjectProperty("AppPrmGUID_Z", gxTpr_Appprmguid_z, false);


          AddObjectProperty("AppPrmName_Z", gxTpr_Appprmname_z, false);


          AddObjectProperty("AppPrmDsc_Z", gxTpr_Appprmdsc_z, false);


          AddObjectProperty("AppPrmCurEnvId_Z", gxTpr_Appprmcurenvid_z, false);


          AddObjectProperty("AppPrmCurEnvOrder_Z", gxTpr_Appprmcurenvorder_z, false);


          AddObjectProperty("AppPrmPgmName_Z", gxTpr_Appprmpgmname_z, false);


          AddObjectProperty("AppPrmPgmPar_Z", gxTpr_Appprmpgmpar_z, false);


          AddObjectProperty("AppPrmDefType_Z", gxTpr_Appprmdeftype_z, false);


          AddObjectProperty("AppPrmIsGXAuto_Z", gxTpr_Appprmisgxauto_z, false);


          AddObjectProperty("AppPrmTokenTypeGUID_Z", gxTpr_Appprmtokentypeguid_z, false);

         // This is the third of four identical date blocks. Any change to the timestamp format
         // must be made in all four, or the keys will disagree in format.
         datetime_STZ = gxTpr_Appprmcredate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppPrmCreDate_Z", sDateCnv, false);


          AddObjectProperty("AppPrmCreUser_Z", gxTpr_Appprmcreuser_z, false);

         // The fourth date block. It writes AppPrmUpdDate_Z in the same format as the others.
         datetime_STZ = gxTpr_Appprmupddate_z;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         AddObjectProperty("AppPrmUpdDate_Z", sDateCnv, false);


          AddObjectProperty("AppPrmUpdUser_Z", gxTpr_Appprmupduser_z, false);


          // The _N group has ten short members and none for RepId, AppId, AppPrmGUID, AppPrmName,
          // AppPrmDefType or AppPrmIsGXAuto. It is written last.
          AddObjectProperty("AppPrmDsc_N", gxTpr_Appprmdsc_n, false);


          AddObjectProperty("AppPrmCurEnvId_N", gxTpr_Appprmcurenvid_n, false);


          AddObjectProperty("AppPrmCurEnvOrder_N", gxTpr_Appprmcurenvorder_n, false);


          AddObjectProperty("AppPrmPgmName_N", gxTpr_Appprmpgmname_n, false);


          AddObjectProperty("AppPrmPgmPar_N", gxTpr_Appprmpgmpar_n, false);


          AddObjectProperty("AppPrmTokenTypeGUID_N", gxTpr_Appprmtokentypeguid_n, false);


          AddObjectProperty("AppPrmCreDate_N", gxTpr_Appprmcredate_n, false);


          AddObjectProperty("AppPrmCreUser_N", gxTpr_Appprmcreuser_n, false);


          AddObjectProperty("AppPrmUpdDate_N", gxTpr_Appprmupddate_n, false);


          AddObjectProperty("AppPrmUpdUser_N", gxTpr_Appprmupduser_n, false);

         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Every plain property below follows one pattern. The getter returns the backing field. The
      /// setter stores the value and then passes a member name to SetDirty.
      /// </summary>
      [ SoapElement( ElementName = "RepId" ) ]
      [ XmlElement( ElementName = "RepId"   )]
      public string gxTpr_Repid
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Repid ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Repid = (string)(value);
            // The name given to SetDirty is the property suffix, not the JSON or XML element name.
            // For example, this setter sends "Repid", while the element is "RepId".
            SetDirty("Repid");
         }

      }

      [ SoapElement( ElementName = "AppId" ) ]
      [ XmlElement( ElementName = "AppId"   )]
      public string gxTpr_Appid
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appid ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appid = (string)(value);
            SetDirty("Appid");
         }

      }

      [ SoapElement( ElementName = "AppPrmGUID" ) ]
      [ XmlElement( ElementName = "AppPrmGUID"   )]
      public string gxTpr_Appprmguid
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmguid ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmguid = (string)(value);
            SetDirty("Appprmguid");
         }

      }

      [ SoapElement( ElementName = "AppPrmName" ) ]
      [ XmlElement( ElementName = "AppPrmName"   )]
      public string gxTpr_Appprmname
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmname ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmname = (string)(value);
            SetDirty("Appprmname");
         }

      }

      [ SoapElement( ElementName = "AppPrmDsc" ) ]
      [ XmlElement( ElementName = "AppPrmDsc"   )]
      public string gxTpr_Appprmdsc
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmdsc ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmdsc = (string)(value);
            SetDirty("Appprmdsc");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvId" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvId"   )]
      public string gxTpr_Appprmcurenvid
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvid ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvid = (string)(value);
            SetDirty("Appprmcurenvid");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvOrder" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvOrder"   )]
      public string gxTpr_Appprmcurenvorder
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder = (string)(value);
            SetDirty("Appprmcurenvorder");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmName" ) ]
      [ XmlElement( ElementName = "AppPrmPgmName"   )]
      public string gxTpr_Appprmpgmname
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmname ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmname = (string)(value);
            SetDirty("Appprmpgmname");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmPar" ) ]
      [ XmlElement( ElementName = "AppPrmPgmPar"   )]
      public string gxTpr_Appprmpgmpar
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmpar ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmpar = (string)(value);
            SetDirty("Appprmpgmpar");
         }

      }

      [ SoapElement( ElementName = "AppPrmDefType" ) ]
      [ XmlElement( ElementName = "AppPrmDefType"   )]
      public string gxTpr_Appprmdeftype
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmdeftype ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmdeftype = (string)(value);
            SetDirty("Appprmdeftype");
         }

      }

      /// <summary>
      /// A bool member, so the XML serializer writes and reads it as an xs:boolean element.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmIsGXAuto" ) ]
      [ XmlElement( ElementName = "AppPrmIsGXAuto"   )]
      public bool gxTpr_Appprmisgxauto
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmisgxauto ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmisgxauto = (bool)(value);
            SetDirty("Appprmisgxauto");
         }

      }

      [ SoapElement( ElementName = "AppPrmTokenTypeGUID" ) ]
      [ XmlElement( ElementName = "AppPrmTokenTypeGUID"   )]
      public string gxTpr_Appprmtokentypeguid
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid = (string)(value);
            SetDirty("Appprmtokentypeguid");
         }

      }

      /// <summary>
      /// This string property is what XML and SOAP see for the creation date. The DateTime property
      /// below is hidden from them, so the element is always text.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmCreDate" )]
      [ XmlElement( ElementName = "AppPrmCreDate" , IsNullable=true )]
      public string gxTpr_Appprmcredate_Nullable
      {
         get {
            // The empty date maps to null. Because IsNullable is true, XmlSerializer then writes
            // the element marked as nil instead of leaving it out.
            if ( gxTv_SdtAppPermissions_Gam3_Appprmcredate == DateTime.MinValue)
               return null;
            // Any other value is formatted by GxDatetimeString. This text may differ from the
            // hand-built format in ToJSON.
            return new GxDatetimeString(gxTv_SdtAppPermissions_Gam3_Appprmcredate).value ;
         }

         // Parses the incoming text with DateTimeUtil.CToD2 and writes the field directly. Unlike
         // the DateTime setter, it makes no SetDirty call.
         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcredate = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// This typed property is the one code uses. The ignore attributes keep both serializers from
      /// emitting a second element for the same field.
      /// </summary>
      [ SoapIgnore]
      [ XmlIgnore]
      public DateTime gxTpr_Appprmcredate
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcredate ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcredate = (DateTime)(value);
            SetDirty("Appprmcredate");
         }

      }

      [ SoapElement( ElementName = "AppPrmCreUser" ) ]
      [ XmlElement( ElementName = "AppPrmCreUser"   )]
      public string gxTpr_Appprmcreuser
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcreuser ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcreuser = (string)(value);
            SetDirty("Appprmcreuser");
         }

      }

      /// <summary>
      /// Works like the creation-date string property: the empty date becomes a nil element, other
      /// values pass through GxDatetimeString, and incoming text goes through CToD2 without a
      /// SetDirty call.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmUpdDate" )]
      [ XmlElement( ElementName = "AppPrmUpdDate" , IsNullable=true )]
      public string gxTpr_Appprmupddate_Nullable
      {
         get {
            if ( gxTv_SdtAppPermissions_Gam3_Appprmupddate == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppPermissions_Gam3_Appprmupddate).value ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupddate = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// Typed access to the update date. Only this setter reports the change through SetDirty.
      /// </summary>
      [ SoapIgnore]
      [ XmlIgnore]
      public DateTime gxTpr_Appprmupddate
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupddate ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupddate = (DateTime)(value);
            SetDirty("Appprmupddate");
         }

      }

      [ SoapElement( ElementName = "AppPrmUpdUser" ) ]
      [ XmlElement( ElementName = "AppPrmUpdUser"   )]
      public string gxTpr_Appprmupduser
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupduser ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupduser = (string)(value);
            SetDirty("Appprmupduser");
         }

      }

      /// <summary>
      /// Mode is a plain string. Nothing in this class reads or checks its value.
      /// </summary>
      [ SoapElement( ElementName = "Mode" ) ]
      [ XmlElement( ElementName = "Mode"   )]
      public string gxTpr_Mode
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Mode ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Mode = (string)(value);
            SetDirty("Mode");
         }

      }

      /// <summary>
      /// The XML and SOAP form of the decimal Initialized member, carried as text.
      /// </summary>
      [ SoapElement( ElementName = "Initialized" ) ]
      [ XmlElement( ElementName = "Initialized"   )]
      public string gxTpr_Initialized_double
      {
         get {
            // Invariant culture keeps the decimal point as "." whatever the thread culture is. For
            // example, 1.5 always goes out as "1.5", never "1,5".
            return Convert.ToString( gxTv_SdtAppPermissions_Gam3_Initialized, CultureInfo.InvariantCulture);
         }

         set {
            // Parsing also uses invariant culture. Per Convert.ToDecimal, null text yields 0 and
            // non-numeric text throws a FormatException. Like the date string setters, this setter
            // makes no SetDirty call.
            gxTv_SdtAppPermissions_Gam3_Initialized = Convert.ToDecimal( value, CultureInfo.InvariantCulture);
         }

      }

      /// <summary>
      /// Typed decimal access, hidden from both serializers. Its setter is the one that calls
      /// SetDirty.
      /// </summary>
      [ SoapIgnore]
      [ XmlIgnore]
      public decimal gxTpr_Initialized
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Initialized ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Initialized = (decimal)(value);
            SetDirty("Initialized");
         }

      }

      /// <summary>
      /// The first of the _Z properties. Each has the same get and set shape as its primary
      /// counterpart and passes its own name with "_z" appended to SetDirty.
      /// </summary>
      [ SoapElement( ElementName = "RepId_Z" ) ]
      [ XmlElement( ElementName = "RepId_Z"   )]
      public string gxTpr_Repid_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Repid_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Repid_z = (string)(value);
            SetDirty("Repid_z");
         }

      }

      [ SoapElement( ElementName = "AppId_Z" ) ]
      [ XmlElement( ElementName = "AppId_Z"   )]
      public string gxTpr_Appid_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appid_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appid_z = (string)(value);
            SetDirty("Appid_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmGUID_Z" ) ]
      [ XmlElement( ElementName = "AppPrmGUID_Z"   )]
      public string gxTpr_Appprmguid_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmguid_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmguid_z = (string)(value);
            SetDirty("Appprmguid_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmName_Z" ) ]
      [ XmlElement( ElementName = "AppPrmName_Z"   )]
      public string gxTpr_Appprmname_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmname_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmname_z = (string)(value);
            SetDirty("Appprmname_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmDsc_Z" ) ]
      [ XmlElement( ElementName = "AppPrmDsc_Z"   )]
      public string gxTpr_Appprmdsc_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmdsc_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmdsc_z = (string)(value);
            SetDirty("Appprmdsc_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvId_Z" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvId_Z"   )]
      public string gxTpr_Appprmcurenvid_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_z = (string)(value);
            SetDirty("Appprmcurenvid_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvOrder_Z" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvOrder_Z"   )]
      public string gxTpr_Appprmcurenvorder_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_z = (string)(value);
            SetDirty("Appprmcurenvorder_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmName_Z" ) ]
      [ XmlElement( ElementName = "AppPrmPgmName_Z"   )]
      public string gxTpr_Appprmpgmname_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmname_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmname_z = (string)(value);
            SetDirty("Appprmpgmname_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmPar_Z" ) ]
      [ XmlElement( ElementName = "AppPrmPgmPar_Z"   )]
      public string gxTpr_Appprmpgmpar_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_z = (string)(value);
            SetDirty("Appprmpgmpar_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmDefType_Z" ) ]
      [ XmlElement( ElementName = "AppPrmDefType_Z"   )]
      public string gxTpr_Appprmdeftype_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmdeftype_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmdeftype_z = (string)(value);
            SetDirty("Appprmdeftype_z");
         }

      }

      /// <summary>
      /// The _Z counterpart of the bool member. Since its field is never assigned in the
      /// constructors, it starts as false.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmIsGXAuto_Z" ) ]
      [ XmlElement( ElementName = "AppPrmIsGXAuto_Z"   )]
      public bool gxTpr_Appprmisgxauto_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmisgxauto_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmisgxauto_z = (bool)(value);
            SetDirty("Appprmisgxauto_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmTokenTypeGUID_Z" ) ]
      [ XmlElement( ElementName = "AppPrmTokenTypeGUID_Z"   )]
      public string gxTpr_Appprmtokentypeguid_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_z = (string)(value);
            SetDirty("Appprmtokentypeguid_z");
         }

      }

      /// <summary>
      /// Mirrors the creation-date string property for the _Z field. It maps between
      /// DateTime.MinValue and a nil element in the same way.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmCreDate_Z" )]
      [ XmlElement( ElementName = "AppPrmCreDate_Z" , IsNullable=true )]
      public string gxTpr_Appprmcredate_z_Nullable
      {
         get {
            if ( gxTv_SdtAppPermissions_Gam3_Appprmcredate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppPermissions_Gam3_Appprmcredate_z).value ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcredate_z = DateTimeUtil.CToD2( value);
         }

      }

      [ SoapIgnore]
      [ XmlIgnore]
      public DateTime gxTpr_Appprmcredate_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcredate_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcredate_z = (DateTime)(value);
            SetDirty("Appprmcredate_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmCreUser_Z" ) ]
      [ XmlElement( ElementName = "AppPrmCreUser_Z"   )]
      public string gxTpr_Appprmcreuser_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcreuser_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcreuser_z = (string)(value);
            SetDirty("Appprmcreuser_z");
         }

      }

      /// <summary>
      /// The last _Z date pair. Its string setter also skips SetDirty, while the typed setter below
      /// calls it.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmUpdDate_Z" )]
      [ XmlElement( ElementName = "AppPrmUpdDate_Z" , IsNullable=true )]
      public string gxTpr_Appprmupddate_z_Nullable
      {
         get {
            if ( gxTv_SdtAppPermissions_Gam3_Appprmupddate_z == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtAppPermissions_Gam3_Appprmupddate_z).value ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupddate_z = DateTimeUtil.CToD2( value);
         }

      }

      [ SoapIgnore]
      [ XmlIgnore]
      public DateTime gxTpr_Appprmupddate_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupddate_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupddate_z = (DateTime)(value);
            SetDirty("Appprmupddate_z");
         }

      }

      [ SoapElement( ElementName = "AppPrmUpdUser_Z" ) ]
      [ XmlElement( ElementName = "AppPrmUpdUser_Z"   )]
      public string gxTpr_Appprmupduser_z
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupduser_z ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupduser_z = (string)(value);
            SetDirty("Appprmupduser_z");
         }

      }

      /// <summary>
      /// The first of the short _N properties. Each is serialized as a number and starts at 0,
      /// because the constructors never assign these fields.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmDsc_N" ) ]
      [ XmlElement( ElementName = "AppPrmDsc_N"   )]
      public short gxTpr_Appprmdsc_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmdsc_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmdsc_n = (short)(value);
            SetDirty("Appprmdsc_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvId_N" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvId_N"   )]
      public short gxTpr_Appprmcurenvid_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_n = (short)(value);
            SetDirty("Appprmcurenvid_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmCurEnvOrder_N" ) ]
      [ XmlElement( ElementName = "AppPrmCurEnvOrder_N"   )]
      public short gxTpr_Appprmcurenvorder_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_n = (short)(value);
            SetDirty("Appprmcurenvorder_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmName_N" ) ]
      [ XmlElement( ElementName = "AppPrmPgmName_N"   )]
      public short gxTpr_Appprmpgmname_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmname_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmname_n = (short)(value);
            SetDirty("Appprmpgmname_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmPgmPar_N" ) ]
      [ XmlElement( ElementName = "AppPrmPgmPar_N"   )]
      public short gxTpr_Appprmpgmpar_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_n = (short)(value);
            SetDirty("Appprmpgmpar_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmTokenTypeGUID_N" ) ]
      [ XmlElement( ElementName = "AppPrmTokenTypeGUID_N"   )]
      public short gxTpr_Appprmtokentypeguid_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_n = (short)(value);
            SetDirty("Appprmtokentypeguid_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmCreDate_N" ) ]
      [ XmlElement( ElementName = "AppPrmCreDate_N"   )]
      public short gxTpr_Appprmcredate_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcredate_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcredate_n = (short)(value);
            SetDirty("Appprmcredate_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmCreUser_N" ) ]
      [ XmlElement( ElementName = "AppPrmCreUser_N"   )]
      public short gxTpr_Appprmcreuser_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmcreuser_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmcreuser_n = (short)(value);
            SetDirty("Appprmcreuser_n");
         }

      }

      [ SoapElement( ElementName = "AppPrmUpdDate_N" ) ]
      [ XmlElement( ElementName = "AppPrmUpdDate_N"   )]
      public short gxTpr_Appprmupddate_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupddate_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupddate_n = (short)(value);
            SetDirty("Appprmupddate_n");
         }

      }

      /// <summary>
      /// The last member in both the XML element order and the JSON order.
      /// </summary>
      [ SoapElement( ElementName = "AppPrmUpdUser_N" ) ]
      [ XmlElement( ElementName = "AppPrmUpdUser_N"   )]
      public short gxTpr_Appprmupduser_n
      {
         get {
            return gxTv_SdtAppPermissions_Gam3_Appprmupduser_n ;
         }

         set {
            gxTv_SdtAppPermissions_Gam3_Appprmupduser_n = (short)(value);
            SetDirty("Appprmupduser_n");
         }

      }

      /// <summary>
      /// Always returns true, so this override never suppresses JSON output for this type.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets every string field to "" and every DateTime to MinValue, covering both the primary
      /// and _Z groups. The two bool fields, Initialized and the ten _N shorts are not assigned
      /// here. They keep whatever values they already hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAppPermissions_Gam3_Repid = "";
         gxTv_SdtAppPermissions_Gam3_Appid = "";
         gxTv_SdtAppPermissions_Gam3_Appprmguid = "";
         gxTv_SdtAppPermissions_Gam3_Appprmname = "";
         gxTv_SdtAppPermissions_Gam3_Appprmdsc = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcurenvid = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder = "";
         gxTv_SdtAppPermissions_Gam3_Appprmpgmname = "";
         gxTv_SdtAppPermissions_Gam3_Appprmpgmpar = "";
         gxTv_SdtAppPermissions_Gam3_Appprmdeftype = "";
         gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcredate = DateTime.MinValue;
         gxTv_SdtAppPermissions_Gam3_Appprmcreuser = "";
         gxTv_SdtAppPermissions_Gam3_Appprmupddate = DateTime.MinValue;
         gxTv_SdtAppPermissions_Gam3_Appprmupduser = "";
         gxTv_SdtAppPermissions_Gam3_Mode = "";
         gxTv_SdtAppPermissions_Gam3_Repid_z = "";
         gxTv_SdtAppPermissions_Gam3_Appid_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmguid_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmname_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmdsc_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmpgmname_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmdeftype_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmcredate_z = DateTime.MinValue;
         gxTv_SdtAppPermissions_Gam3_Appprmcreuser_z = "";
         gxTv_SdtAppPermissions_Gam3_Appprmupddate_z = DateTime.MinValue;
         gxTv_SdtAppPermissions_Gam3_Appprmupduser_z = "";
         // Also clears the three scratch fields that ToJSON uses. The parameterless constructor
         // does not clear them.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      #endregion

      #region Declaration

      /// <summary>
      /// Static, so one table is shared by every instance of this type.
      /// </summary>
      private static Hashtable mapper ;

      /// <summary>
      /// Scratch values used only while ToJSON formats dates. Their contents between calls have no
      /// meaning.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      /// <summary>
      /// Backing fields for the primary members. They are protected, so derived types can read or
      /// write them without going through SetDirty.
      /// </summary>
      protected string gxTv_SdtAppPermissions_Gam3_Repid ;
      protected string gxTv_SdtAppPermissions_Gam3_Appid ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmguid ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmname ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmdsc ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcurenvid ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmpgmname ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmpgmpar ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmdeftype ;
      /// <summary>
      /// The only bool in the primary group. It has no _N companion.
      /// </summary>
      protected bool gxTv_SdtAppPermissions_Gam3_Appprmisgxauto ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid ;
      protected DateTime gxTv_SdtAppPermissions_Gam3_Appprmcredate ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcreuser ;
      protected DateTime gxTv_SdtAppPermissions_Gam3_Appprmupddate ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmupduser ;
      protected string gxTv_SdtAppPermissions_Gam3_Mode ;
      /// <summary>
      /// Stored as a decimal, but carried as an invariant-culture string in XML and SOAP.
      /// </summary>
      protected decimal gxTv_SdtAppPermissions_Gam3_Initialized ;
      /// <summary>
      /// Backing fields for the _Z group, declared in the same order as the primary fields they
      /// repeat.
      /// </summary>
      protected string gxTv_SdtAppPermissions_Gam3_Repid_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appid_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmguid_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmname_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmdsc_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmpgmname_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmdeftype_z ;
      protected bool gxTv_SdtAppPermissions_Gam3_Appprmisgxauto_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_z ;
      protected DateTime gxTv_SdtAppPermissions_Gam3_Appprmcredate_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmcreuser_z ;
      protected DateTime gxTv_SdtAppPermissions_Gam3_Appprmupddate_z ;
      protected string gxTv_SdtAppPermissions_Gam3_Appprmupduser_z ;
      /// <summary>
      /// Backing fields for the ten _N members. All are shorts and default to 0.
      /// </summary>
      protected short gxTv_SdtAppPermissions_Gam3_Appprmdsc_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmcurenvid_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmcurenvorder_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmpgmname_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmpgmpar_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmtokentypeguid_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmcredate_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmcreuser_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmupddate_n ;
      protected short gxTv_SdtAppPermissions_Gam3_Appprmupduser_n ;
      #endregion
   }
}
