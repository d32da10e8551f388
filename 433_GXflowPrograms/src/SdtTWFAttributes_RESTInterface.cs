/*
 * Exposes a wrapped SdtTWFAttributes as a data contract for REST exchange. Each serialized
 * property reads from and writes to the wrapped object held by the base collection item, so the
 * wrapper keeps no copy of the attribute values. Numeric members are nullable on the wire, and
 * string members are right-trimmed on output. Before deserialization fills the properties, a
 * wrapped object is created if none exists. A hash is computed lazily the first time it is read.
 */
using System;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Web.SessionState;

namespace GXflow.Programs
{
   [DataContract(Name=@"TWFAttributes", Namespace="GXflow")]
   public class SdtTWFAttributes_RESTInterface : GxGenericCollectionItem<SdtTWFAttributes>,System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Cached hash text; stays null until the Hash getter computes it or the setter assigns it.
      /// </summary>
      string md5Hash;
      public SdtTWFAttributes_RESTInterface()
      {
      }

      public SdtTWFAttributes_RESTInterface( SdtTWFAttributes psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "WFPrcId" , Order = 0 )]
      [GxSeudo()]
      public Nullable<int> gxTpr_Wfprcid
      {
         get {
            return sdt.gxTpr_Wfprcid ;
         }

         set {
            // A null incoming value is stored as 0, so after a round trip a missing WFPrcId cannot
            // be told apart from an explicit 0.
            sdt.gxTpr_Wfprcid = (int)(value.HasValue ? value.Value : 0);
         }
      }


      [DataMember( Name = "WFAttId" , Order = 1 )]
      [GxSeudo()]
      public String gxTpr_Wfattid
      {
         get {
            // Trailing spaces are trimmed only when reading; the setter stores the incoming string
            // unchanged.
            return StringUtil.RTrim( sdt.gxTpr_Wfattid) ;
         }

         set {
            sdt.gxTpr_Wfattid = (string)(value);
         }
      }


      [DataMember( Name = "WFAttDType" , Order = 2 )]
      [GxSeudo()]
      public String gxTpr_Wfattdtype
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfattdtype) ;
         }

         set {
            sdt.gxTpr_Wfattdtype = (string)(value);
         }
      }


      [DataMember( Name = "WFAttLen" , Order = 3 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfattlen
      {
         get {
            return sdt.gxTpr_Wfattlen ;
         }

         set {
            // Same null-to-zero rule as WFPrcId, applied to the short length field.
            sdt.gxTpr_Wfattlen = (short)(value.HasValue ? value.Value : 0);
         }
      }


      [DataMember( Name = "WFAttDim" , Order = 4 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfattdim
      {
         get {
            return sdt.gxTpr_Wfattdim ;
         }

         set {
            sdt.gxTpr_Wfattdim = (short)(value.HasValue ? value.Value : 0);
         }
      }


      [DataMember( Name = "WFAttCnst" , Order = 5 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfattcnst
      {
         get {
            return sdt.gxTpr_Wfattcnst ;
         }

         set {
            sdt.gxTpr_Wfattcnst = (short)(value.HasValue ? value.Value : 0);
         }
      }


      [DataMember( Name = "WFAttCnstVal" , Order = 6 )]
      [GxSeudo()]
      public String gxTpr_Wfattcnstval
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Wfattcnstval) ;
         }

         set {
            sdt.gxTpr_Wfattcnstval = (string)(value);
         }
      }


      [DataMember( Name = "WFAttScope" , Order = 7 )]
      [GxSeudo()]
      public Nullable<short> gxTpr_Wfattscope
      {
         get {
            return sdt.gxTpr_Wfattscope ;
         }

         set {
            sdt.gxTpr_Wfattscope = (short)(value.HasValue ? value.Value : 0);
         }
      }


      public SdtTWFAttributes sdt
      {
         get { 
            // Casts the base item's untyped Sdt; every property accessor above dereferences this
            // without a null check.
            return (SdtTWFAttributes)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before members are deserialized, because the data contract serializer does not call
      /// the constructor; without it the property setters would dereference a null wrapped object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTWFAttributes() ;
         }
      }

      [DataMember( Name = "gx_md5_hash", Order = 19 )]
      public string Hash
      {
         get {
            // When no hash is cached yet, getHash computes it; later reads return the cached value
            // even if properties change afterwards.
            if (StringUtil.StrCmp(md5Hash, null) == 0)
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash ;
         }

         set {
            md5Hash = value ;
         }

      }

   }
}
