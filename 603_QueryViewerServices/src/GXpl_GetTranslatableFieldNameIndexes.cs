/*
 * Collects, for every field flagged as translatable, the position of that field's data-field name
 * within a separate list of all field names, keeping the order of the fields. execute hands the
 * list back through an out argument, executeUdp returns it, and executeSubmit runs the work on the
 * thread pool with a fresh instance. Each entry point sets the inputs and an empty result list,
 * then calls initialize before executePrivate, which walks the fields and ends with cleanup.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Mime;
namespace QueryViewer.Services
{
   public class gxpl_gettranslatablefieldnameindexes : GXProcedure
   {
      /// <summary>
      /// Used when this procedure runs on its own: it owns a new context, so IsMain is set and
      /// cleanup will close that context's connections.
      /// </summary>
      public gxpl_gettranslatablefieldnameindexes( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( (IGxContext)context);
         IsMain = true;
         context.SetDefaultTheme("GeneXusX");
      }

      /// <summary>
      /// Used when called from another procedure: the caller's context is shared and IsMain stays
      /// false, so cleanup leaves its connections open.
      /// </summary>
      public gxpl_gettranslatablefieldnameindexes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                           GxSimpleCollection<string> aP1_AllFieldNames ,
                           out GxSimpleCollection<int> aP2_FieldNameIndexes )
      {
         this.AV8Fields = aP0_Fields;
         this.AV11AllFieldNames = aP1_AllFieldNames;
         this.AV9FieldNameIndexes = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP2_FieldNameIndexes=this.AV9FieldNameIndexes;
      }

      public GxSimpleCollection<int> executeUdp( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                                 GxSimpleCollection<string> aP1_AllFieldNames )
      {
         this.AV8Fields = aP0_Fields;
         this.AV11AllFieldNames = aP1_AllFieldNames;
         this.AV9FieldNameIndexes = new GxSimpleCollection<int>() ;
         initialize();
         executePrivate();
         aP2_FieldNameIndexes=this.AV9FieldNameIndexes;
         return AV9FieldNameIndexes ;
      }

      public void executeSubmit( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
                                 GxSimpleCollection<string> aP1_AllFieldNames ,
                                 out GxSimpleCollection<int> aP2_FieldNameIndexes )
      {
         gxpl_gettranslatablefieldnameindexes objgxpl_gettranslatablefieldnameindexes;
         objgxpl_gettranslatablefieldnameindexes = new gxpl_gettranslatablefieldnameindexes();
         objgxpl_gettranslatablefieldnameindexes.AV8Fields = aP0_Fields;
         objgxpl_gettranslatablefieldnameindexes.AV11AllFieldNames = aP1_AllFieldNames;
         objgxpl_gettranslatablefieldnameindexes.AV9FieldNameIndexes = new GxSimpleCollection<int>() ;
         // The new instance takes its submit settings from this instance's context before
         // initialize runs.
         objgxpl_gettranslatablefieldnameindexes.context.SetSubmitInitialConfig(context);
         objgxpl_gettranslatablefieldnameindexes.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgxpl_gettranslatablefieldnameindexes);
         aP2_FieldNameIndexes=this.AV9FieldNameIndexes;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gxpl_gettranslatablefieldnameindexes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("GeneXus 15 U2 - Trunk", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         AV9FieldNameIndexes.Clear();
         // The counter runs from 1 through Count, reading each field once; with no fields the
         // result stays empty.
         AV14GXV1 = 1;
         while ( AV14GXV1 <= AV8Fields.Count )
         {
            AV10Field = ((Sdtgxpl_Field)AV8Fields.Item(AV14GXV1));
            if ( AV10Field.gxTpr_Istranslatable )
            {
               // Example: fields A (translatable, data field "X"), B (not translatable) and C
               // (translatable, "Z"), with all names X, Y, Z, give two entries: the IndexOf
               // results for "X" and "Z"; B adds nothing.
               AV9FieldNameIndexes.Add(AV11AllFieldNames.IndexOf(AV10Field.gxTpr_Datafield), 0);
            }
            AV14GXV1 = (int)(AV14GXV1+1);
         }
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

      public override void initialize( )
      {
         AV10Field = new Sdtgxpl_Field(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV14GXV1 ;
      private GxSimpleCollection<int> AV9FieldNameIndexes ;
      private GxSimpleCollection<int> aP2_FieldNameIndexes ;
      private GxSimpleCollection<string> AV11AllFieldNames ;
      private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
      private Sdtgxpl_Field AV10Field ;
   }

}
