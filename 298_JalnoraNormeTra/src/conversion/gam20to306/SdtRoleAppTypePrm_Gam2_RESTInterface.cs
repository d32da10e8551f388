/*
 * Exposes a SdtRoleAppTypePrm_Gam2 record as a data-contract object for JSON transfer, holding the
 * record in the GxGenericCollectionItem base and forwarding every property read and write to it.
 * Integer ids and the Initialized number travel as trimmed numeric strings, and the two date-times
 * go through DateTimeUtil text conversions. Text, boolean and short fields pass through unchanged.
 * A second set of _Z properties repeats the main fields with the same conversions, and _N
 * properties carry short values for the four audit fields. Deserialization depends on checkSdt
 * creating the record before any setter runs.
 */
using System;
using System.Web.SessionState;
using System.Runtime.Serialization;
using GeneXus.Utils;
namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The Name and Order values in the DataMember attributes below fix the JSON member names and
   /// their order, so renaming a C# property does not change the wire format.
   /// </summary>
   [DataContract(Name = @"RoleAppTypePrm_Gam2", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtRoleAppTypePrm_Gam2_RESTInterface : GxGenericCollectionItem<SdtRoleAppTypePrm_Gam2>, IRequiresSessionState
   {
      /// <summary>
      /// Data-contract deserialization creates instances without running constructors, so this
      /// constructor is not what supplies a record during deserialization; checkSdt covers that
      /// case.
      /// </summary>
      public SdtRoleAppTypePrm_Gam2_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing record, so the getters and setters below read and change that same
      /// instance rather than a copy held by this object.
      /// </summary>
      public SdtRoleAppTypePrm_Gam2_RESTInterface( SdtRoleAppTypePrm_Gam2 psdt ) : base(psdt)
      {
      }


      [DataMember( Name = "RepId" , Order = 0 )]
      public String gxTpr_Repid
      {
         get { 
            // Str with width 9 and 0 decimals left-pads the integer to nine characters, and LTrim
            // strips the padding. For example, 42 becomes "       42" and then "42".
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Repid), 9, 0));
         }
         set { 
            // Val parses the text with "." as the decimal separator. The cast to int drops any
            // fraction toward zero, so "42.7" stores 42, and a value outside the int range raises
            // an OverflowException instead of wrapping.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "RoleId" , Order = 1 )]
      public String gxTpr_Roleid
      {
         get { 
            // Uses the same nine-digit, zero-decimal formatting as RepId, so the id is sent as a
            // plain digit string.
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Roleid), 9, 0));
         }
         set { 
            sdt.gxTpr_Roleid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypeId" , Order = 2 )]
      public String gxTpr_Apptypeid
      {
         get { 
            // Uses the same integer-to-trimmed-string conversion as the other ids. Its setter
            // truncates fractions in the same way.
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Apptypeid), 9, 0));
         }
         set { 
            sdt.gxTpr_Apptypeid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmId" , Order = 3 )]
      public String gxTpr_Apptypeprmid
      {
         get { 
            // Uses the same conversion as the other ids. Keep all four in step if the width
            // changes, because nine digits covers the int range only up to 999,999,999.
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Apptypeprmid), 9, 0));
         }
         set { 
            sdt.gxTpr_Apptypeprmid = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmName" , Order = 4 )]
      public String gxTpr_Apptypeprmname
      {
         get { 
            // Text fields are passed through as they are, with no trimming or null replacement, so
            // JSON null or empty values reach the record unchanged.
            return sdt.gxTpr_Apptypeprmname ;
         }
         set { 
            sdt.gxTpr_Apptypeprmname = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmType" , Order = 5 )]
      public String gxTpr_Roleapptypeprmtype
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmtype ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmtype = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmInh" , Order = 6 )]
      public bool gxTpr_Roleapptypeprminh
      {
         get { 
            // Booleans keep their native JSON type and are not converted to text like the numeric
            // fields.
            return sdt.gxTpr_Roleapptypeprminh ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprminh = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmAllItems" , Order = 7 )]
      public bool gxTpr_Roleapptypeprmallitems
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmallitems ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmallitems = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmCreDate" , Order = 8 )]
      public String gxTpr_Roleapptypeprmcredate
      {
         get { 
            // The getter renders the stored date-time as text with TToC2, and the setter parses
            // incoming text back with CToT2. Both directions must use the matching pair of
            // functions so values round-trip.
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmcredate) ;
         }
         set {
            sdt.gxTpr_Roleapptypeprmcredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppTypePrmCreUser" , Order = 9 )]
      public String gxTpr_Roleapptypeprmcreuser
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmcreuser ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmcreuser = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdDate" , Order = 10 )]
      public String gxTpr_Roleapptypeprmupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmupddate) ;
         }
         set {
            sdt.gxTpr_Roleapptypeprmupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdUser" , Order = 11 )]
      public String gxTpr_Roleapptypeprmupduser
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmupduser ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmupduser = value;
         }
      }

      [DataMember( Name = "Mode" , Order = 12 )]
      public String gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode ;
         }
         set { 
            sdt.gxTpr_Mode = value;
         }
      }

      [DataMember( Name = "Initialized" , Order = 13 )]
      public String gxTpr_Initialized
      {
         get { 
            // Initialized is a decimal formatted with width 10 and 5 decimals, so 1 becomes
            // "1.00000" after trimming.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
         }
         set { 
            // The setter stores the parsed value without an int cast, so fractional input is kept
            // here, unlike for the id setters.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "RepId_Z" , Order = 14 )]
      public String gxTpr_Repid_z
      {
         get { 
            // The _Z id properties repeat the conversion of their main counterparts, including the
            // truncating int cast in the setter.
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Repid_z), 9, 0));
         }
         set { 
            sdt.gxTpr_Repid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "RoleId_Z" , Order = 15 )]
      public String gxTpr_Roleid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Roleid_z), 9, 0));
         }
         set { 
            sdt.gxTpr_Roleid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypeId_Z" , Order = 16 )]
      public String gxTpr_Apptypeid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Apptypeid_z), 9, 0));
         }
         set { 
            sdt.gxTpr_Apptypeid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmId_Z" , Order = 17 )]
      public String gxTpr_Apptypeprmid_z
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( (Decimal)(sdt.gxTpr_Apptypeprmid_z), 9, 0));
         }
         set { 
            sdt.gxTpr_Apptypeprmid_z = (int)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "AppTypePrmName_Z" , Order = 18 )]
      public String gxTpr_Apptypeprmname_z
      {
         get { 
            return sdt.gxTpr_Apptypeprmname_z ;
         }
         set { 
            sdt.gxTpr_Apptypeprmname_z = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmType_Z" , Order = 19 )]
      public String gxTpr_Roleapptypeprmtype_z
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmtype_z ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmtype_z = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmInh_Z" , Order = 20 )]
      public bool gxTpr_Roleapptypeprminh_z
      {
         get { 
            return sdt.gxTpr_Roleapptypeprminh_z ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprminh_z = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmAllItems_Z" , Order = 21 )]
      public bool gxTpr_Roleapptypeprmallitems_z
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmallitems_z ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmallitems_z = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmCreDate_Z" , Order = 22 )]
      public String gxTpr_Roleapptypeprmcredate_z
      {
         get { 
            // Uses the same TToC2/CToT2 pairing as RoleAppTypePrmCreDate, applied to the _Z copy.
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmcredate_z) ;
         }
         set {
            sdt.gxTpr_Roleapptypeprmcredate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppTypePrmCreUser_Z" , Order = 23 )]
      public String gxTpr_Roleapptypeprmcreuser_z
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmcreuser_z ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmcreuser_z = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdDate_Z" , Order = 24 )]
      public String gxTpr_Roleapptypeprmupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleapptypeprmupddate_z) ;
         }
         set {
            sdt.gxTpr_Roleapptypeprmupddate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdUser_Z" , Order = 25 )]
      public String gxTpr_Roleapptypeprmupduser_z
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmupduser_z ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmupduser_z = value;
         }
      }

      /// <summary>
      /// The _N properties are short values exposed as JSON numbers with no conversion. They exist
      /// only for the creation and update date and user fields.
      /// </summary>
      [DataMember( Name = "RoleAppTypePrmCreDate_N" , Order = 26 )]
      public short gxTpr_Roleapptypeprmcredate_n
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmcredate_n ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmcredate_n = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmCreUser_N" , Order = 27 )]
      public short gxTpr_Roleapptypeprmcreuser_n
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmcreuser_n ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmcreuser_n = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdDate_N" , Order = 28 )]
      public short gxTpr_Roleapptypeprmupddate_n
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmupddate_n ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmupddate_n = value;
         }
      }

      [DataMember( Name = "RoleAppTypePrmUpdUser_N" , Order = 29 )]
      public short gxTpr_Roleapptypeprmupduser_n
      {
         get { 
            return sdt.gxTpr_Roleapptypeprmupduser_n ;
         }
         set { 
            sdt.gxTpr_Roleapptypeprmupduser_n = value;
         }
      }

      /// <summary>
      /// Gives a typed view of the base class's Sdt. The getter casts to SdtRoleAppTypePrm_Gam2,
      /// and the setter writes back to the base, so both always refer to the same record.
      /// </summary>
      public SdtRoleAppTypePrm_Gam2 sdt
      {
         get { 
            return (SdtRoleAppTypePrm_Gam2)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// OnDeserializing runs before any member is assigned from the incoming data. Without this
      /// step, the first setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // A new record is created only when none is present, so an instance already attached is
         // kept and filled in instead.
         if ( sdt == null )
         {
            sdt = new SdtRoleAppTypePrm_Gam2() ;
         }
      }
   }
}
