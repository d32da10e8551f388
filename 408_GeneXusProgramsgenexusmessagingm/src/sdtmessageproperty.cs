/*
 * Defines a key/value pair used as one attribute of a message, plus a REST wrapper around it. Both
 * setters store the raw string and record the field name through `SetDirty`. `ToJSON` always
 * writes both fields, even when they are empty. The wrapper writes values through unchanged but
 * right-trims them when read, so a value read back through the wrapper can differ from the stored
 * one.
 */
namespace GeneXus.Programs.genexusmessagingmessagebroker {
   using System;
   using System.Collections;
   using System.Runtime.Serialization;
   using System.Text.Json.Serialization;
   using System.Web.Services.Protocols;
   using System.Xml.Serialization;
   using GeneXus.Application;
   using GeneXus.Utils;

   [XmlRoot(ElementName="MessageProperty")]
   [XmlType(TypeName="MessageProperty", Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtMessageProperty : GxUserType
   {
      /// <summary>
      /// Sets both fields to "" but leaves `context` null.
      /// </summary>
      public SdtMessageProperty( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessageProperty_Propertykey = "";

         gxTv_SdtMessageProperty_Propertyvalue = "";

      }

      /// <summary>
      /// Sets the context, then `initialize` resets both fields to "".
      /// </summary>
      public SdtMessageProperty(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// `mapper` starts empty and is never filled, so every name maps to null.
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
         return;
      }

      /// <summary>
      /// `includeState` is not read, and both properties are written even when empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("PropertyKey", gxTpr_Propertykey, false);




         AddObjectProperty("PropertyValue", gxTpr_Propertyvalue, false);



         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="PropertyKey")]
      [XmlElement(ElementName="PropertyKey")]
      public string gxTpr_Propertykey
      {
         get {
            return gxTv_SdtMessageProperty_Propertykey ;
         }

         set {
            gxTv_SdtMessageProperty_Propertykey = value;
            // The field is marked dirty on every assignment, even when the value is unchanged.
            SetDirty("Propertykey");
         }
      }

      [SoapElement(ElementName="PropertyValue")]
      [XmlElement(ElementName="PropertyValue")]
      public string gxTpr_Propertyvalue
      {
         get {
            return gxTv_SdtMessageProperty_Propertyvalue ;
         }

         set {
            gxTv_SdtMessageProperty_Propertyvalue = value;
            SetDirty("Propertyvalue");
         }
      }
      #endregion

      /// <summary>
      /// Always true, so a property is written in JSON output even when both fields are empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }

      #region Static type definition

      /// <summary>
      /// The static backing field is shared by every `SdtMessageProperty`.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      static GXTypeInfo _typeProps;
      #endregion


      /// <summary>
      /// Resets both fields without marking them dirty, unlike the setters.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtMessageProperty_Propertykey = "";
         gxTv_SdtMessageProperty_Propertyvalue = "";
         return  ;
      }


      #region Declaration

      protected string gxTv_SdtMessageProperty_Propertykey;
      protected string gxTv_SdtMessageProperty_Propertyvalue;


      #endregion
   }

   /// <summary>
   /// Data-contract and System.Text.Json view of one attribute. It is used as the item type of the
   /// wrapper collection in `SdtMessage_RESTInterface`.
   /// </summary>
   [DataContract(Name = @"MessageProperty", Namespace = "GeneXusMessaging")]
   [GxJsonSerialization("default")]
   public class SdtMessageProperty_RESTInterface : GxGenericCollectionItem<SdtMessageProperty>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMessageProperty_RESTInterface( ) : base()
      {
      }

      public SdtMessageProperty_RESTInterface( SdtMessageProperty psdt ) : base(psdt)
      {
      }

      #region Properties

      [JsonPropertyName("PropertyKey")]
      [JsonPropertyOrder(0)]
      [DataMember(Name="PropertyKey", Order=0)]
      public  string gxTpr_Propertykey
      {
         get {
            // Only trailing spaces are removed: a stored "ab  " reads as "ab", while "  ab" keeps
            // its leading spaces.
            return StringUtil.RTrim( sdt.gxTpr_Propertykey) ;
         }

         set {
            // Stored untrimmed, so writing "x " and then reading through this wrapper yields "x".
            sdt.gxTpr_Propertykey = value;
         }
      }

      [JsonPropertyName("PropertyValue")]
      [JsonPropertyOrder(1)]
      [DataMember(Name="PropertyValue", Order=1)]
      public  string gxTpr_Propertyvalue
      {
         get {
            return StringUtil.RTrim( sdt.gxTpr_Propertyvalue) ;
         }

         set {
            sdt.gxTpr_Propertyvalue = value;
         }
      }


      #endregion

      #region Default values

      #endregion

      #region Nullables

      #endregion

      [JsonIgnore]
      public SdtMessageProperty sdt
      {
         get { 
            // The cast assumes the base `Sdt` holds an `SdtMessageProperty`, as set by the
            // constructor taking `psdt` or by `checkSdt`.
            return (SdtMessageProperty)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before any property is set during deserialization, so the setters have an object to
      /// write into. The object created here has a null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMessageProperty() ;
         }
      }
   }
}
