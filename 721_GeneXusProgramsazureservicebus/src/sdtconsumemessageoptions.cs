/*
 * Defines the consume-mode code list and an options object that carries one chosen code.
 * gxdomainconsumemodeoptions maps the short codes 0 to 4 to display text, and maps compact names
 * back to codes. SdtConsumeMessageOptions stores the code with dirty tracking and writes it to
 * JSON. The REST wrapper exposes the same value to DataContract and System.Text.Json serializers
 * by forwarding every read and write to a wrapped instance.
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
   public class gxdomainconsumemodeoptions
   {
      /// <summary>
      /// Code-to-description table. The display text for codes 2 and 4 contains spaces, unlike the
      /// names that getValue accepts.
      /// </summary>
      static Hashtable domain = new Hashtable()
      {
         {(short)0, @"Complete"},
         {(short)1, @"Abandon"},
         {(short)2, @"Dead Letter"},
         {(short)3, @"Defer"},
         {(short)4, @"Renew Message Lock"},};
      /// <summary>
      /// context is not used. An unknown code such as 9 gives an empty string instead of null.
      /// </summary>
      public static  string getDescription( IGxContext context ,
                                            short key )
      {
         return (string)(domain[key] == null ? "" : domain[key]);
      }

      public static GxSimpleCollection<short> getValues( )
      {
         GxSimpleCollection<short> value = new GxSimpleCollection<short>();
         // Hashtable order is not defined, so the keys are copied and sorted, and the result comes
         // back as 0, 1, 2, 3, 4.
         System.Collections.ArrayList keys = new System.Collections.ArrayList(domain.Keys);
         keys.Sort();
         foreach (short itemValue in keys)
         {
            value.Add(itemValue);
         }
         return value ;
      }

      /// <summary>
      /// Reverse table, built on the first call to getValue.
      /// </summary>
      static Hashtable domainMap;
      public static short getValue( string key)
      {
         if (domainMap == null)
         {
            // Keys are the names without spaces: getValue("DeadLetter") returns 2, while "Dead
            // Letter" is not a key.
            domainMap = new Hashtable() {{@"Complete" , (short)0}, {@"Abandon" , (short)1}, {@"DeadLetter" , (short)2}, {@"Defer" , (short)3}, {@"RenewMessageLock" , (short)4}, };
         }
         // A name that is not in the table yields null, and unboxing null to short throws. Callers
         // must therefore pass one of the five names exactly, with matching case.
         return (short)domainMap[key];
      }

   }

   [XmlRoot(ElementName="ConsumeMessageOptions")]
   [XmlType(TypeName="ConsumeMessageOptions" , Namespace="GeneXusMessaging" )]
   [Serializable]
   public class SdtConsumeMessageOptions : GxUserType
   {
      public SdtConsumeMessageOptions( )
      {
         /* Constructor for serialization */
      }

      public SdtConsumeMessageOptions(IGxContext context)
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
      /// Only ConsumeMode is written, and its value is the raw code, not the description.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ConsumeMode", gxTpr_Consumemode, false);

         return ;
      }

      [SoapElement(ElementName="ConsumeMode")]
      [XmlElement(ElementName="ConsumeMode")]
      public short gxTpr_Consumemode
      {
         get {
            return gxTv_SdtConsumeMessageOptions_Consumemode ;
         }

         set {
            gxTv_SdtConsumeMessageOptions_Consumemode = value;
            SetDirty("Consumemode");
         }

      }



      public override bool ShouldSerializeSdtJson(){
         return true;
      }



      #region Initialization

      public void initialize( )
      {
         return  ;
      }



      #endregion

      #region Declaration
      #pragma warning disable CS0414
      #pragma warning disable CS0219
      /// <summary>
      /// Defaults to 0, which the domain lists as Complete, when no value is assigned.
      /// </summary>
      protected short gxTv_SdtConsumeMessageOptions_Consumemode ;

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
   /// Serialization wrapper around an SdtConsumeMessageOptions. Its properties read and write
   /// through sdt, so setting ConsumeMode here also marks the inner object dirty.
   /// </summary>
   [DataContract(Name = @"ConsumeMessageOptions", Namespace = @"GeneXusMessaging")]
   [GxJsonSerialization("default")]
   public class SdtConsumeMessageOptions_RESTInterface : GxGenericCollectionItem<SdtConsumeMessageOptions>, IRequiresSessionState
   {
      public SdtConsumeMessageOptions_RESTInterface( ) : base()
      {
      }

      public SdtConsumeMessageOptions_RESTInterface( SdtConsumeMessageOptions psdt ) : base(psdt)
      {
      }

      #region Json
      [DataMember(Name = @"ConsumeMode", Order = 0)]
      [JsonPropertyName("ConsumeMode"), JsonPropertyOrder(0)]
      public  short gxTpr_Consumemode
      {
         get {
            return sdt.gxTpr_Consumemode ;
         }

         set {
            sdt.gxTpr_Consumemode = (short)(value);
         }

      }


      #endregion

      #region Outer object
      /// <summary>
      /// Typed view of the base class Sdt; JsonIgnore keeps the inner object itself out of the
      /// JSON.
      /// </summary>
      [JsonIgnore]
      public SdtConsumeMessageOptions sdt
      {
         get {
            return (SdtConsumeMessageOptions)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract deserialization fills the members, so the forwarding setters have
      /// an inner object to write into. The new instance is created without a context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtConsumeMessageOptions() ;
         }
      }
      #endregion
   }
}
