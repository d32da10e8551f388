/*
 * Builds the list of knowledge bases for the signed-in user. executePrivate first asks
 * getcurrentuserguid for the user's Guid, then runs cursor P000O2, which joins each of that user's
 * Project rows to its KBServer row. Every row becomes one SdtKBInfo in the root collection. The
 * server address is resolved through convertpublicaddress, and the stored project information is
 * parsed through createkbresponsefromjson. knowledgebases__default holds the SQL and copies each
 * fetched row into the one-element buffers that initialize hands to the data store provider, so
 * initialize must run before the cursor opens.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace Jalnora.NormeTra {
   public class knowledgebases : GXProcedure
   {
      protected override bool IntegratedSecurityEnabled
      {
         get {
            return true;
         }
      }

      protected override GAMSecurityLevel IntegratedSecurityLevel
      {
         get {
            return GAMSecurityLevel.SecurityLow ;
         }
      }

      public knowledgebases( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      public knowledgebases( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( out GXBaseCollection<SdtKBInfo> aP0_Gxm2rootcol )
      {
         Gxm2rootcol = new GXBaseCollection<SdtKBInfo>( context, "KBInfo", "Jalnora.NormeTra");
         initialize();
         executePrivate();
         aP0_Gxm2rootcol = Gxm2rootcol;
      }

      public GXBaseCollection<SdtKBInfo> executeUdp( )
      {
         execute(out aP0_Gxm2rootcol);
         return Gxm2rootcol;
      }

      public void executeSubmit( out GXBaseCollection<SdtKBInfo> aP0_Gxm2rootcol )
      {
         knowledgebases objknowledgebases;
         objknowledgebases = new knowledgebases();
         objknowledgebases.Gxm2rootcol = new GXBaseCollection<SdtKBInfo>( context, "KBInfo", "Jalnora.NormeTra");
         objknowledgebases.context.SetSubmitInitialConfig(context);
         objknowledgebases.initialize();
         Submit( executePrivateCatch,objknowledgebases);
         aP0_Gxm2rootcol = Gxm2rootcol;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((knowledgebases)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The current user's Guid is the only filter on the query, so a caller receives only
         // projects stored under their own UserGUID.
         AV8Udparg3 = new getcurrentuserguid(context).executeUdp( ) ;
         /* Using cursor P000O2 */
         pr_default.execute(0, new Object[] {AV8Udparg3});
         // Status 101 from the provider ends the loop. Each pass reads the values just copied into
         // the P000O2 buffers, and readNext at the bottom refills them for the next row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A58KBServerID = P000O2_A58KBServerID[0] ;
            A70UserGUID = P000O2_A70UserGUID[0] ;
            A69ProjectId = P000O2_A69ProjectId[0] ;
            A71ProjectName = P000O2_A71ProjectName[0] ;
            A63KBServerPublicAddress = P000O2_A63KBServerPublicAddress[0] ;
            A73ProjectKBInformation = P000O2_A73ProjectKBInformation[0] ;
            A63KBServerPublicAddress = P000O2_A63KBServerPublicAddress[0] ;
            Gxm1kbinfo = new SdtKBInfo(context);
            Gxm2rootcol.Add(Gxm1kbinfo, 0);
            Gxm1kbinfo.gxTpr_Id = A69ProjectId;
            Gxm1kbinfo.gxTpr_Name = A71ProjectName;
            // Teamid holds the owning user's Guid as text. Because every row matched the same
            // UserGUID, all entries from one call carry the same Teamid.
            Gxm1kbinfo.gxTpr_Teamid = StringUtil.Format( "%1", A70UserGUID.ToString(), "", "", "", "", "", "", "", "");
            Gxm1kbinfo.gxTpr_Teamdescription = "local";
            GXt_char1 = "" ;
            // Location is the KBServer's public address after convertpublicaddress swaps a "local"
            // host for the request host; other addresses are kept as they are.
            new convertpublicaddress(context).execute( A63KBServerPublicAddress, out  GXt_char1) ;
            Gxm1kbinfo.gxTpr_Location = GXt_char1;
            GXt_SdtCreateKBResponse2 = new SdtCreateKBResponse();
            // Info is parsed from the project's stored JSON text. createkbresponsefromjson builds
            // a new response object on each call, so every entry gets its own.
            new createkbresponsefromjson(context).execute( A73ProjectKBInformation, out  GXt_SdtCreateKBResponse2) ;
            Gxm1kbinfo.gxTpr_Info = GXt_SdtCreateKBResponse2;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only a procedure that owns its context closes connections. When called from the REST
         // service, it uses the service's context and the IsMain value set there.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV8Udparg3 = Guid.Empty;
         scmdbuf = "" ;
         // Each buffer is a one-element array because the provider overwrites element 0 with the
         // current row. The array order here must match the buf indexes used by getResults.
         P000O2_A58KBServerID = new Guid[] {Guid.Empty} ;
         P000O2_A70UserGUID = new Guid[] {Guid.Empty} ;
         P000O2_A69ProjectId = new Guid[] {Guid.Empty} ;
         P000O2_A71ProjectName = new string[] {""} ;
         P000O2_A63KBServerPublicAddress = new string[] {""} ;
         P000O2_A73ProjectKBInformation = new string[] {""} ;
         A58KBServerID = Guid.Empty;
         A70UserGUID = Guid.Empty;
         A69ProjectId = Guid.Empty;
         A71ProjectName = "" ;
         A63KBServerPublicAddress = "" ;
         A73ProjectKBInformation = "" ;
         Gxm1kbinfo = new SdtKBInfo(context);
         GXt_char1 = "" ;
         GXt_SdtCreateKBResponse2 = new SdtCreateKBResponse(context);
         // The single entry of the nested array supplies the buffers for cursor 0, the P000O2
         // cursor defined in knowledgebases__default.
         pr_default = new DataStoreProvider(context, new knowledgebases__default(),
            new Object[][] {
                new Object[] {
               P000O2_A58KBServerID, P000O2_A70UserGUID, P000O2_A69ProjectId, P000O2_A71ProjectName, P000O2_A63KBServerPublicAddress, P000O2_A73ProjectKBInformation
               }
            }
         );
      }

      private string scmdbuf ;
      private string GXt_char1 ;
      private string A73ProjectKBInformation ;
      private string A71ProjectName ;
      private string A63KBServerPublicAddress ;
      private Guid AV8Udparg3 ;
      private Guid A58KBServerID ;
      private Guid A70UserGUID ;
      private Guid A69ProjectId ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private Guid[] P000O2_A58KBServerID ;
      private Guid[] P000O2_A70UserGUID ;
      private Guid[] P000O2_A69ProjectId ;
      private string[] P000O2_A71ProjectName ;
      private string[] P000O2_A63KBServerPublicAddress ;
      private string[] P000O2_A73ProjectKBInformation ;
      private GXBaseCollection<SdtKBInfo> aP0_Gxm2rootcol ;
      private GXBaseCollection<SdtKBInfo> Gxm2rootcol ;
      private SdtKBInfo Gxm1kbinfo ;
      private SdtCreateKBResponse GXt_SdtCreateKBResponse2 ;
   }

   /// <summary>
   /// Holds the SQL for this procedure and maps result columns into the procedure's buffers.
   /// </summary>
   public class knowledgebases__default : DataStoreHelperBase, IDataStoreHelper
   {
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
        // The cursor definitions are static and built only on the first getCursors call; later
        // instances reuse the same array.
        if ( def == null )
        {
          Object[] prmP000O2;
          prmP000O2 = new Object[] {
          new ParDef("@AV8Udparg3",GXType.UniqueIdentifier,4,0)
          };
          // The INNER JOIN drops projects whose KBServerID has no KBServer row. NOLOCK reads
          // without taking shared locks. ORDER BY ProjectId sets the order in which entries are
          // built.
          def= new CursorDef[] {
              new CursorDef("P000O2", "SELECT T1.[KBServerID], T1.[UserGUID], T1.[ProjectId], T1.[ProjectName], T2.[KBServerPublicAddress], T1.[ProjectKBInformation] FROM ([Project] T1 WITH (NOLOCK) INNER JOIN [KBServer] T2 WITH (NOLOCK) ON T2.[KBServerID] = T1.[KBServerID]) WHERE T1.[UserGUID] = @AV8Udparg3 ORDER BY T1.[ProjectId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000O2,100, GxCacheFrequency.OFF,true,false )
          };
        }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
        switch ( cursor )
        {
              // Column ordinals start at 1 while buffer indexes start at 0. For example, column 5,
              // the server's public address, goes to buf[4], and column 6 is read as long text
              // into buf[5]. Any other cursor number leaves the buffers untouched.
              case 0 :
                     ((Guid[]) buf[0])[0] = rslt.getGuid(1);
                     ((Guid[]) buf[1])[0] = rslt.getGuid(2);
                     ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                     ((string[]) buf[3])[0] = rslt.getVarchar(4);
                     ((string[]) buf[4])[0] = rslt.getVarchar(5);
                     ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                     return;
        }
      }
   }

}
