/*
 * Creates a workflow role, or revives a soft-deleted one, from a role structure and optionally
 * links it under a parent role. A new code comes from pwfrolenumerator; a row with the same GUID
 * is revived if flagged deleted, while an active match by GUID or by name stops with error 503.
 * Without a GUID match a new WFRoles row is inserted, after renaming any deleted row that holds
 * the same name. A positive parent code must name an existing role (else error 109), gets a WFRH1
 * row if it has none, and a WFRH parent-child row is inserted.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Core.genexus.common;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GxClasses.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Db;
using GeneXus.Http.Server;
using GeneXus.Http;
namespace GXflow.Programs {
   public class pwfinternalcreatewfrole : GXProcedure
   {
      /// <summary>
      /// Process-wide configuration caches filled on first read; the data store name defaults to
      /// "Default", the schema and RI values to an empty string.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )   _GXflowDataStore = "Default" ;
            }
            return _GXflowDataStore;
         }
      }
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )   _GXflowDBSchema = "" ;
            }
            return _GXflowDBSchema;
         }
      }
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )   _GXFlowDeclareRI = "" ;
            }
            return _GXFlowDeclareRI;
         }
      }
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != string.Empty) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      public pwfinternalcreatewfrole()
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         // IsMain = true: this instance owns the context, so cleanup closes its connections; the
         // other constructor leaves them open for the caller.
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      public pwfinternalcreatewfrole(IGxContext context)
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
                           out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         // The error output is reset to 0, which is what callers receive when no check fails; the
         // role is passed by ref and comes back with its Id and possibly a new Guid set.
         this.AV10WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP0_role=this.AV15role;
         aP1_WFError=this.AV10WFError;
      }

      public short executeUdp( ref SdtWFSDTRoles_WFSDTRole aP0_role )
      {
         execute(ref aP0_role, out aP1_WFError);
         return AV10WFError ;
      }

      public void executeSubmit( ref SdtWFSDTRoles_WFSDTRole aP0_role ,
                                 out short aP1_WFError )
      {
         this.AV15role = aP0_role;
         this.AV10WFError = 0 ;
         SubmitImpl();
         aP0_role=this.AV15role;
         aP1_WFError=this.AV10WFError;
      }

      protected override void ExecutePrivate( )
      {
         new SdtLog(context).debug(AV16Pgmname+"(Role: "+AV15role.ToJSonString(false, true)+")", "GXFLOW.RESOURCE_MANAGER");
         // GXt_int1 only carries the out argument; the enumerator's result becomes the role code
         // unless a deleted role is revived below.
         GXt_int1 = (short)(AV11WFRolCod);
         new pwfrolenumerator(context ).execute( out  GXt_int1) ;
         AV11WFRolCod = GXt_int1;
         AV15role.gxTpr_Id = AV11WFRolCod;
         // A role sent without a GUID receives a freshly generated one, which is also stored as
         // the new row's UID.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV15role.gxTpr_Guid)) )
         {
            AV15role.gxTpr_Guid = Guid.NewGuid().ToString();
         }
         AV8parentRol = AV15role.gxTpr_Parent;
         // Substring is 1-based here: the name keeps at most its first 100 characters, so a
         // 130-character name is stored as its first 100.
         AV12WFRolDsc = StringUtil.Substring( AV15role.gxTpr_Name, 1, 100);
         // Flag set to 1 once the GUID lookup returns a row; 0 afterwards means a new row must be
         // inserted.
         AV17GXLvl13 = 0;
         /* Using cursor P00AA2 */
         pr_default.execute(0, new Object[] {AV15role.gxTpr_Guid});
         // Loops while the cursor has a row (status other than 101) but breaks after the first, so
         // only one matching row is handled.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A693WFRolUID = P00AA2_A693WFRolUID[0];
            A1025WFRolDel = P00AA2_A1025WFRolDel[0];
            A244WFRolDsc = P00AA2_A244WFRolDsc[0];
            A86WFRolCod = P00AA2_A86WFRolCod[0];
            AV17GXLvl13 = 1;
            // A soft-deleted row is revived: its flag is cleared, it takes the new name, and its
            // existing code replaces the enumerated one so the parent link below uses it.
            if ( A1025WFRolDel == 1 )
            {
               A1025WFRolDel = 0;
               A244WFRolDsc = AV12WFRolDsc;
               AV11WFRolCod = A86WFRolCod;
            }
            else
            {
               // An active role with this GUID already exists: report 503 and leave, closing the
               // open cursor first; S111 always sets returnInSub, so this branch always exits.
               AV10WFError = 503;
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  cleanup();
                  return;
               }
            }
            /* Using cursor P00AA3 */
            pr_default.execute(1, new Object[] {A1025WFRolDel, A244WFRolDsc, A86WFRolCod});
            // Cursor 1 writes back the flag, name and code of the row just read; SetUpdated marks
            // WFRoles as changed for the smart cache.
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
            /* End Update */
            if (true) break;
            /* Exiting from a for first loop. */
         }
         pr_default.close(0);
         // No GUID match: before inserting, the new name is checked against existing rows.
         if ( AV17GXLvl13 == 0 )
         {
            /* Using cursor P00AA4 */
            pr_default.execute(2, new Object[] {AV12WFRolDsc});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A244WFRolDsc = P00AA4_A244WFRolDsc[0];
               A1025WFRolDel = P00AA4_A1025WFRolDel[0];
               A86WFRolCod = P00AA4_A86WFRolCod[0];
               // A deleted row holding the same name is renamed by appending a new GUID to its
               // trimmed name, e.g. "Approvers" becomes "Approvers" followed by the GUID text,
               // freeing the name for the new role.
               if ( A1025WFRolDel == 1 )
               {
                  A244WFRolDsc = StringUtil.Trim( A244WFRolDsc) + Guid.NewGuid().ToString();
               }
               else
               {
                  // An active role already uses this name: report 503 and leave.
                  AV10WFError = 503;
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(2);
                     cleanup();
                     return;
                  }
               }
               /* Using cursor P00AA5 */
               pr_default.execute(3, new Object[] {A244WFRolDsc, A86WFRolCod});
               pr_default.close(3);
               pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
               /* End Update */
               if (true) break;
               /* Exiting from a for first loop. */
            }
            pr_default.close(2);
            // The insert uses the enumerated code, the truncated name and the role's GUID.
            A86WFRolCod = AV11WFRolCod;
            A244WFRolDsc = AV12WFRolDsc;
            A693WFRolUID = AV15role.gxTpr_Guid;
            /*
               INSERT RECORD ON TABLE WFRoles

            */
            /* Using cursor P00AA6 */
            pr_default.execute(4, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID});
            pr_default.close(4);
            pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
            // Status 1 from the insert is reported through context.Gx_err and the GXM_noupdate
            // message; execution continues either way and the error output is not changed.
            if ( (pr_default.getStatus(4) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         // Zero or negative parent codes skip all hierarchy work.
         if ( AV8parentRol > 0 )
         {
            AV19GXLvl49 = 0;
            /* Using cursor P00AA7 */
            pr_default.execute(5, new Object[] {AV8parentRol});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A86WFRolCod = P00AA7_A86WFRolCod[0];
               AV19GXLvl49 = 1;
               if (true) break;
               /* Exiting from a for first loop. */
            }
            pr_default.close(5);
            // The parent code matched no role: report 109 and return before any hierarchy row is
            // written.
            if ( AV19GXLvl49 == 0 )
            {
               AV10WFError = 109;
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV20GXLvl57 = 0;
            /* Using cursor P00AA8 */
            pr_default.execute(6, new Object[] {AV8parentRol});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A692WFParRolCod = P00AA8_A692WFParRolCod[0];
               AV20GXLvl57 = 1;
               if (true) break;
               /* Exiting from a for first loop. */
            }
            pr_default.close(6);
            // The parent has no WFRH1 row yet, so one keyed by the parent code is inserted; an
            // existing one is left as is.
            if ( AV20GXLvl57 == 0 )
            {
               A692WFParRolCod = AV8parentRol;
               /* Using cursor P00AA9 */
               pr_default.execute(7, new Object[] {A692WFParRolCod});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("WFRH1") ;
               if ( (pr_default.getStatus(7) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            // Set explicitly before the WFRH insert, which pairs the parent with the new or
            // revived role code, e.g. parent 4 and role 17.
            A692WFParRolCod = AV8parentRol;
            A691WFChiRolCod = AV11WFRolCod;
            /*
               INSERT RECORD ON TABLE WFRH

            */
            /* Using cursor P00AA10 */
            pr_default.execute(8, new Object[] {A692WFParRolCod, A691WFChiRolCod});
            pr_default.close(8);
            pr_default.SmartCacheProvider.SetUpdated("WFRH") ;
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         // Clears the database query cache after the role tables change, then cleanup ends the
         // run.
         GeneXus.Utils.CacheAPI.Database.Clear();
         cleanup();
      }

      /// <summary>
      /// Reports AV10WFError: logs it, fires an error event for the resource manager with 5 as its
      /// second argument and the user code, and sets returnInSub so each caller returns at once.
      /// </summary>
      protected void S111( )
      {
         /* 'REPORTERROR' Routine */
         returnInSub = false;
         new SdtLog(context).debug("error: "+StringUtil.Trim( StringUtil.Str( (decimal)(AV10WFError), 10, 0)), "GXFLOW.CONNECTION_MANAGER");
         new pwffireerrorevent(context ).execute( "Workflow Resource Manager", (short)(5), AV10WFError, AV13WFUsrCod) ;
         returnInSub = true;
         if (true) return;
      }

      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV16Pgmname = "" ;
         AV12WFRolDsc = "" ;
         P00AA2_A693WFRolUID = new String[] {""} ;
         P00AA2_A1025WFRolDel = new short[1] ;
         P00AA2_A244WFRolDsc = new String[] {""} ;
         P00AA2_A86WFRolCod = new int[1] ;
         A693WFRolUID = "" ;
         A244WFRolDsc = "" ;
         P00AA4_A244WFRolDsc = new String[] {""} ;
         P00AA4_A1025WFRolDel = new short[1] ;
         P00AA4_A86WFRolCod = new int[1] ;
         Gx_emsg = "" ;
         P00AA7_A86WFRolCod = new int[1] ;
         P00AA8_A692WFParRolCod = new int[1] ;
         AV13WFUsrCod = "" ;
         // Result buffers per cursor: position n in this array receives the columns fetched by
         // pr_default.execute(n), so cursors 0, 2, 5 and 6 fill the P00AA arrays read in
         // ExecutePrivate and the update and insert cursors take none.
         pr_default = new DataStoreProvider(context, new pwfinternalcreatewfrole__default(),
            new Object[][] {
                new Object[] {
               P00AA2_A693WFRolUID, P00AA2_A1025WFRolDel, P00AA2_A244WFRolDsc, P00AA2_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               P00AA4_A244WFRolDsc, P00AA4_A1025WFRolDel, P00AA4_A86WFRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00AA7_A86WFRolCod
               }
               , new Object[] {
               P00AA8_A692WFParRolCod
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // The program name used as the prefix of the debug log line.
         AV16Pgmname = "PWFInternalCreateWFRole" ;
         /* GeneXus formulas. */
         AV16Pgmname = "PWFInternalCreateWFRole" ;
      }

      private short AV10WFError ;
      private short GXt_int1 ;
      private short AV17GXLvl13 ;
      private short A1025WFRolDel ;
      private short AV19GXLvl49 ;
      private short AV20GXLvl57 ;
      private int AV11WFRolCod ;
      private int AV8parentRol ;
      private int A86WFRolCod ;
      private int GX_INS139 ;
      private int A692WFParRolCod ;
      private int GX_INS140 ;
      private int GX_INS141 ;
      private int A691WFChiRolCod ;
      private String AV16Pgmname ;
      private String A693WFRolUID ;
      private String Gx_emsg ;
      private bool returnInSub ;
      private String AV12WFRolDsc ;
      private String A244WFRolDsc ;
      private String AV13WFUsrCod ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtWFSDTRoles_WFSDTRole AV15role ;
      private SdtWFSDTRoles_WFSDTRole aP0_role ;
      private IDataStoreProvider pr_default ;
      private String[] P00AA2_A693WFRolUID ;
      private short[] P00AA2_A1025WFRolDel ;
      private String[] P00AA2_A244WFRolDsc ;
      private int[] P00AA2_A86WFRolCod ;
      private String[] P00AA4_A244WFRolDsc ;
      private short[] P00AA4_A1025WFRolDel ;
      private int[] P00AA4_A86WFRolCod ;
      private int[] P00AA7_A86WFRolCod ;
      private int[] P00AA8_A692WFParRolCod ;
      private short aP1_WFError ;
   }

}
