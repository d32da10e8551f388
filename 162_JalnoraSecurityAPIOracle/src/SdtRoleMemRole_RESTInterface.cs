/*
 * Wraps an SdtRoleMemRole record so it can be serialized as a REST data contract in which every
 * field travels as a string. Numeric ids become left-trimmed decimal text and are parsed back with
 * NumberUtil.Val. Datetimes round-trip through DateTimeUtil.TToC2 and CToT2, and some text fields
 * are right-trimmed on read. Each field property reads and writes the wrapped record through the
 * sdt property, which casts the base class's Sdt. A hash member is serialized after the fields and
 * is computed lazily from getHash unless a value was assigned.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.Security.API
{
   /// <summary>
   /// The DataContract name and namespace, together with each DataMember Name and Order below, fix
   /// the element names and sequence on the wire.
   /// </summary>
   [DataContract(Name=@"RoleMemRole", Namespace="jalnora.security")]
   public class SdtRoleMemRole_RESTInterface : GxGenericCollectionItem<SdtRoleMemRole>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRoleMemRole_RESTInterface( ) : base()
      {	
      }

      /// <summary>
      /// The record passed in is kept by the base class as Sdt and is reached through sdt, so
      /// setters write straight into it.
      /// </summary>
      public SdtRoleMemRole_RESTInterface( SdtRoleMemRole psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "RepId", Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Repid
      {
         get {
            // Str pads the number to a width of 9 with no decimals, and LTrim strips the padding,
            // so 42 is sent as "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0));
         }

         set {
            // Val parses with "." as the decimal separator, and the cast to int drops any
            // fraction, so "42.7" stores 42.
            sdt.gxTpr_Repid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "RoleMemRoleParent", Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Rolememroleparent
      {
         get {
            // The long ids use a width of 12 instead of 9, but are trimmed the same way.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolememroleparent), 12, 0));
         }

         set {
            sdt.gxTpr_Rolememroleparent = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "RoleMemRoleChild", Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Rolememrolechild
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolememrolechild), 12, 0));
         }

         set {
            sdt.gxTpr_Rolememrolechild = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "RoleGUIDChild", Order = 3 )]
      [GxSeudo()]
      public  string gxTpr_Roleguidchild
      {
         get {
            // Trailing blanks are removed only on read, so a value set as "Admin  " reads back as
            // "Admin".
            return StringUtil.RTrim( sdt.gxTpr_Roleguidchild);
         }

         set {
            sdt.gxTpr_Roleguidchild = value;
         }

      }

      [DataMember( Name = "RoleExtIdChild", Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Roleextidchild
      {
         get {
            // Unlike the GUID and name fields, this value is passed through untrimmed in both
            // directions.
            return sdt.gxTpr_Roleextidchild;
         }

         set {
            sdt.gxTpr_Roleextidchild = value;
         }

      }

      [DataMember( Name = "RoleNameChild", Order = 5 )]
      [GxSeudo()]
      public  string gxTpr_Rolenamechild
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Rolenamechild);
         }

         set {
            sdt.gxTpr_Rolenamechild = value;
         }

      }

      [DataMember( Name = "RoleSecPolIdChild", Order = 6 )]
      [GxSeudo()]
      public  string gxTpr_Rolesecpolidchild
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Rolesecpolidchild), 9, 0));
         }

         set {
            sdt.gxTpr_Rolesecpolidchild = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "RoleCreDateChild", Order = 7 )]
      [GxSeudo()]
      public  string gxTpr_Rolecredatechild
      {
         get {
            // All four date fields use the same TToC2/CToT2 pair, so text produced by a getter is
            // in the form the setter parses.
            return  DateTimeUtil.TToC2( sdt.gxTpr_Rolecredatechild) ;
         }

         set {
            sdt.gxTpr_Rolecredatechild = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "RoleCreUserChild", Order = 8 )]
      [GxSeudo()]
      public  string gxTpr_Rolecreuserchild
      {
         get {
            return sdt.gxTpr_Rolecreuserchild;
         }

         set {
            sdt.gxTpr_Rolecreuserchild = value;
         }

      }

      [DataMember( Name = "RoleUpdDateChild", Order = 9 )]
      [GxSeudo()]
      public  string gxTpr_Roleupddatechild
      {
         get {
            return  DateTimeUtil.TToC2( sdt.gxTpr_Roleupddatechild) ;
         }

         set {
            sdt.gxTpr_Roleupddatechild = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "RoleUpdUserChild", Order = 10 )]
      [GxSeudo()]
      public  string gxTpr_Roleupduserchild
      {
         get {
            return sdt.gxTpr_Roleupduserchild;
         }

         set {
            sdt.gxTpr_Roleupduserchild = value;
         }

      }

      [DataMember( Name = "RoleMemRoleCreDate", Order = 11 )]
      [GxSeudo()]
      public  string gxTpr_Rolememrolecredate
      {
         get {
            return  DateTimeUtil.TToC2( sdt.gxTpr_Rolememrolecredate) ;
         }

         set {
            sdt.gxTpr_Rolememrolecredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "RoleMemRoleCreUser", Order = 12 )]
      [GxSeudo()]
      public  string gxTpr_Rolememrolecreuser
      {
         get {
            return sdt.gxTpr_Rolememrolecreuser;
         }

         set {
            sdt.gxTpr_Rolememrolecreuser = value;
         }

      }

      [DataMember( Name = "RoleMemRoleUpdDate", Order = 13 )]
      [GxSeudo()]
      public  string gxTpr_Rolememroleupddate
      {
         get {
            return  DateTimeUtil.TToC2( sdt.gxTpr_Rolememroleupddate) ;
         }

         set {
            sdt.gxTpr_Rolememroleupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember( Name = "RoleMemRoleUpdUser", Order = 14 )]
      [GxSeudo()]
      public  string gxTpr_Rolememroleupduser
      {
         get {
            return sdt.gxTpr_Rolememroleupduser;
         }

         set {
            sdt.gxTpr_Rolememroleupduser = value;
         }

      }

      /// <summary>
      /// Narrows the base class's untyped Sdt to the concrete record; the setter stores the value
      /// back into the base.
      /// </summary>
      public SdtRoleMemRole sdt
      {
         get {
            return ( SdtRoleMemRole)Sdt ;
         }

         set {
            Sdt = value;
         }

      }
      /// <summary>
      /// DataContractSerializer does not run constructors, so this hook runs before members are set
      /// and gives the setters a record to write into; without it they would throw on a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleMemRole() ;
         }
      }
      /// <summary>
      /// Order 44 places the hash after every field member, whose orders run from 0 to 14.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 44 )]
      public string Hash
      {
         get {
            // The hash is computed on the first read only and then cached, so later field changes
            // do not alter it.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)getHash();
            }
            return md5Hash ;
         }

         set {
            // An assigned value, such as one arriving during deserialization, replaces the cache
            // and prevents getHash from being called.
            md5Hash = value ;
         }

      }

      private string md5Hash;
   }
}
