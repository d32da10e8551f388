/*
 * Holds the Type, Code and Message strings of an error and carries them through XML, SOAP and JSON
 * serialization. The main class keeps the three values in protected fields behind properties. Each
 * property setter also flags the changed member as dirty, and ToJSON writes the values out as
 * named object properties. The REST wrapper keeps a reference to one such instance and forwards
 * every property read and write to it, so data contract serialization fills that same object.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName="GetResponse.Error")]
   [XmlType(TypeName="GetResponse.Error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtGetResponse_Error : GxUserType
   {
      /// <summary>
      /// Used when a serializer builds the object without a context; it sets every field to an
      /// empty string, so no getter returns null before a value is set.
      /// </summary>
      public SdtGetResponse_Error( )
      {
         /* Constructor for serialization */
         gxTv_SdtGetResponse_Error_Type = "";
         gxTv_SdtGetResponse_Error_Code = "";
         gxTv_SdtGetResponse_Error_Message = "";
      }

      /// <summary>
      /// Keeps the caller's context and resets the fields through initialize, which gives the same
      /// empty-string starting state as the parameterless constructor.
      /// </summary>
      public SdtGetResponse_Error(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// The map is created on first use and shared by all instances; nothing in this class adds
      /// entries to it, so each lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read here; the three values are always written, in the order Type,
      /// Code, Message.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("Code", gxTpr_Code, false);
         AddObjectProperty("Message", gxTpr_Message, false);
         return  ;
      }

      [SoapElement(ElementName="Type" )]
      [XmlElement(ElementName="Type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtGetResponse_Error_Type ;
         }

         set {
            gxTv_SdtGetResponse_Error_Type = (string)(value);
            // The dirty flag uses the same name as the XML and JSON element.
            SetDirty("Type");
         }

      }

      [SoapElement(ElementName="Code" )]
      [XmlElement(ElementName="Code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtGetResponse_Error_Code ;
         }

         set {
            gxTv_SdtGetResponse_Error_Code = (string)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="Message" )]
      [XmlElement(ElementName="Message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtGetResponse_Error_Message ;
         }

         set {
            gxTv_SdtGetResponse_Error_Message = (string)(value);
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      public void initialize( )
      {
         gxTv_SdtGetResponse_Error_Type = "";
         gxTv_SdtGetResponse_Error_Code = "";
         gxTv_SdtGetResponse_Error_Message = "";
         return  ;
      }

      #region  Declaration

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected string gxTv_SdtGetResponse_Error_Type ;
      protected string gxTv_SdtGetResponse_Error_Code ;
      protected string gxTv_SdtGetResponse_Error_Message ;

      static Hashtable mapper;
      #endregion  Declaration
   }

   /// <summary>
   /// Data contract view of the error; it has no storage of its own and reads and writes through
   /// the wrapped instance.
   /// </summary>
   [DataContract(Name="GetResponse.Error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_Error_RESTInterface : GxGenericCollectionItem<SdtGetResponse_Error>, System.Web.SessionState.IRequiresSessionState
   {
      #region  Overriden methods


      #endregion  Overriden methods

      #region  Non-Overriden methods

      public SdtGetResponse_Error_RESTInterface( ) : base()
      {
      }

      public SdtGetResponse_Error_RESTInterface( SdtGetResponse_Error psdt ) : base(psdt)
      {
      }

      #endregion  Non-Overriden methods

      #region  Native values properties

      /// <summary>
      /// The Order values 0 to 2 fix the member order as Type, Code, Message; writes go through the
      /// wrapped setter, so its dirty flag is set as well.
      /// </summary>
      [DataMember( Name="Type", Order=0 )]
      public string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      [DataMember( Name="Code", Order=1 )]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember( Name="Message", Order=2 )]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      #endregion  Native values properties

      #region  Properties

      public SdtGetResponse_Error sdt
      {
         get {
            return (SdtGetResponse_Error)Sdt ;
         }

         set {
            Sdt = value;
         }
      
      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so the wrapped instance can be
      /// missing when members start to be filled; creating an empty one here keeps the forwarding
      /// setters from hitting a null reference.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_Error() ;
         }
      }

      #endregion  Properties
   }
}
