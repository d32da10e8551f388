/*
 * Holds one entity item, made of a value string and an optional list of synonym strings, and makes
 * it serializable to JSON, XML and SOAP. Two properties share the same synonyms field. The first
 * carries the XML and SOAP element. The second is ignored by those serializers and is the one the
 * REST wrapper uses. Only the second clears the _N flag on read and reports the change through
 * SetDirty.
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
   [XmlRoot(ElementName="DialogflowEntityValues.entitiesItem")]
[XmlType(TypeName="DialogflowEntityValues.entitiesItem" , Namespace="Chatbot" )]
   [Serializable]
	[XmlSerializerFormat]
public class SdtDialogflowEntityValues_entitiesItem : GxUserType
{
   /// <summary>
   /// Only sets value to empty; synonyms stays null.
   /// </summary>
   public SdtDialogflowEntityValues_entitiesItem( )
   {
      /* Constructor for serialization */
      gxTv_SdtDialogflowEntityValues_entitiesItem_Value = "";


   }

   /// <summary>
   /// Stores the context and resets the fields with initialize.
   /// </summary>
   public SdtDialogflowEntityValues_entitiesItem(IGxContext context)
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Never filled here, so each JsonMap lookup yields null.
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
   /// Value is always written. Synonyms is written whenever the field exists, so an empty list
   /// still appears as an empty array.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("value", gxTpr_Value, false);

      if (gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms != null)
      {
         AddObjectProperty("synonyms", gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms, false);
      }
      return;
   }

   [SoapElement(ElementName="value")]
   [XmlElement(ElementName="value")]
   public string gxTpr_Value
   {
      get {
         return gxTv_SdtDialogflowEntityValues_entitiesItem_Value ;
      }

      set {
         gxTv_SdtDialogflowEntityValues_entitiesItem_Value = value;
         SetDirty("Value");
      }
   }

   [SoapElement(ElementName="synonyms")]
   [XmlArray(ElementName="synonyms")]
   [XmlArrayItem(ElementName="Item" , IsNullable=false )]
   public GxSimpleCollection<string> gxTpr_Synonyms_GxSimpleCollection
   {
      // Used for the XML and SOAP element. It creates an empty list if needed but leaves the _N
      // flag alone and does not call SetDirty.
      get {
         if ( gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms == null )
         {
            gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = new GxSimpleCollection<string>() ;
         }
         return gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms ;
      }

      // Unlike the other synonyms setter, this one does not call SetDirty.
      set {
         gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N = false;
         gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = value;
      }
   }

   [XmlIgnore]
   [SoapIgnore]
   public GxSimpleCollection<string> gxTpr_Synonyms
   {
      // Creating or returning the list here clears the _N flag and calls SetDirty, so a read
      // counts as a change even if nothing is added.
      get {
         if ( gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms == null )
         {
            gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = new GxSimpleCollection<string>() ;
         }
         gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N = false;
         SetDirty("Synonyms");
         return gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms ;
      }

      set {
         gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N = false;
         gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = value;
         SetDirty("Synonyms");
      }
   }

   /// <summary>
   /// Drops the list and sets the flag. Either synonyms getter will create a fresh empty list
   /// later.
   /// </summary>
   public void gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_SetNull( )
   {
      gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N = true;
      gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = null;
   }

   /// <summary>
   /// Checks only the reference, so it returns false after any read of either synonyms property.
   /// </summary>
   public bool gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_IsNull( )
   {
      return (gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms==null) ;
   }

   /// <summary>
   /// True when the list exists and has at least one entry. For example, three synonyms give true
   /// and an empty list gives false.
   /// </summary>
   public bool ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()
   {
      return gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms!=null && gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms.Count > 0 ;
   }


   /// <summary>
   /// Always true, so the item is serialized even with an empty value and no synonyms.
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
   /// Sets the flag to mark synonyms as null without allocating the list.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDialogflowEntityValues_entitiesItem_Value = "";
      gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N = true;
      return  ;
   }



   protected string gxTv_SdtDialogflowEntityValues_entitiesItem_Value;

   protected GxSimpleCollection<string> gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms = null;
   protected bool gxTv_SdtDialogflowEntityValues_entitiesItem_Synonyms_N;
}
}
