/*
 * Holds an event name and a language code, and writes both for JSON, XML and SOAP. Setters store
 * the string and report the field through SetDirty, and ToJSON reads the values back through the
 * same properties. There are no collections, so there are no null flags or emptiness checks.
 */
namespace GeneXus.Programs.chatbot.dialogflow
{
   using System;
   using System.Collections;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   using System.Xml.Serialization;
   using System.ServiceModel;
   [XmlRoot(ElementName="DialogflowEvent.queryInput.event")]
[XmlType(TypeName="DialogflowEvent.queryInput.event" , Namespace="Chatbot" )]
   [Serializable]
	[XmlSerializerFormat]
public class SdtDialogflowEvent_queryInput_event : GxUserType
{
   /// <summary>
   /// Starts both strings empty, so the output never carries null for them.
   /// </summary>
   public SdtDialogflowEvent_queryInput_event( )
   {
      /* Constructor for serialization */
      gxTv_SdtDialogflowEvent_queryInput_event_Name = "";

      gxTv_SdtDialogflowEvent_queryInput_event_Languagecode = "";

   }

   /// <summary>
   /// Keeps the context and resets the fields through initialize.
   /// </summary>
   public SdtDialogflowEvent_queryInput_event(IGxContext context)
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Stays empty, so JsonMap returns null for any name.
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
   /// Both keys are always written, even when empty. For example, a fresh object gives name and
   /// languageCode as empty strings.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("name", gxTpr_Name, false);


      AddObjectProperty("languageCode", gxTpr_Languagecode, false);


      return;
   }

   [SoapElement(ElementName="name")]
   [XmlElement(ElementName="name")]
   public string gxTpr_Name
   {
      get {
         return gxTv_SdtDialogflowEvent_queryInput_event_Name ;
      }

      set {
         gxTv_SdtDialogflowEvent_queryInput_event_Name = value;
         SetDirty("Name");
      }
   }

   [SoapElement(ElementName="languageCode")]
   [XmlElement(ElementName="languageCode")]
   public string gxTpr_Languagecode
   {
      get {
         return gxTv_SdtDialogflowEvent_queryInput_event_Languagecode ;
      }

      set {
         gxTv_SdtDialogflowEvent_queryInput_event_Languagecode = value;
         SetDirty("Languagecode");
      }
   }

   /// <summary>
   /// Always true, so the event is serialized regardless of its content.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }


   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps;
   protected override GXTypeInfo TypeInfo
   {
      get { return _typeProps ; }
      set { _typeProps = value ; }
   }

   /// <summary>
   /// Resets both strings to empty.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDialogflowEvent_queryInput_event_Name = "";
      gxTv_SdtDialogflowEvent_queryInput_event_Languagecode = "";
      return  ;
   }



   protected string gxTv_SdtDialogflowEvent_queryInput_event_Name;
   protected string gxTv_SdtDialogflowEvent_queryInput_event_Languagecode;
}
}
