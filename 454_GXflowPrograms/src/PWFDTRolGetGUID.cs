/*
 * Looks up a workflow role's identifier string from its integer role code. execute stores the code
 * and clears the result, then initialize binds one-row buffers to cursor 0. ExecutePrivate reads
 * at most one row, copies its identifier into the result and calls cleanup. When no row matches,
 * the caller receives an empty string. The static configuration properties decide which data store
 * and schema the procedure reads.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

namespace GXflow.Programs
{
   public class pwfdtrolgetguid : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections opened here.
      /// </summary>
      public pwfdtrolgetguid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context) ;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and because IsMain is false, cleanup
      /// leaves those shared connections open.
      /// </summary>
      public pwfdtrolgetguid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( int aP0_WFRolCod ,
                           out string aP1_WFRolUID )
      {
         this.A86WFRolCod = aP0_WFRolCod;
         this.AV8WFRolUID = "" ;
         initialize();
         ExecutePrivate();
         aP1_WFRolUID=this.AV8WFRolUID;
      }

      public string executeUdp( int aP0_WFRolCod )
      {
         // The out argument lands in the aP1_WFRolUID field, but the method returns AV8WFRolUID,
         // which execute has just copied into that field.
         execute(aP0_WFRolCod, out aP1_WFRolUID);
         return AV8WFRolUID ;
      }

      public void executeSubmit( int aP0_WFRolCod ,
                                 out string aP1_WFRolUID )
      {
         this.A86WFRolCod = aP0_WFRolCod;
         this.AV8WFRolUID = "" ;
         // SubmitImpl runs the work here instead of calling initialize and ExecutePrivate inline.
         // The output is read from AV8WFRolUID as soon as SubmitImpl returns.
         SubmitImpl();
         aP1_WFRolUID=this.AV8WFRolUID;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P004V2 */
         pr_default.execute(0, new Object[] {A86WFRolCod});
         // Status 101 marks the end of the cursor. The break below stops after the first row, so
         // when several rows match, only the first one's identifier is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A693WFRolUID = P004V2_A693WFRolUID[0];
            AV8WFRolUID = A693WFRolUID;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8WFRolUID = "";
         P004V2_A86WFRolCod = new int[1] ;
         P004V2_A693WFRolUID = new string[] {""} ;
         A693WFRolUID = "";
         // The buffer arrays are listed in the order the cursor fills them (role code, then
         // identifier), so that order must stay aligned with the cursor's columns.
         pr_default = new DataStoreProvider(context, new pwfdtrolgetguid__default(),
            new Object[][] {
                new Object[] {
               P004V2_A86WFRolCod, P004V2_A693WFRolUID
               }
            }
         );
      }

      private static string _GXflowDataStore;

      /// <summary>
      /// Read once from the configuration key GXflowDataStore and cached in the static field; it
      /// falls back to "Default" when the key is absent.
      /// </summary>
      private static string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema;

      private static string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI;

      private static string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI;
         }
      }

      private static string GXflowDBSchemaPrefix
      {
         get {
            // A schema of "wf" yields the prefix "wf." placed before table names, and an empty
            // schema yields no prefix.
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+"." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      private int A86WFRolCod ;
      private string AV8WFRolUID ;
      private string A693WFRolUID ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P004V2_A86WFRolCod ;
      private string[] P004V2_A693WFRolUID ;
      private string aP1_WFRolUID ;
   }

}
