/*
 * Exposes a SdtRole_Gam2 object as a data contract for REST and JSON exchange, mapping each of its
 * properties to a named, ordered member. Integer identifiers travel as trimmed text and are parsed
 * back to integers on write, date-times go through DateTimeUtil's text conversions, and string and
 * short members pass straight through. Every accessor reads or writes the wrapped object through
 * the sdt property, so an instance must hold a SdtRole_Gam2 before any member is touched. The
 * constructors and the deserialization hook make sure it does.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The contract name and namespace set the element names the serializer writes and expects, so
   /// renaming them changes the wire format clients see.
   /// </summary>
   [DataContract(Name="Role_Gam2", Namespace="Jalnora.NormeTra")]
   [GxUnWrappedJson]
   public class SdtRole_Gam2_RESTInterface : GxGenericCollectionItem<SdtRole_Gam2>, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The parameterless form is for serializers; it leaves the wrapped object to be created by
      /// checkSdt when deserialization starts.
      /// </summary>
      public SdtRole_Gam2_RESTInterface() : base()
      {	
      }

      /// <summary>
      /// Wraps an existing SdtRole_Gam2, so reads and writes through this instance go to that
      /// object.
      /// </summary>
      public SdtRole_Gam2_RESTInterface( SdtRole_Gam2 psdt ) : base(psdt)
      {	
      }
      #region Json

      /// <summary>
      /// The Order values fix the sequence of members in serialized output, running 0 to 29 with no
      /// gaps.
      /// </summary>
      [DataMember(Name="RepId", Order=0)]
      public  string gxTpr_Repid
      {
         get { 
            // StringUtil.Str formats the integer in a 9-character field with no decimals, and
            // LTrim drops the left padding, so 42 goes out as "42" rather than a space-padded
            // string.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }
         set {
            // NumberUtil.Val parses the text with "." as the decimal separator, and the int cast
            // truncates toward zero, so "12.7" is stored as 12.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name="RoleId", Order=1)]
      public  string gxTpr_Roleid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 9, 0));
         }
         set {
            sdt.gxTpr_Roleid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name="RoleGUID", Order=2)]
      public  string gxTpr_Roleguid
      {
         get { 
            // Text members are handed over unchanged in both directions, with no trimming or
            // conversion.
            return sdt.gxTpr_Roleguid;
         }
         set {
            sdt.gxTpr_Roleguid = value;
         }
      }

      [DataMember(Name="RoleExtId", Order=3)]
      public  string gxTpr_Roleextid
      {
         get { 
            return sdt.gxTpr_Roleextid;
         }
         set {
            sdt.gxTpr_Roleextid = value;
         }
      }

      [DataMember(Name="RoleDsc", Order=4)]
      public  string gxTpr_Roledsc
      {
         get { 
            return sdt.gxTpr_Roledsc;
         }
         set {
            sdt.gxTpr_Roledsc = value;
         }
      }

      [DataMember(Name="RoleSecPolId", Order=5)]
      public  string gxTpr_Rolesecpolid
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolesecpolid), 9, 0));
         }
         set {
            sdt.gxTpr_Rolesecpolid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name="RoleCreDate", Order=6)]
      public  string gxTpr_Rolecredate
      {
         get { 
            // Date-times are turned into text by DateTimeUtil.TToC2 on read and back by CToT2 on
            // write, so both ends must agree on the text form these helpers use.
            return DateTimeUtil.TToC2( sdt.gxTpr_Rolecredate);
         }
         set {
            sdt.gxTpr_Rolecredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name="RoleCreUser", Order=7)]
      public  string gxTpr_Rolecreuser
      {
         get { 
            return sdt.gxTpr_Rolecreuser;
         }
         set {
            sdt.gxTpr_Rolecreuser = value;
         }
      }

      [DataMember(Name="RoleUpdDate", Order=8)]
      public  string gxTpr_Roleupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleupddate);
         }
         set {
            sdt.gxTpr_Roleupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name="RoleUpdUser", Order=9)]
      public  string gxTpr_Roleupduser
      {
         get { 
            return sdt.gxTpr_Roleupduser;
         }
         set {
            sdt.gxTpr_Roleupduser = value;
         }
      }

      [DataMember(Name="RoleDscLocalized", Order=10)]
      public  string gxTpr_Roledsclocalized
      {
         get { 
            return sdt.gxTpr_Roledsclocalized;
         }
         set {
            sdt.gxTpr_Roledsclocalized = value;
         }
      }

      [DataMember(Name="Mode", Order=11)]
      public  string gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode;
         }
         set {
            sdt.gxTpr_Mode = value;
         }
      }

      [DataMember(Name="Initialized", Order=12)]
      public  string gxTpr_Initialized
      {
         get { 
            // Unlike the integer members, this value keeps its fractional part: it is formatted 10
            // wide with 5 decimals, so 1 goes out as "1.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
         }
         set {
            // The parsed number is stored as is, with no int cast, so "0.5" stays 0.5.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      }

      /// <summary>
      /// The _Z members repeat the conversions of the members they are named after, member by
      /// member.
      /// </summary>
      [DataMember(Name="RepId_Z", Order=13)]
      public  string gxTpr_Repid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid_z), 9, 0));
         }
         set {
            sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name="RoleId_Z", Order=14)]
      public  string gxTpr_Roleid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid_z), 9, 0));
         }
         set {
            sdt.gxTpr_Roleid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember(Name="RoleGUID_Z", Order=15)]
      public  string gxTpr_Roleguid_z
      {
         get { 
            return sdt.gxTpr_Roleguid_z;
         }
         set {
            sdt.gxTpr_Roleguid_z = value;
         }
      }

      [DataMember(Name="RoleExtId_Z", Order=16)]
      public  string gxTpr_Roleextid_z
      {
         get { 
            return sdt.gxTpr_Roleextid_z;
         }
         set {
            sdt.gxTpr_Roleextid_z = value;
         }
      }

      [DataMember(Name="RoleDsc_Z", Order=17)]
      public  string gxTpr_Roledsc_z
      {
         get { 
            return sdt.gxTpr_Roledsc_z;
         }
         set {
            sdt.gxTpr_Roledsc_z = value;
         }
      }

      /// <summary>
      /// Same integer-as-text conversion as RoleSecPolId, including truncation of any fraction on
      /// write.
      /// </summary>
      [DataMember(Name="RoleSecPolId_Z", Order=18)]
      public  string gxTpr_Rolesecpolid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolesecpolid_z), 9, 0));
         }
         set {
            sdt.gxTpr_Rolesecpolid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      /// <summary>
      /// Same date-time text conversion as RoleCreDate.
      /// </summary>
      [DataMember(Name="RoleCreDate_Z", Order=19)]
      public  string gxTpr_Rolecredate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Rolecredate_z);
         }
         set {
            sdt.gxTpr_Rolecredate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name="RoleCreUser_Z", Order=20)]
      public  string gxTpr_Rolecreuser_z
      {
         get { 
            return sdt.gxTpr_Rolecreuser_z;
         }
         set {
            sdt.gxTpr_Rolecreuser_z = value;
         }
      }

      [DataMember(Name="RoleUpdDate_Z", Order=21)]
      public  string gxTpr_Roleupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleupddate_z);
         }
         set {
            sdt.gxTpr_Roleupddate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name="RoleUpdUser_Z", Order=22)]
      public  string gxTpr_Roleupduser_z
      {
         get { 
            return sdt.gxTpr_Roleupduser_z;
         }
         set {
            sdt.gxTpr_Roleupduser_z = value;
         }
      }

      [DataMember(Name="RoleDscLocalized_Z", Order=23)]
      public  string gxTpr_Roledsclocalized_z
      {
         get { 
            return sdt.gxTpr_Roledsclocalized_z;
         }
         set {
            sdt.gxTpr_Roledsclocalized_z = value;
         }
      }

      /// <summary>
      /// The _N members are exposed as short and copied without conversion, unlike the text-typed
      /// members above.
      /// </summary>
      [DataMember(Name="RoleExtId_N", Order=24)]
      public  short gxTpr_Roleextid_n
      {
         get { 
            return sdt.gxTpr_Roleextid_n;
         }
         set {
            sdt.gxTpr_Roleextid_n = value;
         }
      }

      /// <summary>
      /// Passed through unchanged in both directions.
      /// </summary>
      [DataMember(Name="RoleSecPolId_N", Order=25)]
      public  short gxTpr_Rolesecpolid_n
      {
         get { 
            return sdt.gxTpr_Rolesecpolid_n;
         }
         set {
            sdt.gxTpr_Rolesecpolid_n = value;
         }
      }

      [DataMember(Name="RoleCreDate_N", Order=26)]
      public  short gxTpr_Rolecredate_n
      {
         get { 
            return sdt.gxTpr_Rolecredate_n;
         }
         set {
            sdt.gxTpr_Rolecredate_n = value;
         }
      }

      [DataMember(Name="RoleCreUser_N", Order=27)]
      public  short gxTpr_Rolecreuser_n
      {
         get { 
            return sdt.gxTpr_Rolecreuser_n;
         }
         set {
            sdt.gxTpr_Rolecreuser_n = value;
         }
      }

      [DataMember(Name="RoleUpdDate_N", Order=28)]
      public  short gxTpr_Roleupddate_n
      {
         get { 
            return sdt.gxTpr_Roleupddate_n;
         }
         set {
            sdt.gxTpr_Roleupddate_n = value;
         }
      }

      /// <summary>
      /// Last member in the contract order; a new member would take Order 30 to stay after it.
      /// </summary>
      [DataMember(Name="RoleUpdUser_N", Order=29)]
      public  short gxTpr_Roleupduser_n
      {
         get { 
            return sdt.gxTpr_Roleupduser_n;
         }
         set {
            sdt.gxTpr_Roleupduser_n = value;
         }
      }

      #endregion

      #region Sdt

      /// <summary>
      /// Typed view over the base class's Sdt slot; the cast in the getter expects that slot to
      /// hold a SdtRole_Gam2, and the setter puts any object given into the base slot.
      /// </summary>
      public  SdtRole_Gam2 sdt
      {
         get { 
            // If the base slot holds another type, this cast throws InvalidCastException; if it is
            // null, null is returned and the member accessors then throw NullReferenceException.
            return (SdtRole_Gam2)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContractSerializer builds the object without running its constructors, so without this
      /// hook the wrapped object would be null when the member setters run during deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only creates a new object when none is present, so an instance built with a
         // SdtRole_Gam2 keeps it and receives the incoming values into it.
         if ( sdt == null )
         {
            sdt = new SdtRole_Gam2() ;
         }
      }
      #endregion
   }
}
