/*
 * Models the options for receiving messages: how many to take, how long to wait, a peek setting,
 * the sequence numbers of deferred messages, and nested broker receiver options. Scalar fields are
 * set with dirty tracking. The three object members each pair a reference with an _N flag, are
 * created lazily by their getters, and can be cleared with their SetNull methods. ToJSON and the
 * REST wrapper emit the object members only when they are present. The wrapper also emits the
 * sequence numbers only when the list has entries, and turns numbers into strings where its
 * contract uses text.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using GeneXus.Utils;
using System.Resources;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs.azureservicebus {
   [XmlRoot(ElementName="ReceiveMessageOptions")]
   [XmlType(TypeName="ReceiveMessageOptions" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtReceiveMessageOptions : GxUserType
   {
      /// <summary>
      /// The serializer constructor sets only the broker options null flag; initialize, which the
      /// context constructor calls, sets all three flags.
      /// </summary>
      public SdtReceiveMessageOptions( )
      {
         /* Constructor for serialization */
         gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_N = true;
      }

      public SdtReceiveMessageOptions(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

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
         return;
      }

      /// <summary>
      /// Object members are checked on the backing fields rather than the getters, because the
      /// getters would create empty objects. A member is therefore written only if it was assigned
      /// or read earlier.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("MaxMessages", gxTpr_Maxmessages, false);

         AddObjectProperty("MaxWaitTime", gxTpr_Maxwaittime, false);
         if ( gxTv_SdtReceiveMessageOptions_Peekreceive != null )
         {
            AddObjectProperty("PeekReceive", gxTv_SdtReceiveMessageOptions_Peekreceive, false);
         }
         if ( gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers != null )
         {
            AddObjectProperty("ReceiveDeferredSequenceNumbers", gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers, false);
         }
         if ( gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions != null )
         {
            AddObjectProperty("BrokerReceiverOptions", gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions, false);
         }
         return ;
      }

      [SoapElement(ElementName="MaxMessages")]
      [XmlElement(ElementName="MaxMessages")]
      public short gxTpr_Maxmessages
      {
         get {
            return gxTv_SdtReceiveMessageOptions_Maxmessages ;
         }

         set {
            gxTv_SdtReceiveMessageOptions_Maxmessages = value;
            SetDirty("Maxmessages");
         }

      }

      /// <summary>
      /// Wait time is kept as an int; the REST wrapper turns it into text and back.
      /// </summary>
      [SoapElement(ElementName="MaxWaitTime")]
      [XmlElement(ElementName="MaxWaitTime")]
      public int gxTpr_Maxwaittime
      {
         get {
            return gxTv_SdtReceiveMessageOptions_Maxwaittime ;
         }

         set {
            gxTv_SdtReceiveMessageOptions_Maxwaittime = value;
            SetDirty("Maxwaittime");
         }

      }

      [SoapElement(ElementName="PeekReceive")]
      [XmlElement(ElementName="PeekReceive")]
      public SdtReceiveMessageOptions_PeekReceive gxTpr_Peekreceive
      {
         // Reading PeekReceive creates it on demand, clears its null flag and marks it dirty on
         // every read. A read alone therefore makes it appear in later ToJSON and REST output.
         get {
            if ( gxTv_SdtReceiveMessageOptions_Peekreceive == null )
            {
               gxTv_SdtReceiveMessageOptions_Peekreceive = new SdtReceiveMessageOptions_PeekReceive(context);
            }
            gxTv_SdtReceiveMessageOptions_Peekreceive_N = false;
            SetDirty("Peekreceive");
            return gxTv_SdtReceiveMessageOptions_Peekreceive ;
         }

         set {
            gxTv_SdtReceiveMessageOptions_Peekreceive_N = false;
            gxTv_SdtReceiveMessageOptions_Peekreceive = value;
            SetDirty("Peekreceive");
         }

      }

      /// <summary>
      /// Drops the reference and raises the null flag. After this, ToJSON and the REST wrapper skip
      /// the member until it is read or set again.
      /// </summary>
      public void gxTv_SdtReceiveMessageOptions_Peekreceive_SetNull()
      {
         gxTv_SdtReceiveMessageOptions_Peekreceive_N = true;
         gxTv_SdtReceiveMessageOptions_Peekreceive = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtReceiveMessageOptions_Peekreceive_IsNull()
      {
         if ( gxTv_SdtReceiveMessageOptions_Peekreceive == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// True only when the object exists and the nested object itself agrees to be serialized.
      /// </summary>
      public bool ShouldSerializegxTpr_Peekreceive_Json()
      {
         return gxTv_SdtReceiveMessageOptions_Peekreceive != null && gxTv_SdtReceiveMessageOptions_Peekreceive.ShouldSerializeSdtJson() ;
      }


      /// <summary>
      /// XML binding for the sequence numbers, with each number written as a SequenceNumber
      /// element. Unlike the XmlIgnore property below, its getter creates the list without touching
      /// the null flag or dirty state, and its setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="ReceiveDeferredSequenceNumbers")]
      [XmlArray(ElementName="ReceiveDeferredSequenceNumbers")][XmlArrayItemAttribute(ElementName="SequenceNumber", IsNullable=false)]
      public GxSimpleCollection<long> gxTpr_Receivedeferredsequencenumbers_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers == null )
            {
               gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers = new GxSimpleCollection<long>();
            }
            return gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers ;
         }
         set {
            gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N = false;
            gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers = value;
         }

      }

      /// <summary>
      /// Accessor for code: reading it creates an empty list if needed, clears the null flag and
      /// marks the member dirty.
      /// </summary>
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Receivedeferredsequencenumbers
      {
         get {
            if ( gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers == null )
            {
               gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers = new GxSimpleCollection<long>();
            }
            gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N = false;
            SetDirty("Receivedeferredsequencenumbers");
            return gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers ;
         }

         set {
            gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N = false;
            gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers = value;
            SetDirty("Receivedeferredsequencenumbers");
         }

      }

      public void gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_SetNull()
      {
         gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N = true;
         gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers = null;
         return  ;
      }

      public bool gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_IsNull()
      {
         if ( gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// An empty list counts as absent, so with zero items the REST wrapper returns null and
      /// leaves the member out. ToJSON still writes an empty list, because it checks only for null.
      /// </summary>
      public bool ShouldSerializegxTpr_Receivedeferredsequencenumbers_GxSimpleCollection_Json()
      {
         return gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers!=null && gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers.Count > 0 ;
      }


      [SoapElement(ElementName="BrokerReceiverOptions")]
      [XmlElement(ElementName="BrokerReceiverOptions")]
      public SdtBrokerReceiverOptions gxTpr_Brokerreceiveroptions
      {
         // Created lazily with the current context. Unlike PeekReceive, SetDirty is called only
         // when the object is created, and the _N flag is not changed here.
         get {
            if ( gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions == null )
            {
               gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions = new SdtBrokerReceiverOptions(context);
               SetDirty("Brokerreceiveroptions");
            }
            return gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions ;
         }

         // Assigning null stores null, so ToJSON and REST skip the member. The _N flag changes
         // only through SetNull.
         set {
            gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions = value;
            SetDirty("Brokerreceiveroptions");
         }

      }

      public void gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_SetNull()
      {
         gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_N = true;
         gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions = null;
         return  ;
      }

      public bool gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_IsNull()
      {
         if ( gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions == null )
         {
            return true ;
         }
         return false ;
      }
      /// <summary>
      /// Depends only on the reference, not on the nested object's own ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Brokerreceiveroptions_Json()
      {
         return gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions != null ;
      }


      public override bool ShouldSerializeSdtJson(){
         return true;
      }



      #region Initialization

      public void initialize( )
      {
         // All three object members start flagged as null, and their references stay null until a
         // getter or setter fills them.
         gxTv_SdtReceiveMessageOptions_Peekreceive_N = true;

         gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N = true;

         gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_N = true;

         return  ;
      }



      #endregion

      #region Declaration
      #pragma warning disable CS0414
      #pragma warning disable CS0219
      protected short gxTv_SdtReceiveMessageOptions_Maxmessages ;
      protected int gxTv_SdtReceiveMessageOptions_Maxwaittime ;
      /// <summary>
      /// Each _N flag records whether its paired member is treated as null; the IsNull methods
      /// check the references instead.
      /// </summary>
      protected bool gxTv_SdtReceiveMessageOptions_Peekreceive_N ;
      protected SdtReceiveMessageOptions_PeekReceive gxTv_SdtReceiveMessageOptions_Peekreceive  ;
      protected bool gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers_N ;
      protected GxSimpleCollection<long> gxTv_SdtReceiveMessageOptions_Receivedeferredsequencenumbers  ;
      protected bool gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions_N ;
      protected SdtBrokerReceiverOptions gxTv_SdtReceiveMessageOptions_Brokerreceiveroptions  ;

      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }
      #pragma warning restore CS0414
      #pragma warning restore CS0219


      #endregion
   }
   /// <summary>
   /// REST contract for the receive options. The Order values fix the JSON member order from 0 to
   /// 4, and the optional members use EmitDefaultValue false and WhenWritingDefault so that a null
   /// member is omitted.
   /// </summary>
   [DataContract(Name = @"ReceiveMessageOptions", Namespace = @"GeneXusMessaging")]
   [GxJsonSerialization("default")]
   public class SdtReceiveMessageOptions_RESTInterface : GxGenericCollectionItem<SdtReceiveMessageOptions>, IRequiresSessionState
   {
      public SdtReceiveMessageOptions_RESTInterface( ) : base()
      {
      }

      public SdtReceiveMessageOptions_RESTInterface( SdtReceiveMessageOptions psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"MaxMessages", Order = 0)]
      [JsonPropertyName("MaxMessages"), JsonPropertyOrder(0)]
      public  short gxTpr_Maxmessages
      {
         get {
            return sdt.gxTpr_Maxmessages ;
         }

         set {
            sdt.gxTpr_Maxmessages = (short)(value);
         }

      }

      /// <summary>
      /// Exposed as text. The getter formats the int with Str at length 8 and no decimals, then
      /// trims leading blanks, so 30 becomes "30". The setter parses with "." as the decimal
      /// separator and casts to int, so "12.9" gives 12.
      /// </summary>
      [DataMember(Name = @"MaxWaitTime", Order = 1)]
      [JsonPropertyName("MaxWaitTime"), JsonPropertyOrder(1)]
      public  string gxTpr_Maxwaittime
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Maxwaittime), 8, 0)) ;
         }

         set {
            sdt.gxTpr_Maxwaittime = (int)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember(Name = @"PeekReceive", Order = 2, EmitDefaultValue = false)]
      [JsonPropertyName("PeekReceive"), JsonPropertyOrder(2)]
      [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
      public SdtReceiveMessageOptions_PeekReceive_RESTInterface gxTpr_Peekreceive
      {
         // Wraps the inner object only when it should be serialized. The check comes first because
         // reading sdt.gxTpr_Peekreceive would otherwise create the object and mark it dirty.
         get {
            if ( sdt.ShouldSerializegxTpr_Peekreceive_Json())
            {
               return new SdtReceiveMessageOptions_PeekReceive_RESTInterface(sdt.gxTpr_Peekreceive) ;
            }
            else
            {
               return null ;
            }
         }

         // Takes the inner object from the incoming wrapper, so the value must not be null.
         set {
            sdt.gxTpr_Peekreceive = value.sdt;
         }

      }

      [DataMember(Name = @"ReceiveDeferredSequenceNumbers", Order = 3, EmitDefaultValue = false)]
      [JsonPropertyName("ReceiveDeferredSequenceNumbers"), JsonPropertyOrder(3)]
      [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
      public GxSimpleCollection<string> gxTpr_Receivedeferredsequencenumbers
      {
         // Each long is formatted as text by ToStringCollection(10, 0). An empty list yields null,
         // so the member is dropped.
         get {
            if ( sdt.ShouldSerializegxTpr_Receivedeferredsequencenumbers_GxSimpleCollection_Json())
            {
               return sdt.gxTpr_Receivedeferredsequencenumbers.ToStringCollection(10, 0) ;
            }
            else
            {
               return null ;
            }
         }
         // Goes through the code accessor, which creates the list and marks it dirty, then fills
         // the list from the incoming strings.
         set {
            sdt.gxTpr_Receivedeferredsequencenumbers.FromStringCollection(value) ;
         }

      }

      [DataMember(Name = @"BrokerReceiverOptions", Order = 4, EmitDefaultValue = false)]
      [JsonPropertyName("BrokerReceiverOptions"), JsonPropertyOrder(4)]
      [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingDefault)]
      public SdtBrokerReceiverOptions_RESTInterface gxTpr_Brokerreceiveroptions
      {
         // Same pattern as PeekReceive: test first, then wrap, so reading this REST property never
         // creates broker options.
         get {
            if ( sdt.ShouldSerializegxTpr_Brokerreceiveroptions_Json())
            {
               return new SdtBrokerReceiverOptions_RESTInterface(sdt.gxTpr_Brokerreceiveroptions) ;
            }
            else
            {
               return null ;
            }
         }

         set {
            sdt.gxTpr_Brokerreceiveroptions = value.sdt;
         }

      }


      #endregion

      #region Outer object
      [JsonIgnore]
      public SdtReceiveMessageOptions sdt
      {
         get {
            return (SdtReceiveMessageOptions)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure an inner object exists before deserialized members are written into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtReceiveMessageOptions() ;
         }
      }
      #endregion
   }
}
