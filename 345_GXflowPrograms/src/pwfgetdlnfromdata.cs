/*
 * Looks up the stored text values of one attribute for one workflow process instance and turns
 * them into a deadline. execute stores the inputs and calls initialize, which builds the one-row
 * buffers and the DataStoreProvider, and then ExecutePrivate walks the rows of the single cursor
 * defined in pwfgetdlnfromdata__default. Each value is parsed as a date-time. Any value later than
 * the current time overwrites the result, so with several matching rows the last future one in
 * cursor order wins. If no row matches, or no value lies in the future, the deadline stays
 * DateTime.MinValue.
 */
using System;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTierADONetProvider;
using GeneXus.Data.ADONETProvider;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using GeneXus.Management;
using GeneXus.Application;
using GeneXus.IO;
using GeneXus.Mail;
using GeneXus.Search;
using GeneXus.Utils.Zip;
using GeneXus.HttpHandlerFactory;
using System.Xml.Serialization;
using System.Security;
using GeneXus;
using System.Data.Common;
using GXflow.Programs;
namespace GXflow.Programs {
   public class pwfgetdlnfromdata : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores, and IsMain
      /// true makes cleanup close the connections at the end of the run.
      /// </summary>
      public pwfgetdlnfromdata( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context, and IsMain false leaves the caller's
      /// connections open after cleanup.
      /// </summary>
      public pwfgetdlnfromdata( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Reads the configuration key GXflowDataStore on first use and falls back to "Default" when
      /// the key is absent. The value is cached in a static field that every instance of this class
      /// shares.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      /// <summary>
      /// Qualifies table names in the SQL: a configured schema wf yields "wf.", and an empty schema
      /// yields no prefix.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

      /// <summary>
      /// The inputs must be stored before initialize runs. ExecutePrivate must follow initialize
      /// because it reads the buffers and the cursor provider that initialize creates.
      /// </summary>
      public void execute( long aP0_WFInsPrcId,
                           String aP1_WFAttId,
                           out DateTime aP2_deadline )
      {
         this.AV16WFInsPrcId = aP0_WFInsPrcId;
         this.AV19WFAttId = aP1_WFAttId;
         this.AV20deadline = DateTime.MinValue;
         initialize();
         ExecutePrivate();
         aP2_deadline=this.AV20deadline;
      }

      /// <summary>
      /// Function form: the out slot is the aP2_deadline field, and the return value is read from
      /// AV20deadline.
      /// </summary>
      public System.DateTime executeUdp( long aP0_WFInsPrcId,
                                        String aP1_WFAttId)
      {
         execute(aP0_WFInsPrcId, aP1_WFAttId, out aP2_deadline);
         return AV20deadline ;
      }

      /// <summary>
      /// Stores the same inputs but hands the run to SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly. The deadline is copied out once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_WFInsPrcId,
                                 String aP1_WFAttId,
                                 out DateTime aP2_deadline )
      {
         this.AV16WFInsPrcId = aP0_WFInsPrcId;
         this.AV19WFAttId = aP1_WFAttId;
         this.AV20deadline = DateTime.MinValue ;
         SubmitImpl();
         aP2_deadline=this.AV20deadline;
      }

      protected override void ExecutePrivate( )
      {
         AV20deadline = DateTime.MinValue;
         /* Using cursor P00EH2 */
         pr_default.execute(0, new Object[] {AV16WFInsPrcId, AV19WFAttId});
         // Reads rows until the cursor reports status 101. Each pass copies the current row out of
         // the one-element buffers that getResults fills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A300WFAttSId = P00EH2_A300WFAttSId[0];
            A242WFInsPrcId = P00EH2_A242WFInsPrcId[0];
            A299WFAttSVal = P00EH2_A299WFAttSVal[0];
            // The stored value is text, so it is converted with the date format mapped from the
            // language's date_fmt property. The same string can therefore parse differently under
            // another language setting.
            AV21datetime = context.localUtil.CToT( A299WFAttSVal, DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
            // Only values in the future replace the result. If the current time is noon, a value
            // of tomorrow 09:00 becomes the deadline, while today 08:00 is skipped and any earlier
            // future value stays in place.
            if ( AV21datetime > DateTimeUtil.Now( context) )
            {
               AV20deadline = AV21datetime;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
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

      /// <summary>
      /// The three result buffers are bound to cursor 0 in the same order that getResults writes
      /// columns 1 to 3 into buf[0] to buf[2].
      /// </summary>
      public override void initialize( )
      {
         AV20deadline = DateTime.MinValue;
         P00EH2_A300WFAttSId = new string[] {""} ;
         P00EH2_A242WFInsPrcId = new long[1] ;
         P00EH2_A299WFAttSVal = new string[] {""} ;
         A300WFAttSId = "" ;
         A299WFAttSVal = "" ;
         AV21datetime = (DateTime)(DateTime.MinValue);
         pr_default = new DataStoreProvider(context, new pwfgetdlnfromdata__default(),
            new Object[][] {
                new Object[] {
               P00EH2_A300WFAttSId, P00EH2_A242WFInsPrcId, P00EH2_A299WFAttSVal
               }
            }
         );
      }

      private long AV16WFInsPrcId ;
      private long A242WFInsPrcId ;
      private String AV19WFAttId ;
      private String A300WFAttSId ;
      private String A299WFAttSVal ;
      private DateTime AV20deadline ;
      private DateTime AV21datetime ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P00EH2_A300WFAttSId ;
      private long[] P00EH2_A242WFInsPrcId ;
      private String[] P00EH2_A299WFAttSVal ;
      private DateTime aP2_deadline ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }

   /// <summary>
   /// Describes the data access for pwfgetdlnfromdata: the data store name and one read cursor with
   /// its SQL and parameters.
   /// </summary>
   public class pwfgetdlnfromdata__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
                  _GXflowDataStore = "Default";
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
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
               return GXflowDBSchema + ".";
            else
               return string.Empty;
         }
      }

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
      private void cursorDefinitions( )
      {
         // The definitions are static and built on the first call only, so the schema prefix read
         // at that moment stays in the SQL for the life of the process.
         if ( def == null )
         {
            Object[] prmP00EH2;
            prmP00EH2 = new Object[] {
            new ParDef("@AV16WFInsPrcId",GXType.Int64,10,0) ,
            new ParDef("@AV19WFAttId",GXType.VarChar,50,0)
            };
            // UPPER on both sides makes the attribute id match regardless of case. WITH (NOLOCK)
            // is the SQL Server hint for reading without shared locks.
            def= new CursorDef[] {
                new CursorDef("P00EH2", "SELECT [WFAttSId], [WFInsPrcId], [WFAttSVal] FROM " + GXflowDBSchemaPrefix + "[WFAttSValues] WITH (NOLOCK) WHERE ([WFInsPrcId] = @AV16WFInsPrcId) AND (UPPER([WFAttSId]) = UPPER(@AV19WFAttId)) ORDER BY [WFInsPrcId], [WFAttSId] ",false, GxErrorMask.GX_NOMASK|GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00EH2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the three columns of the current row into the buffers, reading each text column at
      /// up to 50 characters.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((String[]) buf[2])[0] = rslt.getString(3, 50);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
   }
}
