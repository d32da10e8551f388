/*
 * Builds the fixed list of element types a dynamic form can offer and returns it to the caller as
 * a collection. Each of the ten entries pairs a type code such as "boolean" or "dateTime" with a
 * description taken from the context's message lookup. The execute entry points first create an
 * empty collection, then ExecutePrivate fills it in a fixed order and runs cleanup, and finally
 * the filled collection is handed to the out parameter.
 */
using System;
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GXflow.Programs {
   public class dynformloadelemtype : GXProcedure
   {
      /// <summary>
      /// Result list. It is recreated at the start of execute and executeSubmit, so each call
      /// returns a new list rather than adding to an earlier one.
      /// </summary>
      private GXBaseCollection<SdtDynFormElemType_Elem> Gxm2rootcol ;
      private SdtDynFormElemType_Elem Gxm1dynformelemtype ;
      /// <summary>
      /// Read from the GXflowDataStore setting on first use and kept in a static field shared by
      /// every instance; an absent setting falls back to "Default".
      /// </summary>
      private string GXflowDataStore
      {
         get {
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

      private static string _GXflowDataStore ;
      /// <summary>
      /// Cached statically like the data store name; an absent GXflowDBSchema setting yields an
      /// empty string, which the prefix property below treats as no schema.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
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
         get {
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
      /// Qualifier for table names: a schema "wf" gives "wf.", while an empty schema gives an empty
      /// prefix so names stay unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String . Empty )
            {
               return (GXflowDBSchema + ".") ;
            }
            return string.Empty ;
         }
      }

      /// <summary>
      /// Standalone construction creates and owns its context, and IsMain = true makes cleanup
      /// close that context's connections.
      /// </summary>
      public dynformloadelemtype( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested construction reuses the caller's context, and IsMain = false leaves closing its
      /// connections to the caller.
      /// </summary>
      public dynformloadelemtype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The collection must exist before ExecutePrivate runs, because the body only adds to it and
      /// never creates it.
      /// </summary>
      public void execute( out GXBaseCollection<SdtDynFormElemType_Elem> aP0_Gxm2rootcol )
      {
         this.Gxm2rootcol = new GXBaseCollection<SdtDynFormElemType_Elem>( context, "Elem", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// This function has been added as a replacement for the output parameters. It is not recommended to use it.
      /// </summary>
      public GXBaseCollection<SdtDynFormElemType_Elem>  executeUdp( )
      {
         // The private field aP0_Gxm2rootcol only absorbs the out argument; the value returned is
         // the collection field that execute filled.
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// This function has been introduced as a workaround for a design issue. It is not recommended to use it.
      /// </summary>
      public void executeSubmit( out GXBaseCollection<SdtDynFormElemType_Elem> aP0_Gxm2rootcol )
      {
         // Runs the body through the base class's SubmitImpl instead of calling initialize and
         // ExecutePrivate directly, but the collection is still created first.
         this.Gxm2rootcol = new GXBaseCollection<SdtDynFormElemType_Elem>( context, "Elem", "GXflow_Stable") ;
         SubmitImpl();
         aP0_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         // Each element is added with position 0 before its fields are set. The resulting order is
         // boolean, character, date, dateTime, enum, numeric, email, group, password, upload.
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "boolean";
         // The description is the message under the matching GXWF_ key, so its text depends on the
         // messages the context resolves.
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_BOOLEAN", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "character";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_CHARACTER", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "date";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_DATE", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "dateTime";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_DATETIME", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "enum";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_ENUM", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "numeric";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_NUMERIC", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "email";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_EMAIL", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "group";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_GROUP", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "password";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_PASSWORD", "");
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
         Gxm2rootcol.Add(Gxm1dynformelemtype, 0);
         Gxm1dynformelemtype.gxTpr_Elemtype = "upload";
         Gxm1dynformelemtype.gxTpr_Elemdsc = context.GetMessage( "GXWF_UPLOAD", "");
         // Runs before execute copies the result out, so cursors and, for a standalone run,
         // connections are already closed when the caller receives the list.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         Gxm1dynformelemtype = new SdtDynFormElemType_Elem(context);
      }

      private GXBaseCollection<SdtDynFormElemType_Elem> aP0_Gxm2rootcol ;
   }

}
