/*
 * A procedure whose run does no work of its own. execute initializes a set of SdtAPI collections
 * and strings, then ExecutePrivate goes straight to cleanup. Whether connections get closed
 * depends on which constructor created the instance, because only the constructor without a
 * context marks it as main.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.AI.dravador.zcommon {
   public class dummycalls : GXProcedure
   {
	  private string GXt_char2 ;
	  private string GXt_char4 ;
	  private string GXt_char6 ;
	  private string GXt_char8 ;
	  private string GXt_char10 ;
	  private string GXt_char12 ;
	  private string GXt_char14 ;
	  private string GXt_char16 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI1 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI3 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI5 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI7 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI9 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI11 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI13 ;
	  private GXBaseCollection<SdtAPI> GXt_objcol_SdtAPI15 ;

	  /// <summary>
	  /// Standalone entry point: it builds its own context, loads the data stores and sets the
	  /// default theme. This instance therefore owns the connections that cleanup closes.
	  /// </summary>
	  public dummycalls( )
	  {
		 context = new GxContext( ) ;
		 DataStoreUtil.LoadDataStores( context);
		 IsMain = true ;
		 context.SetDefaultTheme("Carmine", false) ;
	  }

	  /// <summary>
	  /// Runs under the caller's context, so cleanup leaves that context's connections open for the
	  /// caller.
	  /// </summary>
	  public dummycalls( IGxContext context )
	  {
		 this.context = context;
		 IsMain = false;
	  }

	  public void execute( )
	  {
		 initialize();
		 ExecutePrivate();
	  }

	  /// <summary>
	  /// Runs through the base SubmitImpl instead of calling initialize and ExecutePrivate directly
	  /// as execute does.
	  /// </summary>
	  public void executeSubmit( )
	  {
		 SubmitImpl();
	  }

	  protected override void ExecutePrivate( )
	  {
		 cleanup();
	  }

	  /// <summary>
	  /// Cursors are always closed and ExitApp is always called; connections are closed only for
	  /// the main instance.
	  /// </summary>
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
		 // Every collection is created with item name "API" and namespace "DravaDor". Nothing
		 // reads these fields after this.
		 GXt_objcol_SdtAPI1 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char2 = "" ;
		 GXt_objcol_SdtAPI3 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char4 = "" ;
		 GXt_objcol_SdtAPI5 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char6 = "" ;
		 GXt_objcol_SdtAPI7 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char8 = "" ;
		 GXt_objcol_SdtAPI9 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char10 = "" ;
		 GXt_objcol_SdtAPI11 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char12 = "" ;
		 GXt_objcol_SdtAPI13 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char14 = "" ;
		 GXt_objcol_SdtAPI15 = new GXBaseCollection<SdtAPI>( context, "API", "DravaDor");
		 GXt_char16 = "" ;
	  }

   }

}
