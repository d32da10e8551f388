/*
 * Holds a list of entity type items and writes it for JSON, XML and SOAP. The list is created
 * lazily with the context. Whether the whole object is serialized depends on the list holding
 * items. The REST wrapper uses the same emptiness check to decide whether to emit entityTypes.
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
   [XmlRoot(ElementName="DialogflowListEntities")]
[XmlType(TypeName="DialogflowListEntities" , Namespace="Chatbot" )]
   [Serializable]
	[XmlSerializerFormat]
public class SdtDialogflowListEntities : GxUserType
{
   /// <summary>
   /// Sets no fields, so the list stays null and no context is stored.
   /// </summary>
   public SdtDialogflowListEntities( )
   {
      /* Constructor for serialization */


   }

   /// <summary>
   /// Stores the context that the lazy getter hands to the new list, then runs initialize.
   /// </summary>
   public SdtDialogflowListEntities(IGxContext context)
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Never given entries here, so JsonMap returns null.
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
   /// Adds entityTypes whenever the field exists, even with no items. Nothing else is written, so a
   /// fresh object produces an empty JSON object.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      if (gxTv_SdtDialogflowListEntities_Entitytypes != null)
      {
         AddObjectProperty("entityTypes", gxTv_SdtDialogflowListEntities_Entitytypes, false);
      }
      return;
   }

   [SoapElement(ElementName="entityTypes")]
   [XmlArray(ElementName="entityTypes")]
   [XmlArrayItem(ElementName="entityTypesItem" , IsNullable=false )]
   public GXBaseCollection<SdtDialogflowListEntities_entityTypesItem> gxTpr_Entitytypes
   {
      // Creates the list on first read and calls SetDirty on every read.
      get {
         if ( gxTv_SdtDialogflowListEntities_Entitytypes == null )
         {
            gxTv_SdtDialogflowListEntities_Entitytypes = new GXBaseCollection<SdtDialogflowListEntities_entityTypesItem>( context, "DialogflowListEntities.entityTypesItem", "");
         }
         SetDirty("Entitytypes");
         return gxTv_SdtDialogflowListEntities_Entitytypes ;
      }

      // Clears the _N flag and stores null as given.
      set {
         gxTv_SdtDialogflowListEntities_Entitytypes_N = false;
         gxTv_SdtDialogflowListEntities_Entitytypes = value;
         SetDirty("Entitytypes");
      }
   }

   public void gxTv_SdtDialogflowListEntities_Entitytypes_SetNull( )
   {
      gxTv_SdtDialogflowListEntities_Entitytypes_N = true;
      gxTv_SdtDialogflowListEntities_Entitytypes = null;
   }

   /// <summary>
   /// Compares the reference only; the _N flag is not consulted.
   /// </summary>
   public bool gxTv_SdtDialogflowListEntities_Entitytypes_IsNull( )
   {
      return (gxTv_SdtDialogflowListEntities_Entitytypes==null) ;
   }

   public bool ShouldSerializegxTpr_Entitytypes_GxSimpleCollection_Json()
   {
      return gxTv_SdtDialogflowListEntities_Entitytypes!=null && gxTv_SdtDialogflowListEntities_Entitytypes.Count > 0 ;
   }


   /// <summary>
   /// Unlike the other types, serialization here depends on content. With zero items or a null
   /// list, this returns false.
   /// </summary>
   public override bool ShouldSerializeSdtJson()
   {
      return ShouldSerializegxTpr_Entitytypes_GxSimpleCollection_Json();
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
   /// Marks the list as null through the flag without allocating it.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDialogflowListEntities_Entitytypes_N = true;
      return  ;
   }


   protected GXBaseCollection<SdtDialogflowListEntities_entityTypesItem> gxTv_SdtDialogflowListEntities_Entitytypes = null;
   protected bool gxTv_SdtDialogflowListEntities_Entitytypes_N;
}
}
