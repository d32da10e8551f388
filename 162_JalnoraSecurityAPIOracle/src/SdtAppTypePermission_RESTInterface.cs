/*
 * Exposes an application-type permission record as a REST data contract by wrapping an
 * SdtAppTypePermission held by the generic collection item base. Each property reads from and
 * writes straight through to the wrapped object. Numeric identifiers become left-trimmed integer
 * strings and are parsed back. Text fields are right-trimmed and timestamps are converted to and
 * from strings. The wrapped object is created before deserialization assigns any property, and a
 * hash string is computed on first read and then cached.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.WebControls;
namespace Jalnora.Security.API
{
   [DataContract(Name = @"AppTypePermission", Namespace = "jalnora.security")]
   public class SdtAppTypePermission_RESTInterface : GxGenericCollectionItem<SdtAppTypePermission>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAppTypePermission_RESTInterface(  ) : base()
      {
      }

      public SdtAppTypePermission_RESTInterface( SdtAppTypePermission psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [DataMember(Name="RepId", Order=0)]
      [GxSeudo()]
      public string gxTpr_Repid
      {
         get {
            // Str formats the value with width 9 and no decimals, padding on the left; LTrim
            // strips that padding, so 42 is sent as "42" rather than "       42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Repid), 9, 0)) ;
         }

         set {
            // Val parses the text using "." as the decimal separator, and the cast to Int32 drops
            // any fraction, so "7.9" is stored as 7.
            sdt.gxTpr_Repid = (Int32)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="AppTypeId", Order=1 )]
      [GxSeudo()]
      public string gxTpr_Apptypeid
      {
         get {
            // Width 12 leaves room for the long identifiers; LTrim removes the left padding as for
            // RepId.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeid), 12, 0)) ;
         }

         set {
            // Same parsing as RepId, but the result is cast to long, so values beyond the Int32
            // range are kept.
            sdt.gxTpr_Apptypeid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="AppTypePrmGUID", Order=2 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmguid
      {
         get {
            // RTrim removes trailing blanks that a fixed-length character value may carry before
            // it is sent.
            return StringUtil.RTrim( sdt.gxTpr_Apptypeprmguid) ;
         }

         set {
            sdt.gxTpr_Apptypeprmguid = (string)(value);
         }

      }

      [DataMember(Name="AppTypeResId", Order=3 )]
      [GxSeudo()]
      public string gxTpr_Apptyperesid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptyperesid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Apptyperesid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="AppTypeResName", Order=4 )]
      [GxSeudo()]
      public string gxTpr_Apptyperesname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apptyperesname) ;
         }

         set {
            sdt.gxTpr_Apptyperesname = (string)(value);
         }

      }

      [DataMember(Name="AppTypeActId", Order=5 )]
      [GxSeudo()]
      public string gxTpr_Apptypeactid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeactid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Apptypeactid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="AppTypeActName", Order=6 )]
      [GxSeudo()]
      public string gxTpr_Apptypeactname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apptypeactname) ;
         }

         set {
            sdt.gxTpr_Apptypeactname = (string)(value);
         }

      }

      [DataMember(Name="AppTypePrmId", Order=7 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmid
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Apptypeprmid), 12, 0)) ;
         }

         set {
            sdt.gxTpr_Apptypeprmid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name="AppTypePrmName", Order=8 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Apptypeprmname) ;
         }

         set {
            sdt.gxTpr_Apptypeprmname = (string)(value);
         }

      }

      [DataMember(Name="AppTypePrmIsParent", Order=9 )]
      [GxSeudo()]
      public bool gxTpr_Apptypeprmisparent
      {
         get {
            return sdt.gxTpr_Apptypeprmisparent ;
         }

         set {
            sdt.gxTpr_Apptypeprmisparent = value;
         }

      }

      [DataMember(Name="AppTypePrmCreDate", Order=10 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmcredate
      {
         get {
            // TToC2 turns the stored timestamp into its string form for the payload, and CToT2 in
            // the setter parses that form back.
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmcredate) ;
         }

         set {
            sdt.gxTpr_Apptypeprmcredate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name="AppTypePrmCreUser", Order=11 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmcreuser
      {
         get {
            // Unlike the name and GUID fields, the user fields are passed through without
            // trimming.
            return sdt.gxTpr_Apptypeprmcreuser ;
         }

         set {
            sdt.gxTpr_Apptypeprmcreuser = (string)(value);
         }

      }

      [DataMember(Name="AppTypePrmUpdDate", Order=12 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmupddate
      {
         get {
            return DateTimeUtil.TToC2( sdt.gxTpr_Apptypeprmupddate) ;
         }

         set {
            sdt.gxTpr_Apptypeprmupddate = DateTimeUtil.CToT2( value);
         }

      }

      [DataMember(Name="AppTypePrmUpdUser", Order=13 )]
      [GxSeudo()]
      public string gxTpr_Apptypeprmupduser
      {
         get {
            return sdt.gxTpr_Apptypeprmupduser ;
         }

         set {
            sdt.gxTpr_Apptypeprmupduser = (string)(value);
         }

      }

      /// <summary>
      /// Typed view over the base class's Sdt, so every property above reaches the same wrapped
      /// instance.
      /// </summary>
      public SdtAppTypePermission sdt
      {
         get {
            return (SdtAppTypePermission)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer does not run constructors, so without this hook sdt would be
      /// null and the first property setter would fail.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAppTypePermission() ;
         }
      }
      #endregion

      #region Hash

      /// <summary>
      /// Order 34 places the hash after every data field in the serialized output.
      /// </summary>
      [DataMember(Name = "gx_md5_hash", Order = 34)]
      public string Hash
      {
         get {
            // The hash is computed only while the cache is null; after that the same string is
            // returned until the setter replaces it.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash  = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            // A deserialized hash value is stored as is and is returned in place of a computed
            // one.
            md5Hash = value ;
         }

      }

      private string md5Hash ;
      #endregion
   }
}
