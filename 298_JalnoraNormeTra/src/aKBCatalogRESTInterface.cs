/*
 * Exposes an SdtKBCatalog over REST as a data contract named KBCatalog by wrapping it and
 * forwarding each property to the wrapped object. SdtKBCatalog_RESTInterface carries the full set
 * of catalog fields plus a cached hash, while SdtKBCatalog_RESTLInterface carries only the id and
 * a uri member. Both keep the wrapped object in the base class's Sdt slot through their sdt
 * property. An OnDeserializing hook creates an empty SdtKBCatalog before incoming members are
 * assigned, so the setters always have a target.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using GeneXus.Utils;
using Jalnora.Elderen.WebIdeProxy;
namespace Jalnora.NormeTra
{
	#pragma warning disable 1591
   /// <summary>
   /// The Order values fix member order in the serialized form: alias 0, id 1, location 2,
   /// additional info 3, active flag 4, last change 5, and the hash last at 6.
   /// </summary>
   [DataContract(Name="KBCatalog", Namespace="Jalnora.NormeTra")]
   public  class SdtKBCatalog_RESTInterface : GxGenericCollectionItem<SdtKBCatalog>, IRequiresSessionState
   {
      public SdtKBCatalog_RESTInterface( ) : base()
      {
      }

      public SdtKBCatalog_RESTInterface( SdtKBCatalog psdt ) : base(psdt)
      {
      }

      [DataMember( Name="KBCatalogKBAlias" , Order=0 )]
      [GxSeudo()]
      public  string gxTpr_Kbcatalogkbalias
      {
         get {
            return sdt.gxTpr_Kbcatalogkbalias ;
         }
         set {
            sdt.gxTpr_Kbcatalogkbalias = value;
         }
      }

      [DataMember( Name="KBCatalogId" , Order=1 )]
      [GxSeudo()]
      public  Guid gxTpr_Kbcatalogid
      {
         get {
            return sdt.gxTpr_Kbcatalogid ;
         }
         set {
            sdt.gxTpr_Kbcatalogid = value;
         }
      }

      [DataMember( Name="KBCatalogKBLocation" , Order=2 )]
      [GxSeudo()]
      public  string gxTpr_Kbcatalogkblocation
      {
         get {
            return sdt.gxTpr_Kbcatalogkblocation ;
         }
         set {
            sdt.gxTpr_Kbcatalogkblocation = value;
         }
      }

      [DataMember( Name="KBCatalogAdditionalInfo" , Order=3 )]
      [GxUpload()]
      public  string gxTpr_Kbcatalogadditionalinfo
      {
         get {
            // The getter hands out PathUtil.RelativeURL of the stored value while the setter
            // stores the incoming string unchanged, so a read after a write may not return the
            // written text.
            return PathUtil.RelativeURL( sdt.gxTpr_Kbcatalogadditionalinfo) ;
         }
         set {
            sdt.gxTpr_Kbcatalogadditionalinfo = value;
         }
      }

      [DataMember( Name="KBCatalogActive" , Order=4 )]
      [GxSeudo()]
      public  bool gxTpr_Kbcatalogactive
      {
         get {
            return sdt.gxTpr_Kbcatalogactive ;
         }
         set {
            sdt.gxTpr_Kbcatalogactive = value;
         }
      }

      [DataMember( Name="KBCatalogLastChange" , Order=5 )]
      [GxSeudo()]
      public  string gxTpr_Kbcataloglastchange
      {
         get {
            // The timestamp travels as text: TToC2 formats the wrapped value on the way out and
            // CToT2 parses the incoming string back into the wrapped field.
            return DateTimeUtil.TToC2( sdt.gxTpr_Kbcataloglastchange) ;
         }
         set {
            sdt.gxTpr_Kbcataloglastchange = DateTimeUtil.CToT2(value);
         }
      }

      public  SdtKBCatalog sdt
      {
         get {
            return (SdtKBCatalog)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      /// <summary>
      /// DataContractSerializer builds the object without running a constructor, so Sdt is still
      /// null when deserializing starts; without this hook the first property setter would
      /// dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKBCatalog() ;
         }
      }

      string md5Hash;
      [DataMember( Name="gx_md5_hash", Order=6 )]
      public  string Hash
      {
         get {
            // The hash is computed by getHash only on a read where StrCmp finds md5Hash equal to
            // null, and is then cached. A value assigned through the setter is kept as is, and
            // later field changes don't recompute it.
            if ( StringUtil.StrCmp(md5Hash, null) == 0 )
            {
               md5Hash = (string)(getHash());
            }
            return md5Hash  ;
         }
         set {
            md5Hash = (string)(value);
         }
      }

   }

   [DataContract(Name="KBCatalog", Namespace="Jalnora.NormeTra")]
   public  class SdtKBCatalog_RESTLInterface : GxGenericCollectionItem<SdtKBCatalog>, IRequiresSessionState
   {
      public SdtKBCatalog_RESTLInterface( ) : base()
      {
      }

      public SdtKBCatalog_RESTLInterface( SdtKBCatalog psdt ) : base(psdt)
      {
      }

      [DataMember( Name="KBCatalogId" , Order=0 )]
      [GxSeudo()]
      public  Guid gxTpr_Kbcatalogid
      {
         get {
            return sdt.gxTpr_Kbcatalogid ;
         }
         set {
            sdt.gxTpr_Kbcatalogid = value;
         }
      }

      [DataMember( Name="uri", Order=1 )]
      public  string Uri
      {
         // Always serializes as an empty string, and the setter discards any incoming value.
         get {
            return "" ;
         }
         set {
         }
      }

      public  SdtKBCatalog sdt
      {
         get {
            return (SdtKBCatalog)Sdt ;
         }
         set {
            Sdt = value ;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtKBCatalog() ;
         }
      }

   }
	#pragma warning restore 1591
}
