/*
 * Returns the value of one named property of a knowledge-base object, identified by metadata id,
 * object type and object name. The property names "Name", "Description" and "Folder" are read
 * through getkbobjectpropertyinbl, which also receives the translation type. Every other name is
 * read through getkbobjectpropertyindb, which does not receive it. execute returns the value
 * through an out parameter and executeUdp returns it directly. executeSubmit runs the lookup on a
 * new instance on a thread-pool thread. Before each lookup the value is reset to an empty string.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using System;
namespace GeneXus.Programs {
   public class getkbobjectproperty : GXProcedure {
      public getkbobjectproperty( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public getkbobjectproperty( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_MetaId ,
                           string aP1_ObjectType ,
                           string aP2_ObjectName ,
                           string aP3_PropName ,
                           string aP4_TranslationType ,
                           out string aP5_PropValue )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV12ObjectType = aP1_ObjectType;
         this.AV11ObjectName = aP2_ObjectName;
         this.AV13PropName = aP3_PropName;
         this.AV16TranslationType = aP4_TranslationType;
         // The instance keeps its fields between calls, so resetting here keeps a previous call's
         // value from being returned if the lookup does not set one.
         this.AV14PropValue = "" ;
         initialize();
         executePrivate();
         aP5_PropValue=this.AV14PropValue;
      }

      public string executeUdp( string aP0_MetaId ,
                                string aP1_ObjectType ,
                                string aP2_ObjectName ,
                                string aP3_PropName ,
                                string aP4_TranslationType )
      {
         this.AV15MetaId = aP0_MetaId;
         this.AV12ObjectType = aP1_ObjectType;
         this.AV11ObjectName = aP2_ObjectName;
         this.AV13PropName = aP3_PropName;
         this.AV16TranslationType = aP4_TranslationType;
         this.AV14PropValue = "" ;
         initialize();
         executePrivate();
         aP5_PropValue=this.AV14PropValue;
         return AV14PropValue ;
      }

      public void executeSubmit( string aP0_MetaId ,
                                 string aP1_ObjectType ,
                                 string aP2_ObjectName ,
                                 string aP3_PropName ,
                                 string aP4_TranslationType ,
                                 out string aP5_PropValue )
      {
         getkbobjectproperty objgetkbobjectproperty;
         objgetkbobjectproperty = new getkbobjectproperty();
         objgetkbobjectproperty.AV15MetaId = aP0_MetaId;
         objgetkbobjectproperty.AV12ObjectType = aP1_ObjectType;
         objgetkbobjectproperty.AV11ObjectName = aP2_ObjectName;
         objgetkbobjectproperty.AV13PropName = aP3_PropName;
         objgetkbobjectproperty.AV16TranslationType = aP4_TranslationType;
         objgetkbobjectproperty.AV14PropValue = "" ;
         objgetkbobjectproperty.context.SetSubmitInitialConfig(context);
         objgetkbobjectproperty.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback( executePrivateCatch ), objgetkbobjectproperty);
         // The out value is this instance's field as it stands now. The queued instance writes its
         // own result to its own field on the pool thread.
         aP5_PropValue=this.AV14PropValue;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkbobjectproperty)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GXquery40U2HF", e);
            throw (e);
         }
      }

      private void executePrivate( )
      {
         // Example: "Description" is routed to getkbobjectpropertyinbl, while a name such as
         // "Type" falls through to getkbobjectpropertyindb.
         if ( ( StringUtil.StrCmp(AV13PropName, "Name") == 0 ) || ( StringUtil.StrCmp(AV13PropName, "Description") == 0 ) || ( StringUtil.StrCmp(AV13PropName, "Folder") == 0 ) )
         {
            // The current value is copied into the shared temporary before the call, and the out
            // argument replaces it.
            GXt_char1 = AV14PropValue;
            new getkbobjectpropertyinbl(context ).execute(  AV15MetaId,  AV12ObjectType,  AV11ObjectName,  AV13PropName,  AV16TranslationType, out  GXt_char1) ;
            AV14PropValue = GXt_char1;
         }
         else
         {
            GXt_char1 = AV14PropValue;
            // For properties read from the database, the translation type is not passed on.
            new getkbobjectpropertyindb(context ).execute(  AV15MetaId,  AV12ObjectType,  AV11ObjectName,  AV13PropName, out  GXt_char1) ;
            AV14PropValue = GXt_char1;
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
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // initialize resets only the temporary and the error code. The input fields assigned
         // before it are kept, so callers must set them before initialize runs.
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV15MetaId ;
      private string AV12ObjectType ;
      private string AV11ObjectName ;
      private string AV13PropName ;
      private string AV16TranslationType ;
      private string AV14PropValue ;
      private string GXt_char1 ;
      private string aP5_PropValue ;
   }

}
