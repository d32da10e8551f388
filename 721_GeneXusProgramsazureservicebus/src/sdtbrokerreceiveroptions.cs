/*
 * Holds the receiver settings for a broker connection as a serializable GeneXus user type: receive
 * mode, prefetch count, identifier and session id. Both constructors leave the two strings empty
 * rather than null. Each property setter records the change through SetDirty, and ToJSON writes
 * all four values under fixed names. The receive-message options type in this namespace nests one
 * instance of it and creates that instance on first read.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using GeneXus.Utils;
using System.Resources;
using GeneXus.Application;
namespace GeneXus.Programs.azureservicebus {
   [XmlRoot(ElementName="BrokerReceiverOptions")]
   [XmlType(TypeName="BrokerReceiverOptions" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtBrokerReceiverOptions : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers; it sets no context, so only the string
      /// fields are prepared here.
      /// </summary>
      public SdtBrokerReceiverOptions( )
      {
         /* Constructor for serialization */
         gxTv_SdtBrokerReceiverOptions_Identifier = "";
         gxTv_SdtBrokerReceiverOptions_Sessionid = "";
      }

      /// <summary>
      /// Context-bound constructor; initialize must run so that Identifier and SessionId start as
      /// empty strings.
      /// </summary>
      public SdtBrokerReceiverOptions(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

/// <summary>
/// The map is created empty and nothing here adds entries, so looking up any name yields null and
/// JSON names stay unmapped.
/// </summary>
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
      /// Writes the four properties in a fixed order. includeState is not read here, and the
      /// parameterless overload passes true.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ReceiveMode", gxTpr_Receivemode, false);

         AddObjectProperty("PrefetchCount", gxTpr_Prefetchcount, false);

         AddObjectProperty("Identifier", gxTpr_Identifier, false);

         AddObjectProperty("SessionId", gxTpr_Sessionid, false);
         return ;
      }

      /// <summary>
      /// Each setter stores the value and then calls SetDirty with the member name, which is how
      /// the base type tracks assigned fields; writing the backing field directly skips that
      /// tracking.
      /// </summary>
      [SoapElement(ElementName="ReceiveMode")]
      [XmlElement(ElementName="ReceiveMode")]
      public short gxTpr_Receivemode
      {
         get {
            return gxTv_SdtBrokerReceiverOptions_Receivemode ;
         }

         set {
            gxTv_SdtBrokerReceiverOptions_Receivemode = value;
            SetDirty("Receivemode");
         }

      }

      [SoapElement(ElementName="PrefetchCount")]
      [XmlElement(ElementName="PrefetchCount")]
      public short gxTpr_Prefetchcount
      {
         get {
            return gxTv_SdtBrokerReceiverOptions_Prefetchcount ;
         }

         set {
            gxTv_SdtBrokerReceiverOptions_Prefetchcount = value;
            SetDirty("Prefetchcount");
         }

      }

      [SoapElement(ElementName="Identifier")]
      [XmlElement(ElementName="Identifier")]
      public string gxTpr_Identifier
      {
         get {
            return gxTv_SdtBrokerReceiverOptions_Identifier ;
         }

         set {
            gxTv_SdtBrokerReceiverOptions_Identifier = value;
            SetDirty("Identifier");
         }

      }

      [SoapElement(ElementName="SessionId")]
      [XmlElement(ElementName="SessionId")]
      public string gxTpr_Sessionid
      {
         get {
            return gxTv_SdtBrokerReceiverOptions_Sessionid ;
         }

         set {
            gxTv_SdtBrokerReceiverOptions_Sessionid = value;
            SetDirty("Sessionid");
         }

      }



      /// <summary>
      /// Returns true in every case, so containers that ask this object whether to emit it as JSON
      /// never drop it.
      /// </summary>
      public override bool ShouldSerializeSdtJson(){
         return true;
      }



      #region Initialization

      public void initialize( )
      {
         gxTv_SdtBrokerReceiverOptions_Identifier = "";
         gxTv_SdtBrokerReceiverOptions_Sessionid = "";

         return  ;
      }



      #endregion

      #region Declaration
      #pragma warning disable CS0414
      #pragma warning disable CS0219
      /// <summary>
      /// The two short fields keep the default 0 whichever constructor runs.
      /// </summary>
      protected short gxTv_SdtBrokerReceiverOptions_Receivemode ;
      protected short gxTv_SdtBrokerReceiverOptions_Prefetchcount ;
      protected string gxTv_SdtBrokerReceiverOptions_Identifier ;
      protected string gxTv_SdtBrokerReceiverOptions_Sessionid ;

      /// <summary>
      /// Type metadata is held in a static field, so setting TypeInfo through one instance changes
      /// it for every instance.
      /// </summary>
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
}
