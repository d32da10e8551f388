/*
 * Models the error part of a streamed token reply as five text fields: request id, host id, code,
 * message and recommendation. SdtTokenStreamAli_Error stores them, marks each change through
 * SetDirty and writes all five in ToJSON in a fixed order. SdtTokenStreamAli_Error_RESTInterface
 * exposes the same five, in the same order, for data-contract serialization by forwarding to a
 * wrapped instance. The parent SdtTokenStreamAli reaches this type through its Error property and
 * only serializes it when an instance exists.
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
   [XmlRoot(ElementName="TokenStreamAli.Error")]
   [XmlType(TypeName="TokenStreamAli.Error" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTokenStreamAli_Error : GxUserType
   {
      /// <summary>
      /// Both constructors end with all five strings empty rather than null, so ToJSON and the REST
      /// getters always have a value to write.
      /// </summary>
      public SdtTokenStreamAli_Error( )
      {
         gxTv_SdtTokenStreamAli_Error_Requestid = "";
         gxTv_SdtTokenStreamAli_Error_Hostid = "";
         gxTv_SdtTokenStreamAli_Error_Code = "";
         gxTv_SdtTokenStreamAli_Error_Message = "";
         gxTv_SdtTokenStreamAli_Error_Recommend = "";
      }

      /// <summary>
      /// The context is stored for the base class. initialize then sets the same empty strings as
      /// the parameterless form.
      /// </summary>
      public SdtTokenStreamAli_Error(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The static table starts empty and this class never fills it, so any key maps to null.
      /// </summary>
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
      /// includeState is ignored and no field is skipped. An empty string is still written, so
      /// every serialized error carries all five keys.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("RequestId", gxTpr_Requestid, false);

         AddObjectProperty("HostId", gxTpr_Hostid, false);

         AddObjectProperty("Code", gxTpr_Code, false);

         AddObjectProperty("Message", gxTpr_Message, false);

         AddObjectProperty("Recommend", gxTpr_Recommend, false);
         return;
      }

      #endregion

      #region GxNamedStructure
      [XmlElement(ElementName="RequestId")]
      [SoapElement(ElementName="RequestId" )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtTokenStreamAli_Error_Requestid ;
         }

         // Every setter stores the value and then records the property name with SetDirty, even
         // when the new value equals the old one.
         set {
            gxTv_SdtTokenStreamAli_Error_Requestid = value;
            SetDirty("Requestid");
         }

      }

      [XmlElement(ElementName="HostId")]
      [SoapElement(ElementName="HostId" )]
      public string gxTpr_Hostid
      {
         get {
            return gxTv_SdtTokenStreamAli_Error_Hostid ;
         }

         set {
            gxTv_SdtTokenStreamAli_Error_Hostid = value;
            SetDirty("Hostid");
         }

      }

      [XmlElement(ElementName="Code")]
      [SoapElement(ElementName="Code" )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTokenStreamAli_Error_Code ;
         }

         set {
            gxTv_SdtTokenStreamAli_Error_Code = value;
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName="Message")]
      [SoapElement(ElementName="Message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTokenStreamAli_Error_Message ;
         }

         set {
            gxTv_SdtTokenStreamAli_Error_Message = value;
            SetDirty("Message");
         }

      }

      [XmlElement(ElementName="Recommend")]
      [SoapElement(ElementName="Recommend" )]
      public string gxTpr_Recommend
      {
         get {
            return gxTv_SdtTokenStreamAli_Error_Recommend ;
         }

         set {
            gxTv_SdtTokenStreamAli_Error_Recommend = value;
            SetDirty("Recommend");
         }

      }

      #endregion

      #region ExtendedProperties
      /// <summary>
      /// Always true, which is why the parent's ShouldSerializegxTpr_Error_Json depends only on
      /// whether an Error instance exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #endregion

      #region Declaration
      /// <summary>
      /// Backing fields for the five properties. The REST wrapper reaches them only through the
      /// gxTpr_ properties, so SetDirty also runs on every write that comes from JSON.
      /// </summary>
      protected string gxTv_SdtTokenStreamAli_Error_Requestid;
      protected string gxTv_SdtTokenStreamAli_Error_Hostid;
      protected string gxTv_SdtTokenStreamAli_Error_Code;
      protected string gxTv_SdtTokenStreamAli_Error_Message;
      protected string gxTv_SdtTokenStreamAli_Error_Recommend;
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
      /// Called by the context constructor. It repeats the parameterless constructor's assignments,
      /// so both ways of creating an error start from the same empty state.
      /// </summary>
      public void initialize()
      {
         gxTv_SdtTokenStreamAli_Error_Requestid = "";
         gxTv_SdtTokenStreamAli_Error_Hostid = "";
         gxTv_SdtTokenStreamAli_Error_Code = "";
         gxTv_SdtTokenStreamAli_Error_Message = "";
         gxTv_SdtTokenStreamAli_Error_Recommend = "";
      }
   }
   #region Rest interface
   /// <summary>
   /// The contract name TokenStreamAli.Error matches the XML type name, so both serialized forms
   /// use the same name.
   /// </summary>
   [DataContract(Name = @"TokenStreamAli.Error", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("default")]
   public class SdtTokenStreamAli_Error_RESTInterface : GxGenericCollectionItem<SdtTokenStreamAli_Error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTokenStreamAli_Error_RESTInterface( ) : base()
      {
      }
      public SdtTokenStreamAli_Error_RESTInterface( SdtTokenStreamAli_Error psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Orders 0 to 4 mirror the sequence in ToJSON, so both JSON paths list the fields in the
      /// same order.
      /// </summary>
      [DataMember( Name = "RequestId", Order = 0 )]
      public  string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = value;
         }

      }

      [DataMember( Name = "HostId", Order = 1 )]
      public  string gxTpr_Hostid
      {
         get {
            return sdt.gxTpr_Hostid ;
         }

         set {
            sdt.gxTpr_Hostid = value;
         }

      }

      [DataMember( Name = "Code", Order = 2 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "Message", Order = 3 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember( Name = "Recommend", Order = 4 )]
      public  string gxTpr_Recommend
      {
         get {
            return sdt.gxTpr_Recommend ;
         }

         set {
            sdt.gxTpr_Recommend = value;
         }

      }

      /// <summary>
      /// Casts the base item back to the error type. All five properties depend on it being set.
      /// </summary>
      public SdtTokenStreamAli_Error sdt
      {
         get {
            return (SdtTokenStreamAli_Error)Sdt ;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Creates the wrapped error before members are assigned, since data-contract deserialization
      /// may bypass the constructors that would otherwise set it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTokenStreamAli_Error() ;
         }
      }
   }
   #endregion
}
