/*
 * Exposes the entity type list to data contract JSON as one optional entityTypes member,
 * forwarding to the wrapped model object.
 */
namespace GeneXus.Programs.chatbot.dialogflow
{
   using System.Runtime.Serialization;
   using GeneXus;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Http.Server;
   using GeneXus.Http.Client;
   [GeneXus.Utils.GxJsonSerialization ("default")]
[DataContract(Name="DialogflowListEntities", Namespace="Chatbot")]
public class SdtDialogflowListEntities_RESTInterface : GxGenericCollectionItem<SdtDialogflowListEntities>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDialogflowListEntities_RESTInterface( ) : base()
   {	
   }

   public SdtDialogflowListEntities_RESTInterface( SdtDialogflowListEntities psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   [DataMember(Name="entityTypes", Order=0, EmitDefaultValue=false)]
   public GxGenericCollection<SdtDialogflowListEntities_entityTypesItem_RESTInterface> gxTpr_Entitytypes
   {
      get {
         // When the model's list has items, each read wraps it in a new collection. Otherwise it
         // returns null, which EmitDefaultValue false omits.
         if (sdt.ShouldSerializegxTpr_Entitytypes_GxSimpleCollection_Json()) 
            return new GxGenericCollection<SdtDialogflowListEntities_entityTypesItem_RESTInterface>( sdt.gxTpr_Entitytypes) ;
         else
         return null ;
      }

      // Loads the incoming wrapper's items into the model's list, which its getter creates on
      // demand. A null input throws NullReferenceException.
      set {
         value.LoadCollection( sdt.gxTpr_Entitytypes);
      }
   }

   #endregion
   public SdtDialogflowListEntities sdt
   {
      get { 
         return (SdtDialogflowListEntities)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

      /// <summary>
      /// Data contract deserialization bypasses constructors, so this supplies the model before
      /// entityTypes is set.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowListEntities() ;
         }
      }
}
}
