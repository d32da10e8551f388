/*
 * Exposes a DialogflowEntityValues object to data contract JSON as displayName, kind,
 * autoExpansionMode and entities, in that order. Each property forwards to the wrapped object held
 * by the base class, so reads and writes go straight through to it.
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
   [GeneXus.Utils.GxJsonSerialization ("default")]
[DataContract(Name="DialogflowEntityValues", Namespace="Chatbot")]
public class SdtDialogflowEntityValues_RESTInterface : GxGenericCollectionItem<SdtDialogflowEntityValues>, System.Web.SessionState.IRequiresSessionState
{
   public SdtDialogflowEntityValues_RESTInterface( ) : base()
   {	
   }

   public SdtDialogflowEntityValues_RESTInterface( SdtDialogflowEntityValues psdt ) : base(psdt)
   {	
   }

   #region Rest Properties
   [DataMember(Name="displayName", Order=0)]
   public String gxTpr_Displayname
   {
      get { 
         return sdt.gxTpr_Displayname ;
      }

      set {
         sdt.gxTpr_Displayname = value;
      }
   }

   [DataMember(Name="kind", Order=1)]
   public String gxTpr_Kind
   {
      get { 
         return sdt.gxTpr_Kind ;
      }

      set {
         sdt.gxTpr_Kind = value;
      }
   }

   [DataMember(Name="autoExpansionMode", Order=2)]
   public String gxTpr_Autoexpansionmode
   {
      get { 
         return sdt.gxTpr_Autoexpansionmode ;
      }

      set {
         sdt.gxTpr_Autoexpansionmode = value;
      }
   }

   [DataMember(Name="entities", Order=3, EmitDefaultValue=false)]
   public GxGenericCollection<SdtDialogflowEntityValues_entitiesItem_RESTInterface> gxTpr_Entities
   {
      get {
         // Emits entities only when the wrapped list has items. Returning null with
         // EmitDefaultValue false drops the key, so an empty list and a missing list look the same
         // in the output.
         if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()) 
            return new GxGenericCollection<SdtDialogflowEntityValues_entitiesItem_RESTInterface>( sdt.gxTpr_Entities) ;
         else
         return null ;
      }

      // Loads the incoming items into the wrapped list, which the model's getter creates if
      // needed. A null value throws NullReferenceException.
      set {
         value.LoadCollection( sdt.gxTpr_Entities);
      }
   }

   #endregion
   public SdtDialogflowEntityValues sdt
   {
      get { 
         return (SdtDialogflowEntityValues)Sdt;
      }

      set { 
         Sdt = value;
      }
   }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this creates the backing
      /// object before any property setter writes to it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDialogflowEntityValues() ;
         }
      }
}
}
