/*
 * Looks up one SeldeLix row by country, group ID, empresa and sucursal, and returns its
 * VELRANEXCodigo and VELRANEXSucursal. When no row matches, it inserts a placeholder row and
 * returns the input empresa and sucursal instead. Callers go through execute, executeUdp or
 * executeSubmit; each sets the AV input fields, calls initialize to build the data-store providers
 * and result buffers, then runs executePrivate. executePrivate reads through cursor 0 of the
 * default helper, writes through cursor 1, and ends with cleanup. Only pr_default is executed; the
 * other four providers are created but never run.
 */
using System;

namespace GeneXus.Programs.wwpbaseobjects {
  // GeneXus.Programs.wwpbaseobjects.ptraeseldelix
  public class ptraeseldelix : GeneXus.Procedure.GXProcedure {
    /// <summary>
    /// Set to 1 once the lookup finds a row; a value of 0 makes executePrivate insert the
    /// placeholder row.
    /// </summary>
    short AV14existe;
    int AV10VELRANEX_Empresa;
    int AV11VELRANEX_Sucursal;
    int AV12VELRANEXCodigo;
    int AV13VELRANEXSucursal;
    /// <summary>
    /// The A fields hold one row's column values, either read from cursor 0 or prepared as the
    /// insert parameters for cursor 1.
    /// </summary>
    int A1117VELRANEX_Sucursal ;
    int A1116VELRANEX_Empresa ;
    int A3VELRANEXCodigo ;
    int A1118VELRANEXSucursal ;
    int GX_INS110 ;
    /// <summary>
    /// Each n flag marks its column as null; false means the value is sent, or was read, as a real
    /// value.
    /// </summary>
    bool n3VELRANEXCodigo ;
    bool n1118VELRANEXSucursal ;
    bool n1119VELRANEX_EmpresaNombre ;
    bool n1120VELRANEX_SucursalNombre ;
    string AV8tbCountry ;
    string AV9VELRANEXGrupoID ;
    string scmdbuf ;
    string A2VELRANEXGrupoID ;
    string A1tbCountry ;
    string A1119VELRANEX_EmpresaNombre ;
    string A1120VELRANEX_SucursalNombre ;
    string Gx_emsg ;
    GeneXus.Data.IGxDataStore dsSytaVia ;
    GeneXus.Data.IGxDataStore dsAzure ;
    GeneXus.Data.IGxDataStore dsActa ;
    GeneXus.Data.IGxDataStore dsGAM ;
    GeneXus.Data.IGxDataStore dsDefault ;
    GeneXus.Data.NTier.IDataStoreProvider pr_default ;
    /// <summary>
    /// One-element buffers that the provider fills for each fetched row of cursor 0. Their order
    /// must match the buf indexes in ptraeseldelix__default.getResults.
    /// </summary>
    private int[] P00EF2_A1117VELRANEX_Sucursal ;
    private int[] P00EF2_A1116VELRANEX_Empresa ;
    private string[] P00EF2_A2VELRANEXGrupoID ;
    private string[] P00EF2_A1tbCountry ;
    private int[] P00EF2_A3VELRANEXCodigo ;
    private bool[] P00EF2_n3VELRANEXCodigo ;
    private int[] P00EF2_A1118VELRANEXSucursal ;
    private bool[] P00EF2_n1118VELRANEXSucursal ;
    private int aP4_VELRANEXCodigo ;
    private int aP5_VELRANEXSucursal ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_sytavia ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_azure ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_acta ;
    private GeneXus.Data.NTier.IDataStoreProvider pr_gam ;
    /// <summary>
    /// Stand-alone entry: builds its own context and loads the data stores. IsMain true makes
    /// cleanup close the connections.
    /// </summary>
    public ptraeseldelix( )
    {
      context = new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
      dsSytaVia = context.GetDataStore("SytaVia");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
      IsMain = true;
      context.SetDefaultTheme("WorkWithPlusTheme");
    }

    /// <summary>
    /// Nested entry: shares the caller's context, so with IsMain false cleanup leaves the caller's
    /// connections open.
    /// </summary>
    public ptraeseldelix( GeneXus.Application.IGxContext context )
    {
      this.context = context;
      IsMain = false;
      dsSytaVia = context.GetDataStore("SytaVia");
      dsAzure = context.GetDataStore("Azure");
      dsActa = context.GetDataStore("Acta");
      dsGAM = context.GetDataStore("GAM");
      dsDefault = context.GetDataStore("Default");
    }

    /// <summary>
    /// Example: inputs with Empresa 12 and Sucursal 3 and no matching row give outputs 12 and 3. A
    /// matching row gives its own VELRANEXCodigo and VELRANEXSucursal.
    /// </summary>
    public void execute( string aP0_tbCountry ,
                         string aP1_VELRANEXGrupoID ,
                         int aP2_VELRANEX_Empresa ,
                         int aP3_VELRANEX_Sucursal ,
                         out int aP4_VELRANEXCodigo ,
                         out int aP5_VELRANEXSucursal )
    {
      this.AV8tbCountry = aP0_tbCountry;
      this.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
      this.AV10VELRANEX_Empresa = aP2_VELRANEX_Empresa;
      this.AV11VELRANEX_Sucursal = aP3_VELRANEX_Sucursal;
      // Outputs start at 0 so a matched row with null VELRANEXCodigo or VELRANEXSucursal still yields a
      // defined value.
      this.AV12VELRANEXCodigo = 0 ;
      this.AV13VELRANEXSucursal = 0 ;
      // initialize must run before executePrivate, since it creates pr_default and the buffers the
      // cursor writes into.
      initialize();
      executePrivate();
      aP4_VELRANEXCodigo=this.AV12VELRANEXCodigo;
      aP5_VELRANEXSucursal=this.AV13VELRANEXSucursal;
    }

    public int executeUdp( string aP0_tbCountry ,
                           string aP1_VELRANEXGrupoID ,
                           int aP2_VELRANEX_Empresa ,
                           int aP3_VELRANEX_Sucursal ,
                           out int aP4_VELRANEXCodigo )
    {
      // aP5_VELRANEXSucursal here is the class field, not a caller variable; the branch comes back
      // through the return value instead.
      execute(aP0_tbCountry, aP1_VELRANEXGrupoID, aP2_VELRANEX_Empresa, aP3_VELRANEX_Sucursal, out aP4_VELRANEXCodigo, out aP5_VELRANEXSucursal);
      return AV13VELRANEXSucursal ;
    }

    /// <summary>
    /// Runs the work on a fresh instance through Submit, copying the inputs into it and passing
    /// this context's submit configuration.
    /// </summary>
    public void executeSubmit( string aP0_tbCountry ,
                               string aP1_VELRANEXGrupoID ,
                               int aP2_VELRANEX_Empresa ,
                               int aP3_VELRANEX_Sucursal ,
                               out int aP4_VELRANEXCodigo ,
                               out int aP5_VELRANEXSucursal )
    {
      ptraeseldelix objptraeseldelix;
      objptraeseldelix = new ptraeseldelix();
      objptraeseldelix.AV8tbCountry = aP0_tbCountry;
      objptraeseldelix.AV9VELRANEXGrupoID = aP1_VELRANEXGrupoID;
      objptraeseldelix.AV10VELRANEX_Empresa = aP2_VELRANEX_Empresa;
      objptraeseldelix.AV11VELRANEX_Sucursal = aP3_VELRANEX_Sucursal;
      objptraeseldelix.AV12VELRANEXCodigo = 0 ;
      objptraeseldelix.AV13VELRANEXSucursal = 0 ;
      objptraeseldelix.context.SetSubmitInitialConfig(context);
      objptraeseldelix.initialize();
      Submit( executePrivateCatch, objptraeseldelix);
      aP4_VELRANEXCodigo=this.AV12VELRANEXCodigo;
      aP5_VELRANEXSucursal=this.AV13VELRANEXSucursal;
    }

    /// <summary>
    /// Logs any failure of the submitted run to the event log under "Design", then rethrows it.
    /// </summary>
    void executePrivateCatch( object stateInfo )
    {
      try
      {
         ((ptraeseldelix)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
         throw;
      }
    }

    void executePrivate( )
    {
      // Reset so that a second run on the same instance does not skip the insert.
      AV14existe = 0;
      /* Using cursor P00EF2 */
      pr_default.execute(0, new Object[] {AV8tbCountry, AV9VELRANEXGrupoID, AV10VELRANEX_Empresa, AV11VELRANEX_Sucursal});
      // The loop runs until cursor 0 reports status 101, but the break below stops it after the
      // first row, so only that row's values are used.
      while ( (pr_default.getStatus(0) != 101) )
      {
         A1117VELRANEX_Sucursal = P00EF2_A1117VELRANEX_Sucursal[0] ;
         A1116VELRANEX_Empresa = P00EF2_A1116VELRANEX_Empresa[0] ;
         A2VELRANEXGrupoID = P00EF2_A2VELRANEXGrupoID[0] ;
         A1tbCountry = P00EF2_A1tbCountry[0] ;
         A3VELRANEXCodigo = P00EF2_A3VELRANEXCodigo[0] ;
         n3VELRANEXCodigo = P00EF2_n3VELRANEXCodigo[0] ;
         A1118VELRANEXSucursal = P00EF2_A1118VELRANEXSucursal[0] ;
         n1118VELRANEXSucursal = P00EF2_n1118VELRANEXSucursal[0] ;
         AV12VELRANEXCodigo = A3VELRANEXCodigo;
         AV13VELRANEXSucursal = A1118VELRANEXSucursal;
         AV14existe = 1;
         /* Exit For each command. Update data (if necessary), close cursors & exit. */
         if (true) break;
      }
      pr_default.close(0);
      // No row was found, so the inputs are reused both as the output codes and as the key and
      // code columns of the new row.
      if ( AV14existe == 0 )
      {
         AV12VELRANEXCodigo = AV10VELRANEX_Empresa;
         AV13VELRANEXSucursal = AV11VELRANEX_Sucursal;
         A1tbCountry = AV8tbCountry;
         A2VELRANEXGrupoID = AV9VELRANEXGrupoID;
         A1116VELRANEX_Empresa = AV10VELRANEX_Empresa;
         A1117VELRANEX_Sucursal = AV11VELRANEX_Sucursal;
         // The inserted VELRANEXCodigo is the input empresa and VELRANEXSucursal is the input
         // sucursal, the same values returned to the caller.
         A3VELRANEXCodigo = AV12VELRANEXCodigo;
         n3VELRANEXCodigo = false;
         A1118VELRANEXSucursal = AV13VELRANEXSucursal;
         n1118VELRANEXSucursal = false;
         // Both name columns get fixed placeholder text. With their n flags false, they are
         // inserted as real values rather than null.
         A1119VELRANEX_EmpresaNombre = "Sin Referencias";
         n1119VELRANEX_EmpresaNombre = false;
         A1120VELRANEX_SucursalNombre = "Parametrizar";
         n1120VELRANEX_SucursalNombre = false;
         /* Using cursor P00EF3 */
         pr_default.execute(1, new Object[] {A1tbCountry, A2VELRANEXGrupoID, A1116VELRANEX_Empresa, A1117VELRANEX_Sucursal, n1119VELRANEX_EmpresaNombre, A1119VELRANEX_EmpresaNombre, n1120VELRANEX_SucursalNombre, A1120VELRANEX_SucursalNombre, n3VELRANEXCodigo, A3VELRANEXCodigo, n1118VELRANEXSucursal, A1118VELRANEXSucursal});
         pr_default.close(1);
         // Marks SeldeLix as changed for the smart cache. This runs before the status check,
         // whether or not the insert succeeded.
         dsDefault.SmartCacheProvider.SetUpdated("SeldeLix");
         // Status 1 from the insert cursor sets Gx_err to 1 and loads the GXM_noupdate message;
         // any other status clears both.
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Commits only on the insert path; when a row was found, nothing was written and no
         // commit is made.
         context.CommitDataStores("wwpbaseobjects.ptraeseldelix",pr_default);
      }
      // Runs on both paths, after cursor 0 is closed and any insert has been committed.
      cleanup();
   }

    public override void cleanup( )
    {
      // CloseOpenCursors has an empty body; cursors 0 and 1 are already closed inside
      // executePrivate.
      this.CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
      ExitApp();
    }

    protected void CloseOpenCursors( )
    {
    }

    /// <summary>
    /// The string buffers start as arrays holding an empty string, so they have a value before the
    /// first fetch.
    /// </summary>
    public override void initialize( )
    {
      scmdbuf = "";
      P00EF2_A1117VELRANEX_Sucursal = new int[1] ;
      P00EF2_A1116VELRANEX_Empresa = new int[1] ;
      P00EF2_A2VELRANEXGrupoID = new string[] {""} ;
      P00EF2_A1tbCountry = new string[] {""} ;
      P00EF2_A3VELRANEXCodigo = new int[1] ;
      P00EF2_n3VELRANEXCodigo = new bool[] {false} ;
      P00EF2_A1118VELRANEXSucursal = new int[1] ;
      P00EF2_n1118VELRANEXSucursal = new bool[] {false} ;
      A2VELRANEXGrupoID = "";
      A1tbCountry = "";
      A1119VELRANEX_EmpresaNombre = "";
      A1120VELRANEX_SucursalNombre = "";
      Gx_emsg = "";
      pr_sytavia = new GeneXus.Data.NTier.DataStoreProvider(context, new ptraeseldelix__sytavia(),new Object[][]{
      });
      pr_azure = new GeneXus.Data.NTier.DataStoreProvider(context, new ptraeseldelix__azure(),new Object[][]{
      });
      pr_acta = new GeneXus.Data.NTier.DataStoreProvider(context, new ptraeseldelix__acta(),new Object[][]{
      });
      pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new ptraeseldelix__gam(),new Object[][]{
      });
      // The inner arrays line up with the helper's cursors by index: the first lists cursor 0's
      // result buffers, and the second is empty because the insert returns no columns.
      pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new ptraeseldelix__default(),new Object[][]{
          new Object[] {
         P00EF2_A1117VELRANEX_Sucursal, P00EF2_A1116VELRANEX_Empresa, P00EF2_A2VELRANEXGrupoID, P00EF2_A1tbCountry, P00EF2_A3VELRANEXCodigo, P00EF2_n3VELRANEXCodigo, P00EF2_A1118VELRANEXSucursal, P00EF2_n1118VELRANEXSucursal
         }
         , new Object[] {
         }
      });
      /* GeneXus formulas. */
      context.Gx_err = 0;
   }

  }

}
