/*
 * Builds a collection of property descriptors, each holding a name, a value and a read-only flag,
 * from a GAM role object. Name and Description are always added. ExternalId is added only when
 * externalwsconfiguration reports true in its second out value. execute returns the list through
 * an out parameter, and executeUdp returns it as its result. executeSubmit builds a fresh instance
 * and runs it on the thread pool. Every path runs initialize before executePrivate, and
 * executePrivate finishes with cleanup, which closes connections for self-owned contexts and then
 * calls exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebServices;
namespace GeneXus.Programs {
   public class getrolepropertydescriptors : GXProcedure
   {
      public getrolepropertydescriptors( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         // The GXquery theme is set only when this instance owns its context, and a
         // caller-supplied context keeps its own theme.
         context.SetDefaultTheme("GXquery");
      }

      public getrolepropertydescriptors( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGAMObject aP0_Role ,
                           out IGxCollection aP1_Properties )
      {
         this.AV10Role = aP0_Role;
         this.AV8Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         initialize();
         // The collection created above is discarded, because executePrivate assigns a new one,
         // and that new collection is what gets handed back.
         executePrivate();
         aP1_Properties=this.AV8Properties;
      }

      public IGxCollection executeUdp( SdtGAMObject aP0_Role )
      {
         this.AV10Role = aP0_Role;
         this.AV8Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         initialize();
         executePrivate();
         aP1_Properties=this.AV8Properties;
         return AV8Properties ;
      }

      public void executeSubmit( SdtGAMObject aP0_Role ,
                                 out IGxCollection aP1_Properties )
      {
         getrolepropertydescriptors objgetrolepropertydescriptors;
         objgetrolepropertydescriptors = new getrolepropertydescriptors();
         objgetrolepropertydescriptors.AV10Role = aP0_Role;
         objgetrolepropertydescriptors.AV8Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs") ;
         objgetrolepropertydescriptors.context.SetSubmitInitialConfig(context);
         objgetrolepropertydescriptors.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetrolepropertydescriptors);
         aP1_Properties=this.AV8Properties;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((getrolepropertydescriptors)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GXquery40U2HF", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         GXt_boolean1 = false;
         // Only the second out value is used, as the switch for adding ExternalId. The first lands
         // in a temporary that is not read afterwards.
         new externalwsconfiguration(context ).execute( out  GXt_boolean1, out  AV11ExternalRoles) ;
         AV8Properties = new GxObjectCollection( context, "GXqueryPropertyDescriptor", "GXquery", "SdtGXqueryPropertyDescriptor", "GeneXus.Programs");
         AV9Property = new SdtGXqueryPropertyDescriptor(context);
         AV9Property.gxTpr_Name = "Name";
         AV9Property.gxTpr_Value = AV10Role.gxTpr_Name;
         // Name and Description are read-only only when the role's GUID string equals the fixed
         // constant, meaning StrCmp returns 0. For any other GUID, both can be edited.
         AV9Property.gxTpr_Isreadonly = (bool)(((StringUtil.StrCmp(AV10Role.gxTpr_Guid, "55158BE0-10DC-482b-9172-83188E6A879B")==0)));
         AV8Properties.Add(AV9Property, 0);
         AV9Property = new SdtGXqueryPropertyDescriptor(context);
         AV9Property.gxTpr_Name = "Description";
         AV9Property.gxTpr_Value = AV10Role.gxTpr_Description;
         AV9Property.gxTpr_Isreadonly = (bool)(((StringUtil.StrCmp(AV10Role.gxTpr_Guid, "55158BE0-10DC-482b-9172-83188E6A879B")==0)));
         AV8Properties.Add(AV9Property, 0);
         if ( AV11ExternalRoles )
         {
            AV9Property = new SdtGXqueryPropertyDescriptor(context);
            AV9Property.gxTpr_Name = "ExternalId";
            AV9Property.gxTpr_Value = AV10Role.gxTpr_Externalid;
            // ExternalId is always editable, even for the role whose Name and Description are
            // locked.
            AV9Property.gxTpr_Isreadonly = false;
            AV8Properties.Add(AV9Property, 0);
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication runs after every execution, whether or not this instance owns the
         // context.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // This placeholder descriptor is replaced by executePrivate before any property is filled
         // in.
         AV9Property = new SdtGXqueryPropertyDescriptor(context);
         context.Gx_err = 0;
      }

      private bool GXt_boolean1 ;
      private bool AV11ExternalRoles ;
      private IGxCollection aP1_Properties ;
      [ObjectCollection(ItemType=typeof( SdtGXqueryPropertyDescriptor ))]
      private IGxCollection AV8Properties ;
      private SdtGXqueryPropertyDescriptor AV9Property ;
      private SdtGAMObject AV10Role ;
   }

}
