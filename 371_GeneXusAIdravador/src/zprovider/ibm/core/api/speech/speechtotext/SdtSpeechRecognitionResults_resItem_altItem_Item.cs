/*
 * Holds the timing of one recognized word as three strings: the word, its start time and its end
 * time, none of them parsed as numbers. XML, SOAP and JSON all use the names "word", "startTime"
 * and "endTime". ToJSON writes all three unconditionally, each setter marks the changed property
 * with SetDirty, and the REST wrapper class forwards each member to a wrapped instance in the
 * fixed order word, startTime, endTime.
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
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
   [XmlRoot(ElementName="SpeechRecognitionResults.resItem.altItem.Item")]
   [XmlType(TypeName="SpeechRecognitionResults.resItem.altItem.Item" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSpeechRecognitionResults_resItem_altItem_Item : GxUserType
   {
      /// <summary>
      /// Shared by all instances and created empty on the first JsonMap call; nothing adds entries,
      /// so JsonMap always returns null.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// All three strings start empty rather than null, the same state initialize sets for the
      /// context constructor.
      /// </summary>
      public SdtSpeechRecognitionResults_resItem_altItem_Item()
      {
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Word = "";
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Starttime = "";
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Endtime = "";
      }

      public SdtSpeechRecognitionResults_resItem_altItem_Item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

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
      /// includeState is ignored; the three values are written even when they are empty.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("word", gxTpr_Word, false);

         AddObjectProperty("startTime", gxTpr_Starttime, false);

         AddObjectProperty("endTime", gxTpr_Endtime, false);
         return  ;
      }

      [XmlElement(ElementName="word" )]
      [SoapElement(ElementName="word" )]
      public string gxTpr_Word
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Word ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Word = value;
            SetDirty("Word");
         }

      }

      /// <summary>
      /// The time text is never converted or validated, so whatever is assigned is serialized back
      /// unchanged.
      /// </summary>
      [SoapElement(ElementName="startTime" )]
      [XmlElement(ElementName="startTime" )]
      public string gxTpr_Starttime
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Starttime ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Starttime = value;
            // The dirty marker uses "Starttime", the property name, not the JSON key "startTime".
            SetDirty("Starttime");
         }

      }

      [XmlElement(ElementName="endTime" )]
      [SoapElement(ElementName="endTime" )]
      public string gxTpr_Endtime
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Endtime ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Endtime = value;
            SetDirty("Endtime");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      /// <summary>
      /// The static backing field makes this type information common to every instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Word = "";
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Starttime = "";
         gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Endtime = "";
         return  ;
      }

      protected string gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Word;

      protected string gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Starttime;

      protected string gxTv_SdtSpeechRecognitionResults_resItem_altItem_Item_Endtime;

   }

   [DataContract(Name = @"SpeechRecognitionResults.resItem.altItem.Item", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtSpeechRecognitionResults_resItem_altItem_Item_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_resItem_altItem_Item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSpeechRecognitionResults_resItem_altItem_Item_RESTInterface() : base()
      {
      }

      public SdtSpeechRecognitionResults_resItem_altItem_Item_RESTInterface( SdtSpeechRecognitionResults_resItem_altItem_Item psdt ) : base(psdt)
      {
      }

      [DataMember(Name="word", Order=0)]
      public  string gxTpr_Word
      {
         get {
            return sdt.gxTpr_Word ;
         }

         set {
            sdt.gxTpr_Word = (string)(value);
         }

      }

      /// <summary>
      /// Order fixes the member position in DataContract output, placing startTime between word and
      /// endTime.
      /// </summary>
      [DataMember(Name="startTime", Order=1)]
      public  string gxTpr_Starttime
      {
         get {
            return sdt.gxTpr_Starttime ;
         }

         set {
            sdt.gxTpr_Starttime = (string)(value);
         }

      }

      [DataMember(Name="endTime", Order=2)]
      public  string gxTpr_Endtime
      {
         get {
            return sdt.gxTpr_Endtime ;
         }

         set {
            sdt.gxTpr_Endtime = (string)(value);
         }

      }

      public SdtSpeechRecognitionResults_resItem_altItem_Item sdt
      {
         get {
            return (SdtSpeechRecognitionResults_resItem_altItem_Item)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before deserialization assigns members, so each forwarding setter finds a wrapped
      /// instance instead of null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSpeechRecognitionResults_resItem_altItem_Item() ;
         }
      }

   }

}
