/*
 * Exposes one SdtRoleAppPrms_Gam2 record as a data contract whose members are serialized under the
 * names and order set in the DataMember attributes. The class holds no data of its own: every
 * property reads from or writes to the wrapped object reached through sdt. Integer ids travel as
 * trimmed numeric strings, the two timestamps and their _Z copies travel as strings via
 * TToC2/CToT2, and the booleans and short _N members pass through unchanged. Before
 * deserialization fills any member, the OnDeserializing hook makes sure a wrapped object exists,
 * so the setters always have a target.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   [DataContract(Name = @"RoleAppPrms_Gam2", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtRoleAppPrms_Gam2_RESTInterface : GxGenericCollectionItem<Jalnora.NormeTra.conversion.gam20to306.SdtRoleAppPrms_Gam2>, IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object to the base constructor; if it is still null when
      /// deserialization starts, checkSdt creates one.
      /// </summary>
      public SdtRoleAppPrms_Gam2_RESTInterface()
         : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, so getters report its current values and setters write into the
      /// object the base holds.
      /// </summary>
      public SdtRoleAppPrms_Gam2_RESTInterface( Jalnora.NormeTra.conversion.gam20to306.SdtRoleAppPrms_Gam2 psdt )
         : base(psdt)
      {
      }

      [DataMember( Name = "RepId" , Order = 0 )]
      public string gxTpr_Repid
      {
         get {
            // Str formats the integer to width 9 with no decimals, and LTrim removes the leading
            // padding, so 42 goes out as "42" rather than a space-padded field.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }

         set {
            // Val parses the text with "." as the decimal separator, and the cast to int drops any
            // fraction, so "42.7" is stored as 42.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "RoleId" , Order = 1 )]
      public string gxTpr_Roleid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 9, 0));
         }

         set {
            sdt.gxTpr_Roleid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppId" , Order = 2 )]
      public string gxTpr_Appid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid), 9, 0));
         }

         set {
            sdt.gxTpr_Appid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmId" , Order = 3 )]
      public string gxTpr_Apptypeprmid
      {
         get {
            // Same integer-to-trimmed-string conversion as RepId; the other integer ids, including
            // the _Z copies below, follow the same get and set pattern.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid), 9, 0));
         }

         set {
            sdt.gxTpr_Apptypeprmid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmName" , Order = 4 )]
      public string gxTpr_Apptypeprmname
      {
         get {
            // Name passes through as is, without trimming, unlike RoleAppPrmType below.
            return sdt.gxTpr_Apptypeprmname;
         }

         set {
            sdt.gxTpr_Apptypeprmname = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmType" , Order = 5 )]
      public string gxTpr_Roleappprmtype
      {
         get {
            // Only the outgoing value is right-trimmed; the setter stores whatever text arrives,
            // including trailing spaces.
            return StringUtil.RTrim( sdt.gxTpr_Roleappprmtype);
         }

         set {
            sdt.gxTpr_Roleappprmtype = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmInh" , Order = 6 )]
      public bool gxTpr_Roleappprminh
      {
         get {
            // Booleans need no conversion and map straight onto the wrapped record.
            return sdt.gxTpr_Roleappprminh;
         }

         set {
            sdt.gxTpr_Roleappprminh = value;
         }
      }

      [DataMember( Name = "RoleAppPrmAllItems" , Order = 7 )]
      public bool gxTpr_Roleappprmallitems
      {
         get {
            return sdt.gxTpr_Roleappprmallitems;
         }

         set {
            sdt.gxTpr_Roleappprmallitems = value;
         }
      }

      [DataMember( Name = "RoleAppPrmCreDate" , Order = 8 )]
      public string gxTpr_Roleappprmcredate
      {
         get {
            // The timestamp is turned into text by TToC2 on the way out, and CToT2 in the setter
            // parses that text back, so both directions share one string form.
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmcredate);
         }

         set {
            sdt.gxTpr_Roleappprmcredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppPrmCreUser" , Order = 9 )]
      public string gxTpr_Roleappprmcreuser
      {
         get {
            // User names pass through unchanged in both directions.
            return sdt.gxTpr_Roleappprmcreuser;
         }

         set {
            sdt.gxTpr_Roleappprmcreuser = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdDate" , Order = 10 )]
      public string gxTpr_Roleappprmupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmupddate);
         }

         set {
            sdt.gxTpr_Roleappprmupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdUser" , Order = 11 )]
      public string gxTpr_Roleappprmupduser
      {
         get {
            return sdt.gxTpr_Roleappprmupduser;
         }

         set {
            sdt.gxTpr_Roleappprmupduser = (string)(value);
         }
      }

      [DataMember( Name = "Mode" , Order = 12 )]
      public string gxTpr_Mode
      {
         get {
            // Mode is an untyped string passed through without trimming or validation.
            return sdt.gxTpr_Mode;
         }

         set {
            sdt.gxTpr_Mode = (string)(value);
         }
      }

      [DataMember( Name = "Initialized" , Order = 13 )]
      public string gxTpr_Initialized
      {
         get {
            // Unlike the integer ids, Initialized is formatted with width 10 and 5 decimals, so
            // its fractional part survives the trip; LTrim again removes the leading padding.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
         }

         set {
            // No int cast here, so the parsed number is stored without truncation.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "RepId_Z" , Order = 14 )]
      public string gxTpr_Repid_z
      {
         get {
            // Each _Z member mirrors its base member's conversion exactly; only the field it
            // touches on the wrapped record differs.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
         }

         set {
            sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "RoleId_Z" , Order = 15 )]
      public string gxTpr_Roleid_z
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid_z), 9, 0));
         }

         set {
            sdt.gxTpr_Roleid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppId_Z" , Order = 16 )]
      public string gxTpr_Appid_z
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Appid_z), 9, 0));
         }

         set {
            sdt.gxTpr_Appid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmId_Z" , Order = 17 )]
      public string gxTpr_Apptypeprmid_z
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid_z), 9, 0));
         }

         set {
            sdt.gxTpr_Apptypeprmid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmName_Z" , Order = 18 )]
      public string gxTpr_Apptypeprmname_z
      {
         get {
            return sdt.gxTpr_Apptypeprmname_z;
         }

         set {
            sdt.gxTpr_Apptypeprmname_z = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmType_Z" , Order = 19 )]
      public string gxTpr_Roleappprmtype_z
      {
         get {
            // RTrim is applied only on output, just as for RoleAppPrmType.
            return StringUtil.RTrim( sdt.gxTpr_Roleappprmtype_z);
         }

         set {
            sdt.gxTpr_Roleappprmtype_z = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmInh_Z" , Order = 20 )]
      public bool gxTpr_Roleappprminh_z
      {
         get {
            return sdt.gxTpr_Roleappprminh_z;
         }

         set {
            sdt.gxTpr_Roleappprminh_z = value;
         }
      }

      [DataMember( Name = "RoleAppPrmAllItems_Z" , Order = 21 )]
      public bool gxTpr_Roleappprmallitems_z
      {
         get {
            return sdt.gxTpr_Roleappprmallitems_z;
         }

         set {
            sdt.gxTpr_Roleappprmallitems_z = value;
         }
      }

      [DataMember( Name = "RoleAppPrmCreDate_Z" , Order = 22 )]
      public string gxTpr_Roleappprmcredate_z
      {
         get {
            // Uses the same TToC2/CToT2 pair as the main creation date, so both values share one
            // text format.
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmcredate_z);
         }

         set {
            sdt.gxTpr_Roleappprmcredate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppPrmCreUser_Z" , Order = 23 )]
      public string gxTpr_Roleappprmcreuser_z
      {
         get {
            return sdt.gxTpr_Roleappprmcreuser_z;
         }

         set {
            sdt.gxTpr_Roleappprmcreuser_z = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdDate_Z" , Order = 24 )]
      public string gxTpr_Roleappprmupddate_z
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleappprmupddate_z);
         }

         set {
            sdt.gxTpr_Roleappprmupddate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdUser_Z" , Order = 25 )]
      public string gxTpr_Roleappprmupduser_z
      {
         get {
            return sdt.gxTpr_Roleappprmupduser_z;
         }

         set {
            sdt.gxTpr_Roleappprmupduser_z = (string)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmCreDate_N" , Order = 26 )]
      public short gxTpr_Roleappprmcredate_n
      {
         get {
            // The _N members are shorts copied straight through; the cast in each setter changes
            // nothing, because the value is already a short.
            return sdt.gxTpr_Roleappprmcredate_n;
         }

         set {
            sdt.gxTpr_Roleappprmcredate_n = (short)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmCreUser_N" , Order = 27 )]
      public short gxTpr_Roleappprmcreuser_n
      {
         get {
            return sdt.gxTpr_Roleappprmcreuser_n;
         }

         set {
            sdt.gxTpr_Roleappprmcreuser_n = (short)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdDate_N" , Order = 28 )]
      public short gxTpr_Roleappprmupddate_n
      {
         get {
            return sdt.gxTpr_Roleappprmupddate_n;
         }

         set {
            sdt.gxTpr_Roleappprmupddate_n = (short)(value);
         }
      }

      [DataMember( Name = "RoleAppPrmUpdUser_N" , Order = 29 )]
      public short gxTpr_Roleappprmupduser_n
      {
         get {
            return sdt.gxTpr_Roleappprmupduser_n;
         }

         set {
            sdt.gxTpr_Roleappprmupduser_n = (short)(value);
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt slot; every property above goes through this getter, so
      /// a null slot would make each of them throw.
      /// </summary>
      public Jalnora.NormeTra.conversion.gam20to306.SdtRoleAppPrms_Gam2 sdt
      {
         get {
            // The cast assumes the base slot holds an SdtRoleAppPrms_Gam2, which both constructors
            // and checkSdt ensure when they supply the value.
            return (Jalnora.NormeTra.conversion.gam20to306.SdtRoleAppPrms_Gam2)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// Runs before any member is deserialized; if the instance was created without a constructor,
      /// the wrapped object would be null and the first setter would fail on it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // An object that is already wrapped is kept, so deserializing into an existing instance
         // writes over its fields rather than replacing it.
         if ( sdt == null )
         {
            sdt = new Jalnora.NormeTra.conversion.gam20to306.SdtRoleAppPrms_Gam2() ;
         }
      }
   }
}
