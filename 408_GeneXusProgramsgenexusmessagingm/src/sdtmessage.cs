/*
 * Defines a message with an id, a body, a handle id and an optional list of key/value attributes,
 * plus a REST wrapper around it. The property setters store the value and record the field name
 * through `SetDirty`. `ToJSON` always writes the three strings but writes the attributes only when
 * the list object exists. The wrapper reads and writes straight through to the wrapped message and
 * leaves out the attributes when the list is null or empty. The attribute list is created lazily,
 * so reading some getters changes what is serialized later.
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

   [XmlRoot(ElementName="Message")]
   [XmlType(TypeName="Message", Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtMessage : GxUserType
   {
      /// <summary>
      /// Leaves `context` null, so a list created later by a getter gets a null context. `_N` keeps
      /// its default of false here, unlike after `initialize`.
      /// </summary>
      public SdtMessage( )
      {
         /* Constructor for serialization */
         gxTv_SdtMessage_Messageid = "";

         gxTv_SdtMessage_Messagebody = "";

         gxTv_SdtMessage_Messagehandleid = "";

      }

      /// <summary>
      /// `initialize` resets the strings and marks the attribute list as null through `_N`.
      /// </summary>
      public SdtMessage(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// `mapper` starts empty and nothing in this class adds to it, so every name returns null.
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
      /// `includeState` is not read in this body, so both overloads write the same properties.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("MessageId", gxTpr_Messageid, false);




         AddObjectProperty("MessageBody", gxTpr_Messagebody, false);




         AddObjectProperty("MessageHandleId", gxTpr_Messagehandleid, false);






         // The check is on the reference, not the count. After any getter of the attribute list
         // has run, an empty list still exists and is written as an empty `MessageAttributes`.
         if (gxTv_SdtMessage_Messageattributes != null)
         {
            AddObjectProperty("MessageAttributes", gxTv_SdtMessage_Messageattributes, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="MessageId")]
      [XmlElement(ElementName="MessageId")]
      public string gxTpr_Messageid
      {
         get {
            return gxTv_SdtMessage_Messageid ;
         }

         set {
            gxTv_SdtMessage_Messageid = value;
            // Setting the same value again still marks the field dirty.
            SetDirty("Messageid");
         }
      }

      [SoapElement(ElementName="MessageBody")]
      [XmlElement(ElementName="MessageBody")]
      public string gxTpr_Messagebody
      {
         get {
            return gxTv_SdtMessage_Messagebody ;
         }

         set {
            gxTv_SdtMessage_Messagebody = value;
            SetDirty("Messagebody");
         }
      }

      [SoapElement(ElementName="MessageHandleId")]
      [XmlElement(ElementName="MessageHandleId")]
      public string gxTpr_Messagehandleid
      {
         get {
            return gxTv_SdtMessage_Messagehandleid ;
         }

         set {
            gxTv_SdtMessage_Messagehandleid = value;
            SetDirty("Messagehandleid");
         }
      }

      /// <summary>
      /// This view serves the XML and SOAP serializers. Its getter creates the list without
      /// clearing `_N` or marking it dirty, so an XML read alone does not flag the attributes as
      /// changed.
      /// </summary>
      [SoapElement(ElementName="MessageAttributes")]
      [XmlArray(ElementName="MessageAttributes")]
      [XmlArrayItem(ElementName="MessageAttribute" , IsNullable=false )]
      public GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes_GXBaseCollection
      {
         get {
            if ( gxTv_SdtMessage_Messageattributes == null )
            {
               gxTv_SdtMessage_Messageattributes = new GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");
            }


            return gxTv_SdtMessage_Messageattributes ;
         }

         set {
            gxTv_SdtMessage_Messageattributes_N = false;

            gxTv_SdtMessage_Messageattributes = value;
         }

      }

      [XmlIgnore]
      public GXBaseCollection<SdtMessageProperty> gxTpr_Messageattributes
      {
         // Even a plain read creates the list, clears `_N` and marks the field dirty. This makes
         // `IsNull` return false and makes `ToJSON` include the attributes afterwards.
         get {
            if ( gxTv_SdtMessage_Messageattributes == null )
            {
               gxTv_SdtMessage_Messageattributes = new GXBaseCollection<SdtMessageProperty>( context, "MessageProperty", "");
            }
            gxTv_SdtMessage_Messageattributes_N = false;
            SetDirty("Messageattributes");
            return gxTv_SdtMessage_Messageattributes ;
         }

         set {
            gxTv_SdtMessage_Messageattributes_N = false;
            gxTv_SdtMessage_Messageattributes = value;
            SetDirty("Messageattributes");
         }

      }

      /// <summary>
      /// The next read of either collection property creates a new empty list.
      /// </summary>
      public void gxTv_SdtMessage_Messageattributes_SetNull()
      {

         gxTv_SdtMessage_Messageattributes_N = true;
         gxTv_SdtMessage_Messageattributes = null;
      }

      public bool gxTv_SdtMessage_Messageattributes_IsNull()
      {
         // Only the reference is checked; the `_N` flag is not read here.
         if (gxTv_SdtMessage_Messageattributes == null) {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Used by the REST wrapper to decide whether to emit attributes. A null list or a list with
      /// 0 items returns false, so the wrapper returns null.
      /// </summary>
      public bool ShouldSerializegxTpr_Messageattributes_GXBaseCollection_Json()
      {
         if ( (gxTv_SdtMessage_Messageattributes != null) && (gxTv_SdtMessage_Messageattributes.Count > 0) )
         {
            return true ;
         }
         return false ;
      }
      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Static type definition

      /// <summary>
      /// The backing field is static, so setting `TypeInfo` on one instance changes it for every
      /// `SdtMessage`.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      static GXTypeInfo _typeProps;
      #endregion


      public void initialize( )
      {
         gxTv_SdtMessage_Messageid = "";
         gxTv_SdtMessage_Messagebody = "";
         gxTv_SdtMessage_Messagehandleid = "";
         // Marks the attributes as null without creating a list; the list itself stays null until
         // a getter runs.
         gxTv_SdtMessage_Messageattributes_N = true;
         return  ;
      }


      #region Declaration

      protected string gxTv_SdtMessage_Messageid;
      protected string gxTv_SdtMessage_Messagebody;
      protected string gxTv_SdtMessage_Messagehandleid;
      /// <summary>
      /// True while the attribute list is considered null; it is cleared by the setters and by the
      /// `XmlIgnore` getter.
      /// </summary>
      protected bool gxTv_SdtMessage_Messageattributes_N;
      protected GXBaseCollection<SdtMessageProperty> gxTv_SdtMessage_Messageattributes;


      #endregion
   }

   /// <summary>
   /// Data-contract and System.Text.Json view of `SdtMessage`; every property reads and writes the
   /// wrapped `sdt`, so the wrapper holds no state of its own.
   /// </summary>
   [DataContract(Name = @"Message", Namespace = "GeneXusMessaging")]
   [GxJsonSerialization("default")]
   public class SdtMessage_RESTInterface : GxGenericCollectionItem<SdtMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMessage_RESTInterface( ) : base()
      {
      }

      public SdtMessage_RESTInterface( SdtMessage psdt ) : base(psdt)
      {
      }

      #region Properties

      [JsonPropertyName("MessageId")]
      [JsonPropertyOrder(0)]
      [DataMember(Name="MessageId", Order=0)]
      public  string gxTpr_Messageid
      {
         get { 
            return sdt.gxTpr_Messageid ;
         }

         set { 
            sdt.gxTpr_Messageid = value;
         }
      }

      [JsonPropertyName("MessageBody")]
      [JsonPropertyOrder(1)]
      [DataMember(Name="MessageBody", Order=1)]
      public  string gxTpr_Messagebody
      {
         get { 
            return sdt.gxTpr_Messagebody ;
         }

         set { 
            sdt.gxTpr_Messagebody = value;
         }
      }

      [JsonPropertyName("MessageHandleId")]
      [JsonPropertyOrder(2)]
      [DataMember(Name="MessageHandleId", Order=2)]
      public  string gxTpr_Messagehandleid
      {
         get { 
            return sdt.gxTpr_Messagehandleid ;
         }

         set { 
            sdt.gxTpr_Messagehandleid = value;
         }
      }

      [JsonPropertyName("MessageAttributes")]
      [JsonPropertyOrder(3)]
      [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
      [DataMember(Name="MessageAttributes", Order=3, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtMessageProperty_RESTInterface> gxTpr_Messageattributes
      {
         // When this returns null, the `JsonIgnore` condition and `EmitDefaultValue=false` leave
         // `MessageAttributes` out of the output. Reading `sdt.gxTpr_Messageattributes` here also
         // marks it dirty, but only once the list is known to be non-empty.
         get {
            if ( sdt.ShouldSerializegxTpr_Messageattributes_GXBaseCollection_Json() )
            {
               return new GxGenericCollection<SdtMessageProperty_RESTInterface>(sdt.gxTpr_Messageattributes);
            }
            return null ;
         }

         set {
            // `value` is dereferenced and must be non-null. Its items are loaded into the wrapped
            // message's list, which the getter creates first if it does not exist yet.
            value.LoadCollection(sdt.gxTpr_Messageattributes);
         }
      }


      #endregion

      #region Default values

      #endregion

      #region Nullables

      #endregion

      [JsonIgnore]
      public SdtMessage sdt
      {
         get { 
            // The cast assumes the base `Sdt` holds an `SdtMessage`; the constructor taking `psdt`
            // and `checkSdt` set it that way.
            return (SdtMessage)Sdt;
         }

         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before the deserializer sets any property. Every setter writes through `sdt`, so
      /// without this a wrapper created without a message would fail on the first field. The
      /// message created here has a null context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMessage() ;
         }
      }
   }
}
