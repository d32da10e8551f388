/*
				   File: pwfreadxmlroles
			Description: Read roles File
			   Program type: Callable routine
				 Main DBMS: SQL Server
*/
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Mail;
using GeneXus.Http.Client;
using System;
using System.IO;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Procedure;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
   /// <summary>
   /// Parses an XML file of WFSDTRoles into a new role collection, taking each role's fields by
   /// their position.
   /// </summary>
   public class pwfreadxmlroles : GXProcedure
   {
      /// <summary>
      /// Static, lazily read data store name, which is "Default" when unset.
      /// </summary>
      static string _GXflowDataStore ;
      private string GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }
      private string GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXflowDBSchema ;
      private string GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      private static string _GXFlowDeclareRI ;
      /// <summary>
      /// Schema qualifier: the configured name plus ".", or empty when no schema is set.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty)
               return GXflowDBSchema + "." ;
            else
               return string.Empty;
         }
      }
      /// <summary>
      /// Standalone constructor; unlike the other procedures, it looks up no data stores.
      /// </summary>
      public pwfreadxmlroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested-call constructor that reuses the caller's context; initialize takes the XML
      /// reader's base path from it.
      /// </summary>
      public pwfreadxmlroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Always returns a new collection, so anything the caller held in the out variable is
      /// replaced.
      /// </summary>
      public void execute( string aP0_xmlFile ,
                           out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles )
      {
         this.AV49xmlFile = aP0_xmlFile;
         this.AV38roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRoles.WFSDTRole", "GXflow") ;
         initialize();
         executePrivate();
         aP1_roles=this.AV38roles;
      }

      /// <summary>
      /// Same run as execute, but it returns the collection as the result value.
      /// </summary>
      public GXBaseCollection<SdtWFSDTRoles_WFSDTRole> executeUdp( string aP0_xmlFile )
      {
         this.AV49xmlFile = aP0_xmlFile;
         this.AV38roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRoles.WFSDTRole", "GXflow") ;
         initialize();
         executePrivate();
         aP1_roles=this.AV38roles;
         return AV38roles ;
      }

      /// <summary>
      /// Queues the read on the thread pool, using a fresh instance and a new collection; the call
      /// returns before parsing ends.
      /// </summary>
      public void executeSubmit( string aP0_xmlFile ,
                                 out GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles )
      {
         pwfreadxmlroles objpwfreadxmlroles;
         objpwfreadxmlroles = new pwfreadxmlroles();
         objpwfreadxmlroles.AV49xmlFile = aP0_xmlFile;
         objpwfreadxmlroles.AV38roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRoles.WFSDTRole", "GXflow") ;
         objpwfreadxmlroles.context.SetSubmitInitialConfig(context);
         objpwfreadxmlroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfreadxmlroles);
         aP1_roles=this.AV38roles;
      }

      /// <summary>
      /// Writes any exception to the event log and rethrows it on the pool thread.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfreadxmlroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // The reader was created in initialize with the application's physical path.
         AV50xmlreader.Open(AV49xmlFile);
         // ReadType with 1 moves to the WFSDTRoles element, and the Read that follows steps to its
         // first child.
         AV50xmlreader.ReadType(1, "WFSDTRoles");
         AV50xmlreader.Read();
         // Loops while the current node is a role element. Any other name, such as the end of the
         // list, stops it, and a list with no roles gives an empty collection.
         while ( StringUtil.StrCmp(AV50xmlreader.Name, "WFSDTRoles.WFSDTRole") == 0 )
         {
            AV37role = new SdtWFSDTRoles_WFSDTRole(context);
            // Each Read takes the next node's value in a fixed order: id, name, description, guid.
            // Element names are not checked, so the children must appear in that order.
            AV50xmlreader.Read();
            // Val parses with "." as the decimal separator and the cast drops any fraction, so
            // "12" gives 12.
            AV37role.gxTpr_Id = (int)(NumberUtil.Val( AV50xmlreader.Value, "."));
            AV50xmlreader.Read();
            AV37role.gxTpr_Name = AV50xmlreader.Value;
            AV50xmlreader.Read();
            AV37role.gxTpr_Description = AV50xmlreader.Value;
            AV50xmlreader.Read();
            AV37role.gxTpr_Guid = AV50xmlreader.Value;
            AV38roles.Add(AV37role, 0);
            // Moves past the rest of this role, so extra children after the fourth are passed
            // over; the following Read then lands on the next sibling.
            AV50xmlreader.ReadType(2, "WFSDTRoles.WFSDTRole");
            AV50xmlreader.Read();
         }
         cleanup();
      }

      public override void cleanup( )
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
         // The reader is built fresh on each initialize, so each run opens its own reader.
         AV50xmlreader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         AV37role = new SdtWFSDTRoles_WFSDTRole(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV49xmlFile ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP1_roles ;
      private GeneXus.XML.GXXMLReader AV50xmlreader ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV38roles ;
      private SdtWFSDTRoles_WFSDTRole AV37role ;
   }

}
