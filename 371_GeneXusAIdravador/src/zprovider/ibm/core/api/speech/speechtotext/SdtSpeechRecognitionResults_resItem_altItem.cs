/*
 * Holds one recognition alternative: a decimal confidence, a transcript string and an optional
 * collection of word timing items whose type is defined alongside it. Confidence has two forms: a
 * decimal property used by code and ToJSON, and an invariant-culture string used for XML and SOAP.
 * The timestamps collection is created on first read, and a null flag, a null check and a
 * serialize check decide whether it appears in output. The REST wrapper forwards to a wrapped
 * instance, writes confidence as fixed-decimal text and omits timestamps when there are none.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
   [XmlRoot(ElementName="SpeechRecognitionResults.resItem.altItem")]
   [XmlType(TypeName="SpeechRecognitionResults.resItem.altItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSpeechRecognitionResults_resItem_altItem : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      public SdtSpeechRecognitionResults_resItem_altItem()
      {
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Transcript = "";
      }

      public SdtSpeechRecognitionResults_resItem_altItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The map is created empty and nothing adds to it, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON(  )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Timestamps is written whenever the collection exists, even when it is empty; the REST
      /// wrapper leaves it out in that case.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("confidence", gxTpr_Confidence, false);

         AddObjectProperty("transcript", gxTpr_Transcript, false);

         if ( gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps != null )
         {
            AddObjectProperty("Timestamps", gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps, false);
         }
         return  ;
      }

      /// <summary>
      /// Converts with the invariant culture, so 0.5 becomes "0.5" whatever the thread culture is.
      /// The setter parses through NumberUtil.Val and, unlike gxTpr_Confidence, does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="confidence" )]
      [XmlElement(ElementName="confidence" )]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString(gxTv_SdtSpeechRecognitionResults_resItem_altItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Confidence = NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Confidence ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="transcript" )]
      [XmlElement(ElementName="transcript" )]
      public string gxTpr_Transcript
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Transcript ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Transcript = value;
            SetDirty("Transcript");
         }

      }

      [XmlArray(ElementName="Timestamps" )]
      [XmlArrayItem(ElementName="Item"  , IsNullable=false )]
      [SoapElement(ElementName="Timestamps" )]
      public GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem_Item> gxTpr_Timestamps
      {
         // A read creates the collection if it is missing and marks Timestamps dirty, so even
         // reading makes the field count as changed and makes it non-null for ToJSON.
         get {
            if ( gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps == null )
            {
               gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps = new GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem_Item>( context, "SpeechRecognitionResults.resItem.altItem.Item", "");
            }
            SetDirty("Timestamps");
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps ;
         }

         set {
            // Assigning a collection clears the null flag that SetNull and initialize set.
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_N = false;
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps = value;
            SetDirty("Timestamps");
         }

      }

      public void gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_SetNull( )
      {
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_N = true;
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps = null;
      }

      /// <summary>
      /// Checks only the field and not the _N flag, so once the getter has run it reports false
      /// even if SetNull was called earlier.
      /// </summary>
      public bool gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_IsNull( )
      {
         return (gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps==null) ;
      }

      /// <summary>
      /// True only for a non-null collection with at least one item; the REST wrapper relies on
      /// this to decide whether to emit Timestamps.
      /// </summary>
      public bool ShouldSerializegxTpr_Timestamps_GxSimpleCollection_Json( )
      {
         return ((gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps!=null) && (((System.Collections.Generic.List<SdtSpeechRecognitionResults_resItem_altItem_Item>)gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps).Count>0)) ;
      }
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Confidence is not set here and keeps the decimal default of 0; the collection stays null
      /// until it is first read or assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Transcript = "";
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_N = true;
         return  ;
      }

      protected decimal gxTv_SdtSpeechRecognitionResults_resItem_altItem_Confidence;

      protected string gxTv_SdtSpeechRecognitionResults_resItem_altItem_Transcript;

      protected bool gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps_N;
      protected GXBaseCollection<SdtSpeechRecognitionResults_resItem_altItem_Item> gxTv_SdtSpeechRecognitionResults_resItem_altItem_Timestamps=null ;
   }

   [DataContract(Name = @"SpeechRecognitionResults.resItem.altItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtSpeechRecognitionResults_resItem_altItem_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_altItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSpeechRecognitionResults_resItem_altItem_RESTInterface() : base()
      {
      }

      public SdtSpeechRecognitionResults_resItem_altItem_RESTInterface( SdtSpeechRecognitionResults_resItem_altItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="confidence", Order=0)]
      public  string gxTpr_Confidence
      {
         get {
            // StringUtil.Str receives length 10 and 5 decimals, and its leading spaces are then
            // trimmed, so the text always carries five decimal places.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator, independent of the current culture.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="transcript", Order=1)]
      public  string gxTpr_Transcript
      {
         get {
            return sdt.gxTpr_Transcript ;
         }

         set {
            sdt.gxTpr_Transcript = (string)(value);
         }

      }

      [DataMember(Name="Timestamps", Order=2, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtSpeechRecognitionResults_resItem_altItem_Item_RESTInterface> gxTpr_Timestamps
      {
         get {
            // Returns null when there are no items, and with EmitDefaultValue=false that drops the
            // member from the output.
            if (sdt.ShouldSerializegxTpr_Timestamps_GxSimpleCollection_Json()) return new GxGenericCollection<SdtSpeechRecognitionResults_resItem_altItem_Item_RESTInterface>( sdt.gxTpr_Timestamps);  else return null;
         }

         set {
            // Loads the incoming items into the wrapped collection, which the wrapped getter
            // creates first if it is missing.
            value.LoadCollection(sdt.gxTpr_Timestamps);
         }

      }

      public SdtSpeechRecognitionResults_resItem_altItem sdt
      {
         get {
            return (SdtSpeechRecognitionResults_resItem_altItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped instance before members are assigned, so the setters above have a
      /// target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSpeechRecognitionResults_resItem_altItem() ;
         }
      }

   }

}
