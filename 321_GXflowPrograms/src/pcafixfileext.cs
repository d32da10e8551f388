/*
 * Appends the extension of a file name to a second string. executePrivate finds the last dot in
 * AV17CAConFleNme and cuts out everything after it. It then sets AV13CAConBlob to its own trimmed
 * value plus a dot and that extension. No database work is done: execute copies both arguments in,
 * runs the step and hands the possibly changed string back through the ref parameter.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
   public class pcafixfileext : GXProcedure
   {
      public pcafixfileext( )
      {
         this.context = new GxContext(  );
         DataStoreUtil.LoadDataStores( this.context);
         IsMain = true;
         this.context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Nested entry that shares the caller's context; cleanup then leaves its connections open.
      /// </summary>
      public pcafixfileext( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      private static string _GXflowDataStore = null ;

      private static string _GXflowDBSchema = null ;

      private static string _GXFlowDeclareRI = null ;

      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default";
               }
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
               {
                  _GXflowDBSchema = "";
               }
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
               {
                  _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( ( GXflowDBSchema != String.Empty ) )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty;
            }
         }
      }

      public void release( )
      {
      }

      /// <summary>
      /// aP1_CAConBlob is both input and output, and it comes back unchanged when the file name has
      /// no dot.
      /// </summary>
      public void execute( string aP0_CAConFleNme ,
                           ref string aP1_CAConBlob )
      {
         this.AV17CAConFleNme = aP0_CAConFleNme;
         this.AV13CAConBlob = aP1_CAConBlob;
         initialize();
         executePrivate();
         aP1_CAConBlob=this.AV13CAConBlob;
      }

      public string executeUdp( string aP0_CAConFleNme )
      {
         // Uses the aP1_CAConBlob field as the ref slot, so its current value becomes the input
         // string, and returns the updated AV13CAConBlob.
         execute(aP0_CAConFleNme, ref aP1_CAConBlob);
         return AV13CAConBlob ;
      }

      public void executeSubmit( string aP0_CAConFleNme ,
                                 ref string aP1_CAConBlob )
      {
         pcafixfileext objpcafixfileext;
         objpcafixfileext = new pcafixfileext();
         objpcafixfileext.AV17CAConFleNme = aP0_CAConFleNme;
         objpcafixfileext.AV13CAConBlob = aP1_CAConBlob;
         objpcafixfileext.context.SetSubmitInitialConfig(context);
         objpcafixfileext.initialize();
         // The queued copy has its own context and runs later on a pool thread; this method
         // returns without waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(object)(objpcafixfileext));
         aP1_CAConBlob=this.AV13CAConBlob;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcafixfileext)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia",e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // AV14dot gets the 1-based position of the last dot found by StringSearchRev; the test
         // below treats 0 as no dot, which leaves the blob untouched.
         AV14dot = (short)(StringUtil.StringSearchRev( AV17CAConFleNme, ".", -1)) ;
         if ( AV14dot > 0 )
         {
            // Example: for report.final.pdf (16 characters) the last dot is at 13, so len is 3,
            // the start moves to 14 and the extension is pdf.
            AV16len = (short)(StringUtil.Len( AV17CAConFleNme)-AV14dot) ;
            AV14dot = (short)(AV14dot+1) ;
            AV15extension = StringUtil.Substring( AV17CAConFleNme, AV14dot, AV16len) ;
            // Both parts are trimmed before joining, so a blob value of " doc " with extension pdf
            // gives doc.pdf; a name ending in a dot yields an empty extension and a trailing dot.
            AV13CAConBlob = StringUtil.Trim( AV13CAConBlob) + "." + StringUtil.Trim( AV15extension) ;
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
         // Resets the extension so each run starts empty; there are no cursors to set up in this
         // procedure.
         AV15extension = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Positions and lengths are shorts, matching the casts in executePrivate.
      /// </summary>
      private short AV14dot ;
      private short AV16len ;
      private string AV15extension ;
      private string AV17CAConFleNme ;
      private string AV13CAConBlob ;
      private string aP1_CAConBlob ;
   }

}
