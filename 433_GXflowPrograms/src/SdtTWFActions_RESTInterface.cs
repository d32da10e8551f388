/*
 * Wraps an SdtTWFActions object so it can be serialized as the data contract TWFActions, with each
 * property reading from and writing to the wrapped object. Getters adjust values on the way out:
 * most strings are right-trimmed, short fields come out as nullable shorts, the icon id is sent as
 * text and the blob as a relative path. Setters convert the values back. During deserialization, a
 * wrapped object is created first, and the property setters then fill it in. The hash member is
 * computed on its first read unless a value has already been assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Application;
namespace GXflow.Programs
{
   [DataContract(Name = @"TWFActions", Namespace = "GXflow")]
   public class SdtTWFActions_RESTInterface : GxGenericCollectionItem<SdtTWFActions>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTWFActions_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing object, so later property sets change that object directly.
      /// </summary>
      public SdtTWFActions_RESTInterface( SdtTWFActions psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "WFActId" , Order = 0 )]
      [GxSeudo()]
      public  string gxTpr_Wfactid
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfactid) ;
         }

         set {
            sdt.gxTpr_Wfactid = value;
         }

      }

      [DataMember( Name = "WFActName" , Order = 1 )]
      [GxSeudo()]
      public  string gxTpr_Wfactname
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfactname) ;
         }

         set {
            sdt.gxTpr_Wfactname = value;
         }

      }

      [DataMember( Name = "WFActDsc" , Order = 2 )]
      [GxSeudo()]
      public  string gxTpr_Wfactdsc
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfactdsc) ;
         }

         set {
            sdt.gxTpr_Wfactdsc = value;
         }

      }

      [DataMember( Name = "WFActAccLvl" , Order = 3 )]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Wfactacclvl
      {
         get {
            // The stored value is a plain short, so this getter never returns null.
            return (short)(sdt.gxTpr_Wfactacclvl) ;
         }

         set {
            // A null from the client is stored as 0, so after the set an absent value and zero can
            // no longer be told apart.
            sdt.gxTpr_Wfactacclvl = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "WFActObj" , Order = 4 )]
      [GxSeudo()]
      public  string gxTpr_Wfactobj
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfactobj) ;
         }

         set {
            sdt.gxTpr_Wfactobj = value;
         }

      }

      [DataMember( Name = "WFActBch" , Order = 5 )]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Wfactbch
      {
         get {
            return (short)(sdt.gxTpr_Wfactbch) ;
         }

         set {
            sdt.gxTpr_Wfactbch = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "WFActAplSel" , Order = 6 )]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Wfactaplsel
      {
         get {
            return (short)(sdt.gxTpr_Wfactaplsel) ;
         }

         set {
            sdt.gxTpr_Wfactaplsel = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "WFActMulSel" , Order = 7 )]
      [GxSeudo()]
      public  Nullable<short> gxTpr_Wfactmulsel
      {
         get {
            return (short)(sdt.gxTpr_Wfactmulsel) ;
         }

         set {
            sdt.gxTpr_Wfactmulsel = (short)(value.GetValueOrDefault());
         }

      }

      [DataMember( Name = "WFActIconId" , Order = 8 )]
      [GxSeudo()]
      public  string gxTpr_Wfacticonid
      {
         get {
            // Formats the long with width 10 and no decimals, then strips the left padding, so 42
            // becomes "42".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Wfacticonid), 10, 0)) ;
         }

         set {
            // Parses the text using "." as the decimal separator and casts the result to long.
            sdt.gxTpr_Wfacticonid = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "WFActIconUrl" , Order = 9 )]
      [GxSeudo()]
      public  string gxTpr_Wfacticonurl
      {
         get {
            // Unlike the other string members, the URL is returned without trimming.
            return sdt.gxTpr_Wfacticonurl ;
         }

         set {
            sdt.gxTpr_Wfacticonurl = value;
         }

      }

      [DataMember( Name = "WFActIconBlob" , Order = 10 )]
      [GxUpload()]
      public  string gxTpr_Wfacticonblob
      {
         get {
            // Exposes a relative path instead of the stored path.
            return PathUtil.RelativePath( sdt.gxTpr_Wfacticonblob) ;
         }

         set {
            sdt.gxTpr_Wfacticonblob = value;
         }

      }

      /// <summary>
      /// Typed view over the base class's Sdt storage, which every property uses.
      /// </summary>
      public SdtTWFActions sdt
      {
         get {
            return (SdtTWFActions)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data contract deserialization skips constructors, so without this step the setters
         // would dereference a null sdt.
         if ( sdt == null )
         {
            sdt = new SdtTWFActions() ;
         }
      }

      /// <summary>
      /// Order 27 puts the hash after all the data members.
      /// </summary>
      [DataMember( Name = "gx_md5_hash", Order = 27)]
      public string Hash
      {
         get {
            // Computes the hash and caches it only while none is stored, so a value set by the
            // client is returned unchanged.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value;
         }

      }

      private string md5Hash ;
   }
}
