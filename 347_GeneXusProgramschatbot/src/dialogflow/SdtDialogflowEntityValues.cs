/*
 * Holds one entity type record with a display name, kind, auto expansion mode and a list of entity
 * items, and writes it for JSON, XML and SOAP. Property setters store the value and pass the field
 * name to SetDirty, and ToJSON reads the values back through the same properties. The entities
 * list is created lazily on its first read. ToJSON and the emptiness check read the field
 * directly, so serializing does not create the list. The companion REST wrapper reads and writes
 * through these properties.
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
   [XmlRoot(ElementName="DialogflowEntityValues")]
[XmlType(TypeName="DialogflowEntityValues" , Namespace="Chatbot" )]
   [Serializable]
	[XmlSerializerFormat]
public class SdtDialogflowEntityValues : GxUserType
{
   /// <summary>
   /// Sets the three strings to empty, so an instance built by a serializer never holds null text.
   /// It stores no context and does not call initialize.
   /// </summary>
   public SdtDialogflowEntityValues( )
   {
      /* Constructor for serialization */
      gxTv_SdtDialogflowEntityValues_Displayname = "";

      gxTv_SdtDialogflowEntityValues_Kind = "";

      gxTv_SdtDialogflowEntityValues_Autoexpansionmode = "";


   }

   /// <summary>
   /// Keeps the context, which the lazy entities getter later passes to the new collection, then
   /// resets the fields through initialize.
   /// </summary>
   public SdtDialogflowEntityValues(IGxContext context)
   {
      this.context = context;	
      initialize();
   }

   /// <summary>
   /// Shared by every instance. No code here adds entries, so JsonMap returns null for each key.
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
   /// The three strings are always added. Entities is added whenever the field is non-null, even
   /// with zero items. For example, after one read of gxTpr_Entities on a fresh object, the output
   /// gains an empty entities array.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("displayName", gxTpr_Displayname, false);


      AddObjectProperty("kind", gxTpr_Kind, false);


      AddObjectProperty("autoExpansionMode", gxTpr_Autoexpansionmode, false);

      if (gxTv_SdtDialogflowEntityValues_Entities != null)
      {
         AddObjectProperty("entities", gxTv_SdtDialogflowEntityValues_Entities, false);
      }
      return;
   }

   [SoapElement(ElementName="displayName")]
   [XmlElement(ElementName="displayName")]
   public string gxTpr_Displayname
   {
      get {
         return gxTv_SdtDialogflowEntityValues_Displayname ;
      }

      set {
         gxTv_SdtDialogflowEntityValues_Displayname = value;
         SetDirty("Displayname");
      }
   }

   [SoapElement(ElementName="kind")]
   [XmlElement(ElementName="kind")]
   public string gxTpr_Kind
   {
      get {
         return gxTv_SdtDialogflowEntityValues_Kind ;
      }

      set {
         gxTv_SdtDialogflowEntityValues_Kind = value;
         SetDirty("Kind");
      }
   }

   [SoapElement(ElementName="autoExpansionMode")]
   [XmlElement(ElementName="autoExpansionMode")]
   public string gxTpr_Autoexpansionmode
   {
      get {
         return gxTv_SdtDialogflowEntityValues_Autoexpansionmode ;
      }

      set {
         gxTv_SdtDialogflowEntityValues_Autoexpansionmode = value;
         SetDirty("Autoexpansionmode");
      }
   }

   [SoapElement(ElementName="entities")]
   [XmlArray(ElementName="entities")]
   [XmlArrayItem(ElementName="entitiesItem" , IsNullable=false )]
   public GXBaseCollection<SdtDialogflowEntityValues_entitiesItem> gxTpr_Entities
   {
      // Creates the list on first read, passing the context and the element type name. It calls
      // SetDirty on every read, not only on writes, since the caller can change the returned list
      // in place.
      get {
         if ( gxTv_SdtDialogflowEntityValues_Entities == null )
         {
            gxTv_SdtDialogflowEntityValues_Entities = new GXBaseCollection<SdtDialogflowEntityValues_entitiesItem>( context, "DialogflowEntityValues.entitiesItem", "");
         }
         SetDirty("Entities");
         return gxTv_SdtDialogflowEntityValues_Entities ;
      }

      // Assigning clears the _N flag. A null value is stored as is, so the list stays absent until
      // the next read recreates it.
      set {
         gxTv_SdtDialogflowEntityValues_Entities_N = false;
         gxTv_SdtDialogflowEntityValues_Entities = value;
         SetDirty("Entities");
      }
   }

   /// <summary>
   /// Sets the flag and drops the list. A later read of gxTpr_Entities makes a new empty one.
   /// </summary>
   public void gxTv_SdtDialogflowEntityValues_Entities_SetNull( )
   {
      gxTv_SdtDialogflowEntityValues_Entities_N = true;
      gxTv_SdtDialogflowEntityValues_Entities = null;
   }

   /// <summary>
   /// Tests only the reference, not the _N flag, so it reports false right after any read of
   /// gxTpr_Entities.
   /// </summary>
   public bool gxTv_SdtDialogflowEntityValues_Entities_IsNull( )
   {
      return (gxTv_SdtDialogflowEntityValues_Entities==null) ;
   }

   /// <summary>
   /// True only for a non-null list that holds at least one item. The REST wrapper uses this to
   /// decide whether to emit entities.
   /// </summary>
   public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
   {
      return gxTv_SdtDialogflowEntityValues_Entities!=null && gxTv_SdtDialogflowEntityValues_Entities.Count > 0 ;
   }


   /// <summary>
   /// Always true here, so this type is serialized even when every field is empty.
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
   /// Resets the strings and marks entities as null through the flag. The list field itself stays
   /// null until its first read.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtDialogflowEntityValues_Displayname = "";
      gxTv_SdtDialogflowEntityValues_Kind = "";
      gxTv_SdtDialogflowEntityValues_Autoexpansionmode = "";
      gxTv_SdtDialogflowEntityValues_Entities_N = true;
      return  ;
   }


   protected string gxTv_SdtDialogflowEntityValues_Displayname;
   protected string gxTv_SdtDialogflowEntityValues_Kind;
   protected string gxTv_SdtDialogflowEntityValues_Autoexpansionmode;

   protected GXBaseCollection<SdtDialogflowEntityValues_entitiesItem> gxTv_SdtDialogflowEntityValues_Entities = null;
   protected bool gxTv_SdtDialogflowEntityValues_Entities_N;
}
}
