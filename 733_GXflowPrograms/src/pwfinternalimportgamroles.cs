/*
				   File: pwfinternalimportgamroles
			Description: Import GAMRoles Into GAM Repository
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
   /// Appends the workflow database's roles with code 0 or above 9900 to a given role collection,
   /// then saves every role in that collection to GAM. Per-role outcomes are reported as status
   /// messages on the context.
   /// </summary>
   public class pwfinternalimportgamroles : GXProcedure
   {
      /// <summary>
      /// Static cache of the configured workflow data store name. It is "Default" when the key is
      /// missing and is fixed by the first read in the process.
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
      /// <summary>
      /// Schema name read once from the configuration, or empty when unset; it feeds
      /// GXflowDBSchemaPrefix.
      /// </summary>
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
      /// <summary>
      /// Read once from the GXflowDeclareRI key, or empty when that key is absent.
      /// </summary>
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
      /// A schema "wf" becomes "wf." and an empty schema gives no prefix, so the role table is
      /// qualified only when a schema is configured.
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
      /// Standalone constructor with its own context; IsMain makes cleanup close the connections.
      /// </summary>
      public pwfinternalimportgamroles( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Constructor for nested calls. It shares the caller's context, so saves and status messages
      /// go through that context, and it leaves connections open.
      /// </summary>
      public pwfinternalimportgamroles( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// The collection is used by reference: roles read from the database are added to the
      /// caller's own object.
      /// </summary>
      public void execute( GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP0_roles )
      {
         this.AV38roles = aP0_roles;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs on the thread pool with a fresh instance and context. The collection is still the
      /// caller's object, so it can change while the background work runs.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtWFSDTRoles_WFSDTRole> aP0_roles )
      {
         pwfinternalimportgamroles objpwfinternalimportgamroles;
         objpwfinternalimportgamroles = new pwfinternalimportgamroles();
         objpwfinternalimportgamroles.AV38roles = aP0_roles;
         objpwfinternalimportgamroles.context.SetSubmitInitialConfig(context);
         objpwfinternalimportgamroles.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfinternalimportgamroles);
      }

      /// <summary>
      /// Writes any exception to the event log and rethrows it on the pool thread.
      /// </summary>
      void executePrivateCatch(object stateInfo)
      {
         try
         {
            ((pwfinternalimportgamroles)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw e;
         }
      }

      /// <summary>
      /// Works in two passes. The first appends the qualifying database roles to the collection;
      /// the second saves every entry to GAM, with the roles the caller supplied coming before the
      /// appended ones.
      /// </summary>
      void executePrivate( )
      {
         /* Using cursor P00OR2 */
         pr_default.execute(0);
         // Status 101 marks the end of the result set; for an empty table, the loop body never
         // runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each fetch overwrites slot 0 of the buffers registered in initialize, so the values
            // are copied out before the next readNext.
            A86WFRolCod = P00OR2_A86WFRolCod[0];
            A693WFRolUID = P00OR2_A693WFRolUID[0];
            A244WFRolDsc = P00OR2_A244WFRolDsc[0];
            AV37role = new SdtWFSDTRoles_WFSDTRole(context);
            AV37role.gxTpr_Id = A86WFRolCod;
            AV37role.gxTpr_Guid = A693WFRolUID;
            // StringSearch is 1-based and returns 0 when the text is absent. A description "Admin
            // " gives the name "GXflow Admin", while "GXflow Admin" is kept as is after trimming.
            AV37role.gxTpr_Name = ((StringUtil.StringSearch( A244WFRolDsc, "GXflow ", 1)>0) ? StringUtil.Trim( A244WFRolDsc) : "GXflow " + StringUtil.Trim( A244WFRolDsc));
            // The description is always prefixed and left untrimmed, so a stored description
            // "GXflow Admin" becomes "GXflow GXflow Admin".
            AV37role.gxTpr_Description = "GXflow " + A244WFRolDsc;
            AV38roles.Add(AV37role, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The collection is indexed from 1 to Count inclusive.
         AV55GXV1 = 1;
         while ( AV55GXV1 <= AV38roles.Count )
         {
            AV37role = ((SdtWFSDTRoles_WFSDTRole)AV38roles.Item(AV55GXV1));
            // A new GAM role object is created for each entry; its guid, name and description are
            // trimmed before the save.
            AV20GAMRole = new SdtGAMRole(context);
            AV20GAMRole.gxTpr_Guid = StringUtil.Trim( AV37role.gxTpr_Guid);
            AV20GAMRole.gxTpr_Name = StringUtil.Trim( AV37role.gxTpr_Name);
            AV20GAMRole.gxTpr_Description = StringUtil.Trim( AV37role.gxTpr_Description);
            // Save runs for every entry, but only entries with ids from 1 to 9899 get a status
            // message below. Ids 0 and 9900 or more, which include every row read from the
            // database here, are saved without any report.
            AV20GAMRole.save();
            if ( (AV37role.gxTpr_Id>0) && (AV37role.gxTpr_Id<9900) )
            {
               // On failure, every GAM error is walked, again with 1-based indexing.
               if ( AV20GAMRole.fail() )
               {
                  AV18GAMErrors = AV20GAMRole.geterrors();
                  AV56GXV2 = 1;
                  while ( AV56GXV2 <= AV18GAMErrors.Count )
                  {
                     AV8GAMError = (SdtGAMError)AV18GAMErrors.Item(AV56GXV2);
                     // Error 42 is ignored entirely.
                     if ( AV8GAMError.gxTpr_Code != 42 )
                     {
                        // Error 177 is reported as an existing role only when the name lacks the
                        // "GXflow " prefix; for prefixed names it produces no message.
                        if ( AV8GAMError.gxTpr_Code == 177 )
                        {
                           if ( StringUtil.StringSearch( AV20GAMRole.gxTpr_Name, "GXflow ", 1) == 0 )
                           {
                              context.StatusMessage( "Role "+AV20GAMRole.gxTpr_Name+" already exists");
                           }
                        }
                        else
                        {
                           // Other codes print as "Error <code>: <message>". Str formats the code
                           // to width 9 with no decimals and Trim strips the padding, so 13 shows
                           // as "Error 13: ...".
                           context.StatusMessage( "Error "+StringUtil.Trim( StringUtil.Str( (decimal)(AV8GAMError.gxTpr_Code), 9, 0))+": "+AV8GAMError.gxTpr_Message);
                        }
                     }
                     AV56GXV2 = (int)(AV56GXV2+1);
                  }
               }
               else
               {
                  // The success message uses the trimmed role name.
                  context.StatusMessage( "Role "+StringUtil.Trim( AV20GAMRole.gxTpr_Name)+" successfully exported");
               }
            }
            AV55GXV1 = (int)(AV55GXV1+1);
         }
         // cleanup runs only after every entry is processed; an exception thrown from save skips
         // it.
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

      /// <summary>
      /// Registers three single-element buffers as the result area for cursor 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00OR2_A86WFRolCod = new int[1] ;
         P00OR2_A693WFRolUID = new string[] {""} ;
         P00OR2_A244WFRolDsc = new string[] {""} ;
         A693WFRolUID = "";
         A244WFRolDsc = "";
         AV37role = new SdtWFSDTRoles_WFSDTRole(context);
         AV20GAMRole = new SdtGAMRole(context);
         // Placeholder error collection; geterrors replaces it for each failed save.
         AV18GAMErrors = new GXExternalCollection<SdtGAMError>( context, "SdtGAMError", "GXflow.Programs");
         AV8GAMError = new SdtGAMError(context);
         // The buffer order must match getResults, which writes the code, UID and description into
         // positions 0, 1 and 2.
         pr_default = new DataStoreProvider(context, new pwfinternalimportgamroles__default(),
            new Object[][] {
                new Object[] {
               P00OR2_A86WFRolCod, P00OR2_A693WFRolUID, P00OR2_A244WFRolDsc
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int A86WFRolCod ;
      private int AV55GXV1 ;
      private int AV56GXV2 ;
      private string scmdbuf ;
      private string A693WFRolUID ;
      private string A244WFRolDsc ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00OR2_A86WFRolCod ;
      private string[] P00OR2_A693WFRolUID ;
      private string[] P00OR2_A244WFRolDsc ;
      private GXExternalCollection<SdtGAMError> AV18GAMErrors ;
      private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV38roles ;
      private SdtGAMError AV8GAMError ;
      private SdtGAMRole AV20GAMRole ;
      private SdtWFSDTRoles_WFSDTRole AV37role ;
   }

   /// <summary>
   /// Query helper for the workflow store; it holds the single role query.
   /// </summary>
   public class pwfinternalimportgamroles__default : DataStoreHelperBase, IDataStoreHelper
   {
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
      /// The store name comes from the configuration, defaulting to "Default", so it is the same
      /// store the procedure looks up.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Cursor 0 is a forward loop over the role query built by cursorDefinitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      /// <summary>
      /// The definitions are static and built on first use, so the schema prefix in effect at that
      /// moment stays in the SQL for the rest of the process.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00OR2;
            // The query takes no parameters, so setParameters has nothing to bind.
            prmP00OR2 = new Object[] {
            };
            // Selects role code, UID and description for code 0 or above 9900, ordered by code. It
            // reads WITH (NOLOCK), so rows not yet committed may appear.
            def= new CursorDef[] {
                new CursorDef("P00OR2", "SELECT [WFRolCod], [WFRolUID], [WFRolDsc] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolCod] = 0 or [WFRolCod] > 9900 ORDER BY [WFRolCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00OR2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Columns are 1-based; the UID is read at length 40 and the description at length 100.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
