/*
 * Returns the product id stored as numeric setting 1099, which it reads through
 * pwfgetsettingnumeric. PWFIN treats a zero result as "no product recorded yet".
 * pwfsetlicenseauthorizedproduct writes the same setting.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pwfgetlicenseauthorizedproduct : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore ;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema ;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            return ( GXflowDBSchema != string.Empty ) ? GXflowDBSchema + "." : string.Empty ;
         }
      }

      /// <summary>
      /// IsMain is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Standalone use: creates its own context and data stores, and cleanup later closes them.
      /// </summary>
      public pwfgetlicenseauthorizedproduct( )
      {
         context = new GxContext( );
         context.SetDefaultTheme("GXflowDS", true);
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public void execute( out int aP0_productId )
      {
         // Reset to 0 before each run, so no value from an earlier call on the same instance
         // carries over.
         this.AV9productId = 0 ;
         initialize();
         ExecutePrivate();
         aP0_productId=this.AV9productId;
      }

      /// <summary>
      /// Convenience form that returns the product id directly. The aP0_productId field only
      /// receives the out value.
      /// </summary>
      public int executeUdp( )
      {
         execute(out aP0_productId);
         return AV9productId ;
      }

      public void executeSubmit( out int aP0_productId )
      {
         this.AV9productId = 0 ;
         SubmitImpl();
         aP0_productId=this.AV9productId;
      }

      protected override void ExecutePrivate( )
      {
         // The setting is read as a long into GXt_int1 and then narrowed to int. The unchecked
         // cast keeps only the low 32 bits if the stored value exceeds the int range.
         GXt_int1 = AV9productId;
         new pwfgetsettingnumeric(context ).execute(  1099 , out  GXt_int1) ;
         AV9productId = (int)(GXt_int1);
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
         /* GeneXus formulas. */
      }

      private int AV9productId ;
      private long GXt_int1 ;
      private int aP0_productId ;
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
