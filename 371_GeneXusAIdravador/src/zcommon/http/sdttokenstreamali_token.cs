/*
 * Models the token part of a streamed token reply: a numeric expiry time plus an id and a user id.
 * SdtTokenStreamAli_Token keeps the values, records changes through SetDirty and writes them in
 * ToJSON. SdtTokenStreamAli_Token_RESTInterface forwards to a wrapped instance for data-contract
 * serialization and carries the expiry as text. The parent SdtTokenStreamAli creates an instance
 * of this type the first time its Token property is read.
 */
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using System;
using System.Collections;
using System.Data.Common;
using System.Net.Http;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.PeerResolvers;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Security.Cryptography;
using GeneXus.Metadata;
using System.Reflection;
namespace GeneXus.AI.dravador.zcommon.http
{
   [XmlRoot(ElementName="TokenStreamAli.Token")]
   [XmlType(TypeName="TokenStreamAli.Token" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTokenStreamAli_Token : GxUserType
   {
      /// <summary>
      /// Starts with an expiry of 0 and empty strings.
      /// </summary>
      public SdtTokenStreamAli_Token( )
      {
         gxTv_SdtTokenStreamAli_Token_Expiretime = 0;
         gxTv_SdtTokenStreamAli_Token_Id = "";
         gxTv_SdtTokenStreamAli_Token_Userid = "";
      }

      /// <summary>
      /// initialize does not touch the expiry, which keeps the field default of 0, so both
      /// constructors start from the same values.
      /// </summary>
      public SdtTokenStreamAli_Token(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState is ignored and all three values are written every time. An unset expiry
      /// appears as 0 and unset strings appear as empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ExpireTime", gxTpr_Expiretime, false);

         AddObjectProperty("Id", gxTpr_Id, false);

         AddObjectProperty("UserId", gxTpr_Userid, false);
         return;
      }

      #endregion

      #region GxNamedStructure
      /// <summary>
      /// Stored as a 64-bit whole number. The REST wrapper converts it to and from text.
      /// </summary>
      [XmlElement(ElementName="ExpireTime")]
      [SoapElement(ElementName="ExpireTime" )]
      public long gxTpr_Expiretime
      {
         get {
            return gxTv_SdtTokenStreamAli_Token_Expiretime ;
         }

         set {
            gxTv_SdtTokenStreamAli_Token_Expiretime = value;
            SetDirty("Expiretime");
         }

      }

      [XmlElement(ElementName="Id")]
      [SoapElement(ElementName="Id" )]
      public string gxTpr_Id
      {
         get {
            return gxTv_SdtTokenStreamAli_Token_Id ;
         }

         set {
            gxTv_SdtTokenStreamAli_Token_Id = value;
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName="UserId")]
      [SoapElement(ElementName="UserId" )]
      public string gxTpr_Userid
      {
         get {
            return gxTv_SdtTokenStreamAli_Token_Userid ;
         }

         set {
            gxTv_SdtTokenStreamAli_Token_Userid = value;
            SetDirty("Userid");
         }

      }

      #endregion

      #region ExtendedProperties
      /// <summary>
      /// Always true, so the parent serializes Token whenever an instance exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      protected long gxTv_SdtTokenStreamAli_Token_Expiretime;
      protected string gxTv_SdtTokenStreamAli_Token_Id;
      protected string gxTv_SdtTokenStreamAli_Token_Userid;
      #endregion

      #region Static type properties
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      override protected GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }

         set
         {
            _typeProps = (GXTypeInfo)value;
         }
      }

      #endregion

      /// <summary>
      /// Leaves the expiry unchanged. On a new instance that is the field default of 0.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtTokenStreamAli_Token_Id = "";
         gxTv_SdtTokenStreamAli_Token_Userid = "";
      }
   }
   #region Rest interface
   [DataContract(Name = @"TokenStreamAli.Token", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("default")]
   public class SdtTokenStreamAli_Token_RESTInterface : GxGenericCollectionItem<SdtTokenStreamAli_Token>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTokenStreamAli_Token_RESTInterface( ) : base()
      {
      }
      public SdtTokenStreamAli_Token_RESTInterface( SdtTokenStreamAli_Token psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "ExpireTime", Order = 0 )]
      public  string gxTpr_Expiretime
      {
         get {
            // Formatted with no decimals in a 15-character field and then left-trimmed, so an
            // expiry of 1700 is written as "1700" with no padding.
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Expiretime), 15, 0)) ;
         }

         set {
            // Text is parsed with "." as the decimal separator and then cast to long, which drops
            // any fraction toward zero. For example, "12.9" becomes 12 and "-12.9" becomes -12.
            sdt.gxTpr_Expiretime = (long)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "Id", Order = 1 )]
      public  string gxTpr_Id
      {
         get {
            return sdt.gxTpr_Id ;
         }

         set {
            sdt.gxTpr_Id = value;
         }

      }

      [DataMember( Name = "UserId", Order = 2 )]
      public  string gxTpr_Userid
      {
         get {
            return sdt.gxTpr_Userid ;
         }

         set {
            sdt.gxTpr_Userid = value;
         }

      }

      /// <summary>
      /// Typed access to the wrapped token. The three properties above depend on it.
      /// </summary>
      public SdtTokenStreamAli_Token sdt
      {
         get {
            return (SdtTokenStreamAli_Token)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Ensures a wrapped token exists before deserialization assigns members, since the
      /// constructor may not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenStreamAli_Token() ;
         }
      }
   }
   #endregion
}
