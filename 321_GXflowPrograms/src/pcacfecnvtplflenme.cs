/*
 * Replaces the extension of a template file name with a target extension looked up in the
 * CACvtFleExt table, and passes the result back through the same ref argument. execute copies the
 * argument into a field, initialize builds the data store provider around
 * pcacfecnvtplflenme__default, and executePrivate splits the trimmed name, runs cursor 0 with the
 * extension and rebuilds the name from the first matching row. The helper class supplies the
 * cursor's SQL, binds its one parameter and copies each fetched row into the one-element arrays
 * that initialize registered. When the position test finds no extension, or no row matches, the
 * name comes back unchanged.
 */
using System;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GXflow.Programs {
   public class pcacfecnvtplflenme : GXProcedure
   {
      public pcacfecnvtplflenme( )
      {
         // This instance creates its own context, so IsMain is set and cleanup later closes that
         // context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Borrowing the caller's context leaves IsMain false, so cleanup keeps the caller's
      /// connections open.
      /// </summary>
      public pcacfecnvtplflenme( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Static cache shared by all instances of this class: null means the setting has not been
      /// read yet, and a missing GXflowDataStore key falls back to "Default" for the life of the
      /// process.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Yields "wf." for a schema "wf" and an empty string when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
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
      /// The same variable is both input and output: after executePrivate it holds the converted
      /// name, or the original one when nothing matched.
      /// </summary>
      public void execute( ref string aP0_CATplFleNme )
      {
         this.AV8CATplFleNme = aP0_CATplFleNme;
         initialize();
         executePrivate();
         aP0_CATplFleNme=this.AV8CATplFleNme;
      }

      public String executeUdp( )
      {
         execute(ref aP0_CATplFleNme);
         return AV8CATplFleNme ;
      }

      /// <summary>
      /// Runs the conversion on a new instance in the thread pool; that instance is configured from
      /// this context and initialized before queuing, so the worker only has to call
      /// executePrivate.
      /// </summary>
      public void executeSubmit( ref string aP0_CATplFleNme )
      {
         pcacfecnvtplflenme objpcacfecnvtplflenme;
         objpcacfecnvtplflenme = new pcacfecnvtplflenme();
         objpcacfecnvtplflenme.AV8CATplFleNme = aP0_CATplFleNme;
         objpcacfecnvtplflenme.context.SetSubmitInitialConfig(context);
         objpcacfecnvtplflenme.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpcacfecnvtplflenme);
         // The work runs later on another instance, so the ref argument receives this instance's
         // own field, not the converted name.
         aP0_CATplFleNme=this.AV8CATplFleNme;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pcacfecnvtplflenme)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Failures on the worker thread are written to the event log and then rethrown.
            GXUtil.SaveToEventLog("SaltoStable", e);
            throw e ;
         }
      }

      void executePrivate( )
      {
         // Position just past the last dot, as the search result plus one; the test below treats 0
         // here as having no extension.
         AV10CAPosExt = (short)(StringUtil.StringSearchRev( AV8CATplFleNme, ".", -1)+1);
         // Extension length runs from that position to the end of the trimmed name: for a trimmed
         // length of 11 and a position of 8 it is 11 - 8 + 1 = 4.
         AV11CALenExt = (short)(StringUtil.Len( StringUtil.Trim( AV8CATplFleNme))-AV10CAPosExt+1);
         // Characters before the extension: 11 - 4 = 7 in the same example, so prefix and
         // extension lengths always add up to the trimmed length.
         AV12CALenFleNme = (short)(StringUtil.Len( StringUtil.Trim( AV8CATplFleNme))-AV11CALenExt);
         if ( AV10CAPosExt != 0 )
         {
            AV9CACfeFrmExt = StringUtil.Substring( StringUtil.Trim( AV8CATplFleNme), AV10CAPosExt, AV11CALenExt);
            /* Using cursor P00GQ2 */
            pr_default.execute(0, new Object[] {AV9CACfeFrmExt});
            // Status 101 means no more rows; if the first fetch already returns it, the name is
            // left as it was.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A727CACfeFrmExt = P00GQ2_A727CACfeFrmExt[0];
               A728CACfeToExt = P00GQ2_A728CACfeToExt[0];
               // Keeps the first AV12CALenFleNme characters (7 in the example) and appends the
               // trimmed target extension read from the row.
               AV8CATplFleNme = StringUtil.Substring( StringUtil.Trim( AV8CATplFleNme), 1, AV12CALenFleNme) + StringUtil.Trim( A728CACfeToExt);
               // Only the first matching row is used; the loop exits after one pass.
               if (true) break;
            }
            pr_default.close(0);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
         AV9CACfeFrmExt = "";
         scmdbuf = "";
         // One-element buffers that getResults overwrites on each fetch; their order in the array
         // below must match the buf indexes used there.
         P00GQ2_A727CACfeFrmExt = new string[] {""} ;
         P00GQ2_A728CACfeToExt = new string[] {""} ;
         A727CACfeFrmExt = "";
         A728CACfeToExt = "";
         // The buffer group for cursor 0 sits at index 0, the same index the helper's getCursors
         // uses for the cursor.
         pr_default = new DataStoreProvider(context, new pcacfecnvtplflenme__default(),
            new Object[][] {
                new Object[] {
               P00GQ2_A727CACfeFrmExt, P00GQ2_A728CACfeToExt
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV10CAPosExt ;
      private short AV11CALenExt ;
      private short AV12CALenFleNme ;
      private String AV9CACfeFrmExt ;
      private String scmdbuf ;
      private String A727CACfeFrmExt ;
      private String A728CACfeToExt ;
      private String AV8CATplFleNme ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private string aP0_CATplFleNme ;
      private IDataStoreProvider pr_default ;
      private string[] P00GQ2_A727CACfeFrmExt ;
      private string[] P00GQ2_A728CACfeToExt ;
   }

   public class pcacfecnvtplflenme__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once and shared by every instance; cursorDefinitions fills it on first use.
      /// </summary>
      private static CursorDef[] def ;

      private static string _GXflowDataStore = null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
               {
                  _GXflowDataStore = "Default";
               }
            }
            return _GXflowDataStore ;
         }
      }

      private static string _GXflowDBSchema = null ;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private static string _GXFlowDeclareRI = null ;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
            {
               return GXflowDBSchema + ".";
            }
            else
            {
               return String.Empty;
            }
         }
      }

      /// <summary>
      /// The lookup runs against the configured GXflow data store, the same name dsDefault was
      /// fetched with.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 here is the number passed to pr_default.execute and close.
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
      Object[] prmP00GQ2;
       prmP00GQ2 = new Object[] {
       new ParDef("AV9CACfeFrmExt",GXType.Char,50,0)
       } ;
      def= new CursorDef[] {
          new CursorDef("P00GQ2", "SELECT CACfeFrmExt, CACfeToExt FROM CACvtFleExt WHERE CACfeFrmExt = ? ORDER BY CACfeFrmExt  FOR FETCH ONLY", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00GQ2,1,GxCacheFrequency.ALMOST_NEVER,false,true )
      };
      }
   }

   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Columns 1 and 2 go to buf[0] and buf[1], the from- and to-extension arrays
            // registered in initialize, each read as up to 50 characters.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               break;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // The single value must be a string, as AV9CACfeFrmExt is; any other type fails the
               // cast.
               stmt.SetParameter(1, (string)parms[0]);
               break;
      }
   }

}

}
