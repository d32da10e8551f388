/*
 * Carries the error part of an entities response, a code and a message, for GeneXus JSON, XML/SOAP
 * and a REST data contract. The code travels under the JSON key "__type" but under the XML element
 * "code", and JsonMap links "__type" back to the Code property. The REST class forwards both
 * values to the wrapped instance.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Search;
using GeneXus.Mime;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   [XmlSerializerFormatAttribute]
   [XmlRoot(ElementName="EntitiesResponse.error")]
   [XmlType(TypeName="EntitiesResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   public class SdtEntitiesResponse_error : GxUserType
   {
      /// <summary>
      /// Serializers use this constructor; both strings start empty and context stays unset.
      /// </summary>
      public SdtEntitiesResponse_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtEntitiesResponse_error_Code = "";

         gxTv_SdtEntitiesResponse_error_Message = "";

      }

      public SdtEntitiesResponse_error(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Fills the static map lazily with its single entry, so JsonMap("__type") returns "Code" and
      /// any other key returns null.
      /// </summary>
      public override String JsonMap(String value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["__type"] = "Code" ;
         }
         return (String)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes Code under "__type" and then Message under "message", the same names and order the
      /// REST contract uses.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("__type", gxTpr_Code, false);

         AddObjectProperty("message", gxTpr_Message, false);
         return  ;
      }



      #region "Properties"

      /// <summary>
      /// XML and SOAP name this element "code", unlike the JSON key; the setter marks Code dirty.
      /// </summary>
      [XmlElement(ElementName="code")]
      [SoapElement(ElementName="code")]
      public String gxTpr_Code
      {
         get {
            return gxTv_SdtEntitiesResponse_error_Code ;
         }

         set {
            gxTv_SdtEntitiesResponse_error_Code = value;
            SetDirty("Code");
         }

      }

      [XmlElement(ElementName="message")]
      [SoapElement(ElementName="message")]
      public String gxTpr_Message
      {
         get {
            return gxTv_SdtEntitiesResponse_error_Message ;
         }

         set {
            gxTv_SdtEntitiesResponse_error_Message = value;
            SetDirty("Message");
         }

      }




      #endregion

      /// <summary>
      /// Always true, so the error object is emitted even when both strings are empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #region "Initialization"

      /// <summary>
      /// Gives the same empty starting state as the parameterless constructor.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtEntitiesResponse_error_Code = "";
         gxTv_SdtEntitiesResponse_error_Message = "";
         return  ;
      }


      #endregion

      #region "Declaration"

      protected String gxTv_SdtEntitiesResponse_error_Code ;
      protected String gxTv_SdtEntitiesResponse_error_Message ;

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      /// <summary>
      /// Backed by a static field, so setting it affects every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

     private static Hashtable mapper;
	 #endregion
   }

   #region REST interface

   [GxJsonSerialization("default")]
   [DataContract(Name = @"EntitiesResponse.error", Namespace = "DravaDor")]
   public class SdtEntitiesResponse_error_RESTInterface : GxGenericCollectionItem<SdtEntitiesResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEntitiesResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtEntitiesResponse_error_RESTInterface( SdtEntitiesResponse_error psdt ) : base(psdt)
      {
      }

      #region "Properties"

      /// <summary>
      /// The DataMember name "__type" at Order 0 matches the JSON written by ToJSON; reads and
      /// writes go straight to the wrapped sdt.
      /// </summary>
      [DataMember( Name = "__type", Order = 0 )]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "message", Order = 1 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      #endregion

      public SdtEntitiesResponse_error sdt
      {
         get {
            return (SdtEntitiesResponse_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped error before any member setter runs, because DataContract
      /// deserialization skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEntitiesResponse_error() ;
         }
      }
   }
   #endregion
}
