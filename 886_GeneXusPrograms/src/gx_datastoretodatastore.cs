using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Copies a knowledge base data store's settings (the object model's Gx_DataStore) into the
   /// query server's DataStore type, the one that the metadata page sends to the browser as JSON and
   /// that updategx_datastore writes back.
   /// </summary>
   public class gx_datastoretodatastore : GXProcedure
   {
      public gx_datastoretodatastore( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXquery");
      }

      public gx_datastoretodatastore( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( SdtGx_DataStore aP0_Gx_DataStore ,
                           out SdtDataStore aP1_DataStore )
      {
         this.Gx_DataStore = aP0_Gx_DataStore;
         this.AV8DataStore = new SdtDataStore(context) ;
         initialize();
         executePrivate();
         aP1_DataStore=this.AV8DataStore;
      }

      void executePrivate( )
      {
         AV8DataStore.gxTpr_Name = Gx_DataStore.gxTpr_Name;
         AV8DataStore.gxTpr_Categoryid = (short)(Gx_DataStore.gxTpr_Categoryid);
         AV8DataStore.gxTpr_Dbms = (short)(Gx_DataStore.gxTpr_Dbms);
         AV8DataStore.gxTpr_Servername = Gx_DataStore.gxTpr_Servername;
         AV8DataStore.gxTpr_Port = Gx_DataStore.gxTpr_Port;
         AV8DataStore.gxTpr_Databasename = Gx_DataStore.gxTpr_Databasename;
         AV8DataStore.gxTpr_Initialcatalog = Gx_DataStore.gxTpr_Initialcatalog;
         AV8DataStore.gxTpr_Userid = Gx_DataStore.gxTpr_Userid;
         AV8DataStore.gxTpr_Userpassword = Gx_DataStore.gxTpr_Userpassword;
         AV8DataStore.gxTpr_Usetrustedconnection = Gx_DataStore.gxTpr_Usetrustedconnection;
         AV8DataStore.gxTpr_Additionalconnectionstringattributes = Gx_DataStore.gxTpr_Additionalconnectionstringattributes;
         AV8DataStore.gxTpr_Locktimeout = Gx_DataStore.gxTpr_Locktimeout;
         AV8DataStore.gxTpr_Lockretrycount = Gx_DataStore.gxTpr_Lockretrycount;
         AV8DataStore.gxTpr_Informixserverinstance = Gx_DataStore.gxTpr_Informixserverinstance;
         AV8DataStore.gxTpr_Librarylist = Gx_DataStore.gxTpr_Librarylist;
         AV8DataStore.gxTpr_Programslibraryname = Gx_DataStore.gxTpr_Programslibraryname;
         AV8DataStore.gxTpr_Datedatatypedefinition = Gx_DataStore.gxTpr_Datedatatypedefinition;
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
         context.Gx_err = 0;
      }

      private SdtGx_DataStore Gx_DataStore ;
      private SdtDataStore AV8DataStore ;
   }

}
