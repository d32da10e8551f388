/*
 * Wraps a SdtUserRepositoryFilterSDT so that it can be read and written as data-contract JSON,
 * with each field exposed as a member in a fixed order. Numeric ids travel as strings. Getters
 * format them with StringUtil.Str and strip the leading padding, and setters parse them with
 * NumberUtil.Val and cast the result back to the field type. Text values are right-trimmed on the
 * way out and stored as given on the way in. Start and Limit are nullable on the wire and stored
 * as plain ints. Every member reads and writes the wrapped object held in the base class's Sdt.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Programs;
using GeneXus.Application;
using System.Runtime.Remoting;
using GeneXus.Utils;

namespace Jalnora.Security.API
{
   [DataContract(Name = @"UserRepositoryFilterSDT", Namespace = "jalnora.security")]
   public class SdtUserRepositoryFilterSDT_RESTInterface : GxGenericCollectionItem<SdtUserRepositoryFilterSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtUserRepositoryFilterSDT_RESTInterface( ) : base()
      {
      }

      public SdtUserRepositoryFilterSDT_RESTInterface( SdtUserRepositoryFilterSDT psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"RepositoryId", Order = 0)]
      public  string gxTpr_Repositoryid
      {
         get {
            // Str with length 9 and 0 decimals left-pads the number to nine characters, and LTrim
            // removes that padding, so 42 becomes "42" rather than "       42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repositoryid), 9, 0));
         }

         set {
            // NumberUtil.Val parses with "." as the decimal separator, and the result is then cast
            // to int.
            sdt.gxTpr_Repositoryid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"RepositoryGUID", Order = 1)]
      public  string gxTpr_Repositoryguid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositoryguid);
         }

         set {
            sdt.gxTpr_Repositoryguid = (string)(value);
         }

      }

      [DataMember(Name = @"RepositoryName", Order = 2)]
      public  string gxTpr_Repositoryname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositoryname);
         }

         set {
            sdt.gxTpr_Repositoryname = (string)(value);
         }

      }

      [DataMember(Name = @"RepositoryDescription", Order = 3)]
      public  string gxTpr_Repositorydescription
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Repositorydescription);
         }

         set {
            sdt.gxTpr_Repositorydescription = (string)(value);
         }

      }

      [DataMember(Name = @"SecurityPolicyId", Order = 4)]
      public  string gxTpr_Securitypolicyid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Securitypolicyid), 9, 0));
         }

         set {
            sdt.gxTpr_Securitypolicyid = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"RoleId", Order = 5)]
      public  string gxTpr_Roleid
      {
         get {
            // RoleId is a long, so it is formatted at width 12 instead of the width 9 used for the
            // int ids.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Roleid), 12, 0));
         }

         set {
            sdt.gxTpr_Roleid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"LoadProperties", Order = 6)]
      public    bool  gxTpr_Loadproperties
      {
         get {
            return sdt.gxTpr_Loadproperties;
         }

         set {
            sdt.gxTpr_Loadproperties = value;
         }

      }

      [DataMember(Name = @"Start", Order = 7)]
      public  Nullable<int>  gxTpr_Start
      {
         get {
            return (int?)sdt.gxTpr_Start;
         }

         set {
            // A null value is stored as 0, so after a null is written the getter returns 0, not
            // null; Limit below does the same.
            sdt.gxTpr_Start = (int)(value.HasValue ? value.Value : 0);
         }

      }

      [DataMember(Name = @"Limit", Order = 8)]
      public  Nullable<int>  gxTpr_Limit
      {
         get {
            return (int?)sdt.gxTpr_Limit;
         }

         set {
            sdt.gxTpr_Limit = (int)(value.HasValue ? value.Value : 0);
         }

      }

      #endregion

      #region Sdt
      /// <summary>
      /// Typed view of the base class's Sdt; every property above goes through it, so it must be
      /// non-null before any of them is used.
      /// </summary>
      public SdtUserRepositoryFilterSDT sdt
      {
         get {
            return (SdtUserRepositoryFilterSDT)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the data-contract serializer assigns members, so the property setters have an
      /// object to write into when no Sdt was set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtUserRepositoryFilterSDT() ;
         }
      }
      #endregion
   }
}
