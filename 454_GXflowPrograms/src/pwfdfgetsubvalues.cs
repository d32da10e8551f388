/*
 * Turns the stored option rows of one dynamic-form domain into a collection of value elements,
 * each holding an option code as Id and its description as Description. A caller invokes execute,
 * or executeUdp, which returns the same collection, with the domain id. execute stores the input,
 * initialize builds the row buffers and the data provider, and ExecutePrivate runs the single
 * cursor and copies every returned row into a new element before cleanup closes the cursors. The
 * buffers, the provider and the result all live in instance fields that these methods share.
 */
namespace GXflow.Programs {
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using GeneXus.Data.NTier;
   using GeneXus.Application;
   public class pwfdfgetsubvalues : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure builds its own context and loads its data stores. IsMain set
      /// to true makes cleanup close the connections this context opened.
      /// </summary>
      public pwfdfgetsubvalues( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested use: the procedure borrows the caller's context. IsMain set to false leaves the
      /// caller's connections open at cleanup.
      /// </summary>
      public pwfdfgetsubvalues( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( int aP0_DFDomId ,
                           out GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value> aP1_subElems )
      {
         this.AV8DFDomId = aP0_DFDomId;
         this.AV9subElems = new GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "") ;
         // initialize replaces AV9subElems with a fresh empty collection, so the collection
         // assigned just above is not the one returned. The out value is read only after
         // ExecutePrivate has filled the new one.
         initialize();
         ExecutePrivate();
         aP1_subElems=this.AV9subElems;
      }

      public GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value> executeUdp( int aP0_DFDomId )
      {
         // aP1_subElems only receives the out argument; the AV9subElems returned here is the same
         // collection.
         execute(aP0_DFDomId, out aP1_subElems);
         return AV9subElems ;
      }

      public void executeSubmit( int aP0_DFDomId ,
                                 out GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value> aP1_subElems )
      {
         this.AV8DFDomId = aP0_DFDomId;
         this.AV9subElems = new GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "") ;
         SubmitImpl();
         aP1_subElems=this.AV9subElems;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P00UJ2 */
         pr_default.execute(0, new Object[] {AV8DFDomId});
         // The cursor runs with the domain id and the loop stops when its status becomes 101,
         // meaning no more rows. When no rows match, the result stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // For each row, the provider fills element 0 of each P00UJ2 buffer registered in
            // initialize. These copies read the values before readNext overwrites them.
            A8DFDomId = P00UJ2_A8DFDomId[0];
            A9DFDomStaValOptCod = P00UJ2_A9DFDomStaValOptCod[0];
            A10DFDomStaValOptDsc = P00UJ2_A10DFDomStaValOptDsc[0];
            AV10subElem = new SdtFormDynamicSDT_Element_Value(context);
            // Trailing blanks are cut, then each remaining space becomes the text /nbsp/. For
            // example, the code "A B  " becomes "A/nbsp/B"; the description gets the same
            // treatment.
            AV10subElem.gxTpr_Id = GxRegex.Replace(StringUtil.RTrim( A9DFDomStaValOptCod), " ", "/nbsp/");
            AV10subElem.gxTpr_Description = GxRegex.Replace(StringUtil.RTrim( A10DFDomStaValOptDsc), " ", "/nbsp/");
            AV9subElems.Add(AV10subElem, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections are closed only when this procedure created the context itself.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV9subElems = new GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "");
         P00UJ2_A8DFDomId = new int[1] ;
         P00UJ2_A9DFDomStaValOptCod = new string[] {""} ;
         P00UJ2_A10DFDomStaValOptDsc = new string[] {""} ;
         A9DFDomStaValOptCod = "";
         A10DFDomStaValOptDsc = "";
         AV10subElem = new SdtFormDynamicSDT_Element_Value(context);
         // Registers the three buffers, in this order, as the output slots of cursor 0, so each
         // row's fields land in the arrays that ExecutePrivate reads.
         pr_default = new DataStoreProvider(context, new pwfdfgetsubvalues__default(),
            new Object[][] {
                new Object[] {
               P00UJ2_A8DFDomId, P00UJ2_A9DFDomStaValOptCod, P00UJ2_A10DFDomStaValOptDsc
               }
            }
         );
      }

      private int AV8DFDomId ;
      private int A8DFDomId ;
      private string A9DFDomStaValOptCod ;
      private string A10DFDomStaValOptDsc ;
      /// <summary>
      /// Reads the GXflowDataStore setting once and keeps it in a static field that all instances
      /// share. When the setting is absent, the store named Default is used.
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
            return _GXflowDataStore;
         }
      }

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
            return _GXflowDBSchema;
         }
      }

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
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Yields the schema name plus a dot, or an empty string when no schema is set; for example,
      /// schema wf gives "wf.". The result prefixes table names.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return string.Empty;
            }
         }
      }

      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      private static string _GXFlowDeclareRI;
      private GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value> aP1_subElems ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      GeneXus.Utils.GXBaseCollection<SdtFormDynamicSDT_Element_Value> AV9subElems ;
      private IDataStoreProvider pr_default ;
      private int[] P00UJ2_A8DFDomId ;
      private string[] P00UJ2_A9DFDomStaValOptCod ;
      private string[] P00UJ2_A10DFDomStaValOptDsc ;
      private SdtFormDynamicSDT_Element_Value AV10subElem ;
   }

}
