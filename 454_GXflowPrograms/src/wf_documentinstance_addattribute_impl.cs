/*
 * Attaches a name/value attribute to a document instance version. The attribute name is looked up
 * first, and if no row comes back a new one is inserted with application id 1 and A749CAMtMul 0.
 * Then the first row matching the document id and version is read, and its A328CAConId,
 * A338CAConLng and A330CAConVers are used with the attribute name and value to insert a further
 * row. If no such row exists, the procedure returns error 160. Changes are committed on every path
 * before cleanup.
 */
using System;

using System.Web;

using GeneXus;

using GeneXus.Application;

using GeneXus.Configuration;

using GeneXus.Utils;

using GeneXus.Web;

using GeneXus.Http;

using GeneXus.Http.Client;

using GeneXus.Procedure;

using GeneXus.XML;

using GeneXus.Search;

using GxClasses.Web;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;

namespace GXflow.Programs {

public class pwfdocumentinstanceaddattribute : GXProcedure
{
   /// <summary>
   /// Standalone constructor: it creates and owns the context, so IsMain is true and cleanup closes
   /// connections. Both the GAM store and the store named by GXflowDataStore are resolved up front.
   /// </summary>
   public pwfdocumentinstanceaddattribute( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores(context);
      dsGAM = this.context.GetDataStore("GAM");
      dsDefault = this.context.GetDataStore(GXflowDataStore);

      IsMain = true;
      context.SetDefaultTheme("GXflowDS", true);
   }

   public pwfdocumentinstanceaddattribute( IGxContext context )
   {
      this.context = context;
      IsMain = false;
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore(GXflowDataStore);
   }

   /// <summary>
   /// AV28WFError starts at 0 and is changed, to 160, only when no document row is found.
   /// </summary>
   public void execute( string aP0_WFUsrSH ,
                        long aP1_WFInsDocId ,
                        int aP2_WFInsDocVer ,
                        SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
                        out short aP4_WFError )
   {
      this.AV38WFUsrSH = aP0_WFUsrSH;
      this.AV29WFInsDocId = aP1_WFInsDocId;
      this.AV31WFInsDocVer = aP2_WFInsDocVer;
      this.AV39attribute = aP3_attribute;
      this.AV28WFError = 0 ;
      initialize();
      ExecutePrivate();
      aP4_WFError=this.AV28WFError;
   }

   public short executeUdp( string aP0_WFUsrSH ,
                            long aP1_WFInsDocId ,
                            int aP2_WFInsDocVer ,
                            SdtWFSDTAttributes_WFSDTAttribute aP3_attribute )
   {
      execute(aP0_WFUsrSH, aP1_WFInsDocId, aP2_WFInsDocVer, aP3_attribute, out aP4_WFError);
      return AV28WFError ;
   }

   public void executeSubmit( string aP0_WFUsrSH ,
                              long aP1_WFInsDocId ,
                              int aP2_WFInsDocVer ,
                              SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
                              out short aP4_WFError )
   {
      this.AV38WFUsrSH = aP0_WFUsrSH;
      this.AV29WFInsDocId = aP1_WFInsDocId;
      this.AV31WFInsDocVer = aP2_WFInsDocVer;
      this.AV39attribute = aP3_attribute;
      this.AV28WFError = 0 ;
      SubmitImpl();
      aP4_WFError=this.AV28WFError;
   }

   protected override void ExecutePrivate( )
   {
      // AV41GXLvl6 records whether the lookup by name found a row: 0 means none and 1 means found.
      AV41GXLvl6 = 0;
      /* Using cursor P007M2 */
      pr_default.execute(0, new Object[] {AV39attribute.gxTpr_Name});
      // Status 101 marks the end of the result set. The body runs at most once because it breaks
      // after the first row.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A4CAMtId = P007M2_A4CAMtId[0];
         A6CAMtAppId = P007M2_A6CAMtAppId[0];
         AV41GXLvl6 = 1;
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(0);
      if ( AV41GXLvl6 == 0 )
      {
         // The new row gets a fixed application id of 1, the attribute's name and an A749CAMtMul
         // of 0.
         A6CAMtAppId = 1;
         A4CAMtId = AV39attribute.gxTpr_Name;
         A749CAMtMul = 0;
         /* Using cursor P007M3 */
         pr_default.execute(1, new Object[] {A6CAMtAppId, A4CAMtId, A749CAMtMul});
         pr_default.close(1);
         // CAMtdta is flagged as updated in the smart cache before the status is checked, so this
         // happens even when the insert failed.
         pr_default.SmartCacheProvider.SetUpdated("CAMtdta");
         // Status 1 from the insert cursor counts as a failed insert: context.Gx_err becomes 1 and
         // Gx_emsg takes the GXM_noupdate message, but AV28WFError is left as it is, so the caller
         // still sees 0 from this step.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }
      // AV42GXLvl20 plays the same role for the document lookup: it stays 0 when no row matches
      // the given document id and version.
      AV42GXLvl20 = 0;
      /* Using cursor P007M4 */
      pr_default.execute(2, new Object[] {AV29WFInsDocId, AV31WFInsDocVer});
      while ( (pr_default.getStatus(2) != 101) )
      {
         A330CAConVers = P007M4_A330CAConVers[0];
         A338CAConLng = P007M4_A338CAConLng[0];
         A328CAConId = P007M4_A328CAConId[0];
         AV42GXLvl20 = 1;
         // The attribute row is keyed by the fetched A328CAConId, A338CAConLng and A330CAConVers,
         // plus application id 1 and the attribute name. The value is copied from the input
         // attribute.
         A6CAMtAppId = 1;
         A4CAMtId = AV39attribute.gxTpr_Name;
         A593CACmtVal = AV39attribute.gxTpr_Value;
         /* Using cursor P007M5 */
         pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A6CAMtAppId, A4CAMtId, A593CACmtVal});
         pr_default.close(3);
         pr_default.SmartCacheProvider.SetUpdated("CAConMd");
         // Same status handling as the first insert: a status of 1 sets only Gx_err and the
         // message, not AV28WFError.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            A593CACmtVal = AV39attribute.gxTpr_Value;
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         /* Exiting from a For First loop. */
         if (true) break;
      }
      pr_default.close(2);
      // No matching document row means error 160 is returned and no attribute value is inserted,
      // although a name row inserted above is still committed below.
      if ( AV42GXLvl20 == 0 )
      {
         AV28WFError = 160;
      }
      // The commit runs on every path, including error 160 and failed inserts, before cleanup
      // releases the cursors and, for a standalone run, the connections.
      context.CommitDataStores("pwfdocumentinstanceaddattribute",pr_default);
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

   /// <summary>
   /// Sets up one-element buffers that the cursors fill row by row and registers them with the data
   /// store providers. execute calls this before ExecutePrivate.
   /// </summary>
   public override void initialize( )
   {
      P007M2_A4CAMtId = new string[] {""} ;
      P007M2_A6CAMtAppId = new long[1] ;
      A4CAMtId = "";
      Gx_emsg = "";
      P007M4_A330CAConVers = new int[1] ;
      P007M4_A338CAConLng = new string[] {""} ;
      P007M4_A328CAConId = new long[1] ;
      A338CAConLng = "";
      A593CACmtVal = "";
      // The GAM provider is given no cursors, and only pr_default is used by ExecutePrivate.
      pr_gam = new DataStoreProvider(context, new pwfdocumentinstanceaddattribute__gam(),
         new Object[][] {
         }
      );
      // The outer array is indexed by the cursor numbers 0 to 3 used in ExecutePrivate. Entries 0
      // and 2 hold the result buffers for the two lookups, and entries 1 and 3 are empty for the
      // two inserts.
      pr_default = new DataStoreProvider(context, new pwfdocumentinstanceaddattribute__default(),
         new Object[][] {
             new Object[] {
            P007M2_A4CAMtId, P007M2_A6CAMtAppId
            }
            , new Object[] {
            }
            , new Object[] {
            P007M4_A330CAConVers, P007M4_A338CAConLng, P007M4_A328CAConId
            }
            , new Object[] {
            }
         }
      );
   }

   private short AV28WFError ;
   private short AV41GXLvl6 ;
   private short A749CAMtMul ;
   private short AV42GXLvl20 ;
   private int AV31WFInsDocVer ;
   private int GX_INS56 ;
   private int A330CAConVers ;
   private int GX_INS47 ;
   private long AV29WFInsDocId ;
   private long A6CAMtAppId ;
   private long A328CAConId ;
   private string A4CAMtId ;
   private string Gx_emsg ;
   private string A338CAConLng ;
   private string A593CACmtVal ;
   private string AV38WFUsrSH ;
   private IGxDataStore dsGAM ;
   private IGxDataStore dsDefault ;
   private SdtWFSDTAttributes_WFSDTAttribute AV39attribute ;
   private IDataStoreProvider pr_default ;
   private string[] P007M2_A4CAMtId ;
   private long[] P007M2_A6CAMtAppId ;
   private int[] P007M4_A330CAConVers ;
   private string[] P007M4_A338CAConLng ;
   private long[] P007M4_A328CAConId ;
   private short aP4_WFError ;
   private IDataStoreProvider pr_gam ;
   /// <summary>
   /// Names the store behind dsDefault. It is read once from the configuration key GXflowDataStore
   /// and kept in a static field, falling back to Default when the key is missing.
   /// </summary>
   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   private static string _GXflowDataStore = null;
   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   private static string _GXflowDBSchema = null;
   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }
   private static string _GXFlowDeclareRI = null;

   string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

/// <summary>
/// Helper for the GAM data store with an empty cursor table, so getResults has no cases to handle.
/// </summary>
public class pwfdocumentinstanceaddattribute__gam : DataStoreHelperBase, IDataStoreHelper
{
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      return new Cursor[] {
       };
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
         def= new CursorDef[] {
         };
      }
   }

   public override String getDataStoreName( )
   {
      return "GAM";
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
   }

   static string _GXflowDataStore = null;

   string GXflowDataStore
   {
      get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
            {
               _GXflowDataStore = "Default";
            }
         }
         return _GXflowDataStore;
      }
   }
   static string _GXflowDBSchema = null;

   string GXflowDBSchema
   {
      get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
               _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema;
      }
   }
   static string _GXFlowDeclareRI = null;

   string GXFlowDeclareRI
   {
      get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
            {
               _GXFlowDeclareRI = "";
            }
         }
         return _GXFlowDeclareRI;
      }
   }

   string GXflowDBSchemaPrefix
   {
      get {
         if ( GXflowDBSchema != String.Empty )
         {
            return GXflowDBSchema + ".";
         }
         return String.Empty;
      }
   }
}

}
