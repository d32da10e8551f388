/*
 * Wraps an entity item for data contract JSON as value and synonyms, forwarding each property to
 * the wrapped model object.
 */
namespace GeneXus.Programs.chatbot.dialogflow
{
   using System;
   using System.Runtime.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   [GeneXus.Utils.GxJsonSerialization ("wrapped")]
[DataContract(Name="DialogflowEntityValues.entitiesItem", Namespace="Chatbot")]
public class SdtDialogflowEntityValues_entitiesItem_RESTInterface : GxGenericCollectionItem<SdtDialogflowEntityValues_entitiesItem>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDialogflowEntityValues_entitiesItem_RESTInterface( ) : base()
   {	
   }

   public SdtDialogflowEntityValues_entitiesItem_RESTInterface( SdtDialogflowEntityValues_entitiesItem psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   [DataMember(Name="value", Order=0)]
   public String gxTpr_Value
   {
      get { 
         return sdt.gxTpr_Value ;
      }

      set {
         sdt.gxTpr_Value = value;
      }
   }

   [DataMember(Name="synonyms", Order=1, EmitDefaultValue=false)]
   public GxSimpleCollection<string> gxTpr_Synonyms
   {
      get {
         // Returns the model's own list only when it holds entries. Otherwise it returns null,
         // which EmitDefaultValue false leaves out of the output. Going through gxTpr_Synonyms
         // means each non-empty read also calls SetDirty on the model.
         if (sdt.ShouldSerializegxTpr_Synonyms_GxSimpleCollection_Json()) 
            return sdt.gxTpr_Synonyms ;
         else
         return null ;
      }

      // Stores the incoming list on the model as given, including null.
      set {
         sdt.gxTpr_Synonyms = value;
      }
   }

   #endregion
   public SdtDialogflowEntityValues_entitiesItem sdt
   {
      get { 
         return (SdtDialogflowEntityValues_entitiesItem)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

      /// <summary>
      /// Gives deserialization a backing item, since data contract deserialization skips
      /// constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowEntityValues_entitiesItem() ;
         }
      }
}
}
