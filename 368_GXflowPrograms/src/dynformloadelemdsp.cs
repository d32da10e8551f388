/*
 * Builds a list of display elements for a dynamic-form element type. ExecutePrivate asks
 * pwfdfgetelemdsp for the element codes of AV5ElemType, then adds one SdtDynFormElemDsp_Elem per
 * code, holding the code and its translated domain description. execute, or executeUdp through it,
 * runs initialize before ExecutePrivate and hands back Gxm2rootcol. executeSubmit sets up the same
 * inputs and output collection, then calls SubmitImpl.
 */
namespace GXflow.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using System.Data;
   public class dynformloadelemdsp : GXProcedure
   {
      /// <summary>
      /// Reads the setting once and caches it in a static field that every instance of this class
      /// shares; if the key is missing the value stays "Default".
      /// </summary>
      string GXflowDataStore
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
            return _GXflowDataStore;
         }
      }

      string GXflowDBSchema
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
            return _GXflowDBSchema;
         }
      }

      string GXFlowDeclareRI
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
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Gives the schema plus a dot, so "wf" becomes "wf.", or an empty string when no schema is
      /// configured.
      /// </summary>
      string GXflowDBSchemaPrefix
      {
         get
         {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// When standalone, the procedure builds and owns its own context and loads the data stores;
      /// IsMain = true makes cleanup close that context's connections.
      /// </summary>
      public dynformloadelemdsp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// When called from another program, it reuses the caller's context; IsMain = false leaves
      /// the caller's connections open at cleanup.
      /// </summary>
      public dynformloadelemdsp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// A fresh output collection is created on each call, so results never carry over from an
      /// earlier run on the same instance.
      /// </summary>
      public void execute( string aP0_ElemType ,
                           out GXBaseCollection<SdtDynFormElemDsp_Elem> aP1_Gxm2rootcol )
      {
         this.AV5ElemType = aP0_ElemType;
         this.Gxm2rootcol = new GXBaseCollection<SdtDynFormElemDsp_Elem>( context, "Elem", "GXflow_Stable") ;
         initialize();
         ExecutePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// The out argument goes into a spare field, and the same collection is returned as the
      /// function result.
      /// </summary>
      public GXBaseCollection<SdtDynFormElemDsp_Elem> executeUdp( string aP0_ElemType )
      {
         execute(aP0_ElemType, out aP1_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      public void executeSubmit( string aP0_ElemType ,
                                 out GXBaseCollection<SdtDynFormElemDsp_Elem> aP1_Gxm2rootcol )
      {
         this.AV5ElemType = aP0_ElemType;
         this.Gxm2rootcol = new GXBaseCollection<SdtDynFormElemDsp_Elem>( context, "Elem", "GXflow_Stable") ;
         SubmitImpl();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // GXt_objcol_char1 is the temporary that receives pwfdfgetelemdsp's out collection before
         // it is copied into AV7elems.
         GXt_objcol_char1 = AV7elems;
         new pwfdfgetelemdsp(context ).execute(  AV5ElemType, out  GXt_objcol_char1) ;
         AV7elems = GXt_objcol_char1;
         AV10GXV1 = 1;
         // The collection is indexed from 1, so three codes are read at positions 1, 2 and 3; an
         // empty list skips the loop and returns an empty collection.
         while ( AV10GXV1 <= AV7elems.Count )
         {
            AV6elem = AV7elems.GetString(AV10GXV1);
            Gxm1dynformelemdsp = new SdtDynFormElemDsp_Elem(context);
            // The new element is added to the result first, and its fields are filled in through
            // the same reference afterwards.
            Gxm2rootcol.Add(Gxm1dynformelemdsp, 0);
            Gxm1dynformelemdsp.gxTpr_Elemdsp = AV6elem;
            // The description comes from the gxdomaindynuitypes domain for this code and then goes
            // through the context's message lookup.
            Gxm1dynformelemdsp.gxTpr_Elemdspdsc = context.GetMessage( gxdomaindynuitypes.getDescription(context,AV6elem), "");
            AV10GXV1 = (int)(AV10GXV1+1);
         }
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
         AV7elems = new GxSimpleCollection<string>();
         GXt_objcol_char1 = new GxSimpleCollection<string>();
         AV6elem = "";
         Gxm1dynformelemdsp = new SdtDynFormElemDsp_Elem(context);
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
      private int AV10GXV1 ;
      private string AV5ElemType ;
      private string AV6elem ;
      private GXBaseCollection<SdtDynFormElemDsp_Elem> Gxm2rootcol ;
      private GxSimpleCollection<string> AV7elems ;
      private GxSimpleCollection<string> GXt_objcol_char1 ;
      private SdtDynFormElemDsp_Elem Gxm1dynformelemdsp ;
      private GXBaseCollection<SdtDynFormElemDsp_Elem> aP1_Gxm2rootcol ;
   }

}
