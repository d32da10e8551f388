/*
 * Loads the restriction codes and values recorded for one user in WFUsers1 and returns them in two
 * forms. The first is a list of the user's distinct codes. The second is a dictionary whose keys
 * are each code alone and each code@value pair, all with empty values, so a caller can test
 * membership by key. Each entry point stores the user code, creates both empty outputs and calls
 * initialize to build the buffers and the DataStoreProvider. It then runs executePrivate, which
 * walks cursor 0 through the nested helper and finishes with cleanup. The helper holds the SQL,
 * binds the user code and copies each row into the registered buffers.
 */
using GeneXus.Configuration;
using System;
using System.Data;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Session;
namespace GXflow.Programs
{
   public class pwfgetuseroushash : GXProcedure
   {
      /// <summary>
      /// Cached statically after the first read. A missing GXflowDataStore key gives "Default".
      /// </summary>
      private static string _GXflowDataStore = null;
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
      private static string _GXflowDBSchema = null;
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
               {
                 _GXflowDBSchema = "";
               }
            }
            return _GXflowDBSchema ;
         }
      }
      private static string _GXFlowDeclareRI = null;
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
               {
                 _GXFlowDeclareRI = "";
               }
            }
            return _GXFlowDeclareRI ;
         }
      }
      /// <summary>
      /// A schema such as "wf" becomes "wf.", so the query reads wf.[WFUsers1]. An empty schema
      /// adds no prefix.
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

      /// <summary>
      /// Creates and owns its own context. IsMain is true, so cleanup closes the connections.
      /// </summary>
      public pwfgetuseroushash( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("gxflow_default");
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public pwfgetuseroushash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      /// <summary>
      /// Both outputs are created before the query runs, so a user with no rows gets an empty list
      /// and an empty dictionary rather than null.
      /// </summary>
      public void execute( string aP0_WFUsrCod ,
                           out GxSimpleCollection<string> aP1_OUDefinitions ,
                           out SdtWFDictionary aP2_OUs )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV15OUDefinitions = new GxSimpleCollection<string>() ;
         this.AV16OUs = new SdtWFDictionary(context) ;
         initialize();
         executePrivate();
         aP1_OUDefinitions=this.AV15OUDefinitions;
         aP2_OUs=this.AV16OUs;
      }

      public SdtWFDictionary executeUdp( string aP0_WFUsrCod ,
                                         out GxSimpleCollection<string> aP1_OUDefinitions )
      {
         this.AV19WFUsrCod = aP0_WFUsrCod;
         this.AV15OUDefinitions = new GxSimpleCollection<string>() ;
         this.AV16OUs = new SdtWFDictionary(context) ;
         initialize();
         executePrivate();
         aP1_OUDefinitions=this.AV15OUDefinitions;
         aP2_OUs=this.AV16OUs;
         return AV16OUs ;
      }

      /// <summary>
      /// Queues the work on a new instance in the thread pool and returns without waiting for it to
      /// finish.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrCod ,
                                 out GxSimpleCollection<string> aP1_OUDefinitions ,
                                 out SdtWFDictionary aP2_OUs )
      {
         pwfgetuseroushash objpwfgetuseroushash;
         objpwfgetuseroushash = new pwfgetuseroushash();
         objpwfgetuseroushash.AV19WFUsrCod = aP0_WFUsrCod;
         objpwfgetuseroushash.AV15OUDefinitions = new GxSimpleCollection<string>() ;
         objpwfgetuseroushash.AV16OUs = new SdtWFDictionary(context) ;
         objpwfgetuseroushash.context.SetSubmitInitialConfig(context);
         objpwfgetuseroushash.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpwfgetuseroushash);
         aP1_OUDefinitions=this.AV15OUDefinitions;
         aP2_OUs=this.AV16OUs;
      }

      /// <summary>
      /// Thread-pool callback: logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfgetuseroushash)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 15 U12 - Trunk", e);
            throw ;
         }
      }

      /// <summary>
      /// Control-break loop over rows ordered by user, code and value, running until the cursor
      /// status becomes 101. The outer loop opens one group per code, adding the code to the
      /// definitions list and as a bare key. The inner loop adds a code@value key for each row of
      /// that group. For example, rows (U1, DEPT, HR), (U1, DEPT, IT) and (U1, SITE, NY) give
      /// definitions DEPT, SITE and keys DEPT, DEPT@HR, DEPT@IT, SITE, SITE@NY.
      /// </summary>
      private void executePrivate( )
      {
         pr_default.execute(0, new Object[] {AV19WFUsrCod});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // BRKEC2 tells the code after the inner loop whether the cursor was already advanced,
            // so a group break neither rereads nor skips a row.
            BRKEC2 = false;
            A80WFUsrCod = P00EC2_A80WFUsrCod[0];
            A442WFRstCod = P00EC2_A442WFRstCod[0];
            A443WFRstValue = P00EC2_A443WFRstValue[0];
            // Trim removes the blanks that pad fixed-length values, so keys such as DEPT carry no
            // trailing spaces.
            AV15OUDefinitions.Add(StringUtil.Trim( A442WFRstCod), 0);
            AV11key = StringUtil.Trim( A442WFRstCod);
            AV16OUs.add(AV11key, "");
            // Stays in the group while user and code match the row that opened it. The WHERE
            // clause fixes the user, so groups split on code only. The inner loop always runs at
            // least once, because its first test compares the row with itself.
            while ( (pr_default.getStatus(0) != 101) && ( StringUtil.StrCmp(P00EC2_A80WFUsrCod[0], A80WFUsrCod) == 0 ) && ( StringUtil.StrCmp(P00EC2_A442WFRstCod[0], A442WFRstCod) == 0 ) )
            {
               BRKEC2 = false;
               A443WFRstValue = P00EC2_A443WFRstValue[0];
               // Joins the trimmed code and value with @; for example, DEPT and HR become DEPT@HR.
               AV11key = StringUtil.Trim( A442WFRstCod) + "@" + StringUtil.Trim( A443WFRstValue);
               AV16OUs.add(AV11key, "");
               BRKEC2 = true;
               pr_default.readNext(0);
            }
            if ( ! BRKEC2 )
            {
               BRKEC2 = true;
               pr_default.readNext(0);
            }
         }
         // Closes the cursor before cleanup, which closes connections only when this instance owns
         // its context.
         pr_default.close(0);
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

      /// <summary>
      /// Buffer arrays are registered with the provider in the same order getResults fills them:
      /// user, code, value.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P00EC2_A80WFUsrCod = new string[] {""} ;
         P00EC2_A442WFRstCod = new string[] {""} ;
         P00EC2_A443WFRstValue = new string[] {""} ;
         A80WFUsrCod = "" ;
         A442WFRstCod = "" ;
         A443WFRstValue = "" ;
         AV11key = "" ;
         pr_default = new DataStoreProvider(context, new GXflow.Programs.pwfgetuseroushash__default(),
            new Object[][] {
                new Object[] {
               P00EC2_A80WFUsrCod, P00EC2_A442WFRstCod, P00EC2_A443WFRstValue
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV19WFUsrCod ;
      private string scmdbuf ;
      private string A80WFUsrCod ;
      private string A442WFRstCod ;
      private string A443WFRstValue ;
      private string AV11key ;
      private bool BRKEC2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EC2_A80WFUsrCod ;
      private string[] P00EC2_A442WFRstCod ;
      private string[] P00EC2_A443WFRstValue ;
      private GxSimpleCollection<string> aP1_OUDefinitions ;
      private SdtWFDictionary aP2_OUs ;
      private GxSimpleCollection<string> AV15OUDefinitions ;
      private SdtWFDictionary AV16OUs ;
   }

   /// <summary>
   /// Supplies the one query used by pwfgetuseroushash and reads its three string columns.
   /// </summary>
   public class pwfgetuseroushash__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private static string _GXflowDataStore = null;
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
    private static string _GXflowDBSchema = null;
    private string GXflowDBSchema
    {
       get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
            {
              _GXflowDBSchema = "";
            }
         }
         return _GXflowDBSchema ;
       }
    }
    private static string _GXFlowDeclareRI = null;
    private string GXFlowDeclareRI
    {
       get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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

    /// <summary>
    /// All three columns are read as 40-character strings into slot 0 of each buffer.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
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
                stmt.SetParameter(1, (string)parms[0]);
                break;
       }
    }

    private void cursorDefinitions( )
    {
      // Built once per process. The schema prefix in effect at first use is fixed into the SQL.
      if ( def == null )
      {
         Object[] prmP00EC2;
         prmP00EC2 = new Object[] {
         new Object[] {"@AV19WFUsrCod",SqlDbType.Char,40,0}
         } ;
         // The ORDER BY delivers rows in user, code, value order, which the grouping loop depends
         // on. Without it, rows of one code could be split across several groups.
         def= new CursorDef[] {
         new CursorDef("P00EC2", "SELECT [WFUsrCod], [WFRstCod], [WFRstValue] FROM " + GXflowDBSchemaPrefix + "[WFUsers1] WITH (NOLOCK) WHERE [WFUsrCod] = @AV19WFUsrCod ORDER BY [WFUsrCod], [WFRstCod], [WFRstValue] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EC2,100,1,true,false )
       };
     }
    }

 }

}
