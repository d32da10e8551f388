/*
 * Exposes the fields of a wrapped SdtRoles_Gam3 as data-contract members so the record can be read
 * and written as JSON through a REST interface. Each property forwards its getter and setter
 * straight to the wrapped object held by the base GxGenericCollectionItem, so the wrapper itself
 * stores no field values. The date members are turned into strings with DateTimeUtil and back, and
 * Initialized is formatted as text and parsed back. The short _N members pass through as numbers.
 * Before deserialization fills any member, a hook makes sure a wrapped object exists for the
 * setters to write into.
 */
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Application;
using System.Web.SessionState;
using System.Runtime.Serialization;

namespace Jalnora.NormeTra.conversion.gam20to306
{
   /// <summary>
   /// The contract name Roles_Gam3 is what serializers see instead of the class name, and the
   /// namespace qualifies it. IRequiresSessionState is the ASP.NET marker interface that gives a
   /// handler read and write access to session state.
   /// </summary>
   [DataContract(Name = @"Roles_Gam3", Namespace = "Jalnora.NormeTra")]
   [GxUnWrappedJson()]
   public class SdtRoles_Gam3_RESTInterface : GxGenericCollectionItem<SdtRoles_Gam3>, IRequiresSessionState
   {
      /// <summary>
      /// Leaves the wrapped object to the base constructor; a DataContract serializer does not run
      /// constructors at all, which is why checkSdt exists.
      /// </summary>
      public SdtRoles_Gam3_RESTInterface(): base()
      {
      }

      /// <summary>
      /// Wraps an existing SdtRoles_Gam3 so its current values can be serialized out or overwritten
      /// by incoming JSON.
      /// </summary>
      public SdtRoles_Gam3_RESTInterface(SdtRoles_Gam3 psdt) : base(psdt)
      {
      }

      #region Json

      /// <summary>
      /// Name sets the JSON key and Order fixes its position; the orders run 0 to 31 without gaps
      /// across all members, including those after the Json region.
      /// </summary>
      [DataMember(Name=@"RepId", Order=0)]
      public  string gxTpr_Repid
      {
         get { 
            return sdt.gxTpr_Repid;
         }

         set { 
            sdt.gxTpr_Repid = value;
         }
      }

      [DataMember(Name=@"RoleId", Order=1)]
      public  string gxTpr_Roleid
      {
         get { 
            return sdt.gxTpr_Roleid;
         }

         set { 
            sdt.gxTpr_Roleid = value;
         }
      }

      [DataMember(Name=@"RoleGUID", Order=2)]
      public  string gxTpr_Roleguid
      {
         get { 
            return sdt.gxTpr_Roleguid;
         }

         set { 
            sdt.gxTpr_Roleguid = value;
         }
      }

      [DataMember(Name=@"RoleExtId", Order=3)]
      public  string gxTpr_Roleextid
      {
         get { 
            return sdt.gxTpr_Roleextid;
         }

         set { 
            sdt.gxTpr_Roleextid = value;
         }
      }

      [DataMember(Name=@"RoleName", Order=4)]
      public  string gxTpr_Rolename
      {
         get { 
            return sdt.gxTpr_Rolename;
         }

         set { 
            sdt.gxTpr_Rolename = value;
         }
      }

      [DataMember(Name=@"RoleDsc", Order=5)]
      public  string gxTpr_Roledsc
      {
         get { 
            return sdt.gxTpr_Roledsc;
         }

         set { 
            sdt.gxTpr_Roledsc = value;
         }
      }

      [DataMember(Name=@"RoleSecPolId", Order=6)]
      public  string gxTpr_Rolesecpolid
      {
         get { 
            return sdt.gxTpr_Rolesecpolid;
         }

         set { 
            sdt.gxTpr_Rolesecpolid = value;
         }
      }

      [DataMember(Name=@"RoleCreDate", Order=7)]
      public  string gxTpr_Rolecredate
      {
         get { 
            // TToC2 renders the wrapped date-time as a string, so JSON carries text rather than a
            // serializer-specific date form.
            return DateTimeUtil.TToC2( sdt.gxTpr_Rolecredate);
         }

         set { 
            // CToT2 parses the incoming text back into a date-time before storing it; the format
            // it accepts is whatever TToC2 produces.
            sdt.gxTpr_Rolecredate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name=@"RoleCreUser", Order=8)]
      public  string gxTpr_Rolecreuser
      {
         get { 
            return sdt.gxTpr_Rolecreuser;
         }

         set { 
            sdt.gxTpr_Rolecreuser = value;
         }
      }

      [DataMember(Name=@"RoleUpdDate", Order=9)]
      public  string gxTpr_Roleupddate
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleupddate);
         }

         set { 
            sdt.gxTpr_Roleupddate = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name=@"RoleUpdUser", Order=10)]
      public  string gxTpr_Roleupduser
      {
         get { 
            return sdt.gxTpr_Roleupduser;
         }

         set { 
            sdt.gxTpr_Roleupduser = value;
         }
      }
      #endregion

      /// <summary>
      /// Mode and Initialized sit outside the Json region yet still carry DataMember, so they are
      /// serialized like the fields above.
      /// </summary>
      [DataMember(Name=@"Mode", Order=11)]
      public  string gxTpr_Mode
      {
         get { 
            return sdt.gxTpr_Mode;
         }

         set { 
            sdt.gxTpr_Mode = value;
         }
      }

      [DataMember(Name=@"Initialized", Order=12)]
      public  string gxTpr_Initialized
      {
         get { 
            // Str formats the number in a width of 10 with 5 decimals, padding on the left, and
            // LTrim strips that padding; for example 1 becomes "   1.00000" and then "1.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Initialized, 10, 5));
         }

         set { 
            // Val parses with "." as the decimal separator, so the "1.00000" produced by the
            // getter reads back as 1 regardless of the server's culture.
            sdt.gxTpr_Initialized = NumberUtil.Val( value, ".");
         }
      }

      [DataMember(Name=@"RepId_Z", Order=13)]
      public  string gxTpr_Repid_z
      {
         get { 
            return sdt.gxTpr_Repid_z;
         }

         set { 
            sdt.gxTpr_Repid_z = value;
         }
      }

      [DataMember(Name=@"RoleId_Z", Order=14)]
      public  string gxTpr_Roleid_z
      {
         get { 
            return sdt.gxTpr_Roleid_z;
         }

         set { 
            sdt.gxTpr_Roleid_z = value;
         }
      }

      [DataMember(Name=@"RoleGUID_Z", Order=15)]
      public  string gxTpr_Roleguid_z
      {
         get { 
            return sdt.gxTpr_Roleguid_z;
         }

         set { 
            sdt.gxTpr_Roleguid_z = value;
         }
      }

      [DataMember(Name=@"RoleExtId_Z", Order=16)]
      public  string gxTpr_Roleextid_z
      {
         get { 
            return sdt.gxTpr_Roleextid_z;
         }

         set { 
            sdt.gxTpr_Roleextid_z = value;
         }
      }

      [DataMember(Name=@"RoleName_Z", Order=17)]
      public  string gxTpr_Rolename_z
      {
         get { 
            return sdt.gxTpr_Rolename_z;
         }

         set { 
            sdt.gxTpr_Rolename_z = value;
         }
      }

      [DataMember(Name=@"RoleDsc_Z", Order=18)]
      public  string gxTpr_Roledsc_z
      {
         get { 
            return sdt.gxTpr_Roledsc_z;
         }

         set { 
            sdt.gxTpr_Roledsc_z = value;
         }
      }

      [DataMember(Name=@"RoleSecPolId_Z", Order=19)]
      public  string gxTpr_Rolesecpolid_z
      {
         get { 
            return sdt.gxTpr_Rolesecpolid_z;
         }

         set { 
            sdt.gxTpr_Rolesecpolid_z = value;
         }
      }

      [DataMember(Name=@"RoleCreDate_Z", Order=20)]
      public  string gxTpr_Rolecredate_z
      {
         get { 
            // Same string conversion as RoleCreDate, applied to the _Z copy so both values use one
            // text form.
            return DateTimeUtil.TToC2( sdt.gxTpr_Rolecredate_z);
         }

         set { 
            sdt.gxTpr_Rolecredate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name=@"RoleCreUser_Z", Order=21)]
      public  string gxTpr_Rolecreuser_z
      {
         get { 
            return sdt.gxTpr_Rolecreuser_z;
         }

         set { 
            sdt.gxTpr_Rolecreuser_z = value;
         }
      }

      [DataMember(Name=@"RoleUpdDate_Z", Order=22)]
      public  string gxTpr_Roleupddate_z
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Roleupddate_z);
         }

         set { 
            sdt.gxTpr_Roleupddate_z = DateTimeUtil.CToT2( value);
         }
      }

      [DataMember(Name=@"RoleUpdUser_Z", Order=23)]
      public  string gxTpr_Roleupduser_z
      {
         get { 
            return sdt.gxTpr_Roleupduser_z;
         }

         set { 
            sdt.gxTpr_Roleupduser_z = value;
         }
      }

      [DataMember(Name=@"RoleExtId_N", Order=24)]
      public  short gxTpr_Roleextid_n
      {
         get { 
            return sdt.gxTpr_Roleextid_n;
         }

         set { 
            sdt.gxTpr_Roleextid_n = value;
         }
      }

      [DataMember(Name=@"RoleName_N", Order=25)]
      public  short gxTpr_Rolename_n
      {
         get { 
            return sdt.gxTpr_Rolename_n;
         }

         set { 
            sdt.gxTpr_Rolename_n = value;
         }
      }

      [DataMember(Name=@"RoleDsc_N", Order=26)]
      public  short gxTpr_Roledsc_n
      {
         get { 
            return sdt.gxTpr_Roledsc_n;
         }

         set { 
            sdt.gxTpr_Roledsc_n = value;
         }
      }

      [DataMember(Name=@"RoleSecPolId_N", Order=27)]
      public  short gxTpr_Rolesecpolid_n
      {
         get { 
            return sdt.gxTpr_Rolesecpolid_n;
         }

         set { 
            sdt.gxTpr_Rolesecpolid_n = value;
         }
      }

      [DataMember(Name=@"RoleCreDate_N", Order=28)]
      public  short gxTpr_Rolecredate_n
      {
         get { 
            return sdt.gxTpr_Rolecredate_n;
         }

         set { 
            sdt.gxTpr_Rolecredate_n = value;
         }
      }

      [DataMember(Name=@"RoleCreUser_N", Order=29)]
      public  short gxTpr_Rolecreuser_n
      {
         get { 
            return sdt.gxTpr_Rolecreuser_n;
         }

         set { 
            sdt.gxTpr_Rolecreuser_n = value;
         }
      }

      [DataMember(Name=@"RoleUpdDate_N", Order=30)]
      public  short gxTpr_Roleupddate_n
      {
         get { 
            return sdt.gxTpr_Roleupddate_n;
         }

         set { 
            sdt.gxTpr_Roleupddate_n = value;
         }
      }

      [DataMember(Name=@"RoleUpdUser_N", Order=31)]
      public  short gxTpr_Roleupduser_n
      {
         get { 
            return sdt.gxTpr_Roleupduser_n;
         }

         set { 
            sdt.gxTpr_Roleupduser_n = value;
         }
      }

      /// <summary>
      /// Typed view over the base-class Sdt; every property above reads and writes through this, so
      /// the cast fails if Sdt holds a different type, while a null Sdt simply yields null.
      /// </summary>
      public SdtRoles_Gam3 sdt
      {
         get { 
            // Casting null gives null without an exception, which lets checkSdt test for a missing
            // object.
            return (SdtRoles_Gam3)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// The serializer calls this before assigning any member; without it the first setter would
      /// dereference a null sdt and throw NullReferenceException, since no constructor has run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Only creates a fresh object when none is present, so an object that already wraps data
         // keeps it and incoming values overwrite its fields one by one.
         if ( sdt == null )
         {
            sdt = new SdtRoles_Gam3() ;
         }
      }
   }
}
