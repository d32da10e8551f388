/*
 * Looks up one active row in the KBCatalog table whose alias equals the given name and returns it
 * as an SdtCatalogData, along with a success flag, an error text and an error code. The nested
 * helper class defines the parameterised SELECT. Its getResults copies each fetched column into
 * single-element buffer arrays. initialize registers those buffers with pr_default, so it must run
 * before executePrivate. executePrivate then moves the buffer values into the A fields and from
 * there into the result object. When no row matches, isOK becomes false and the error text names
 * the missing knowledge base.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
   public class storagecataloginteropgetkbbyname : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates its own context and looks up the GXSVer2, GAM and Default data
      /// stores by name. IsMain lets cleanup close the connections afterwards.
      /// </summary>
      public storagecataloginteropgetkbbyname( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("IDE_WEB", false);
      }

      /// <summary>
      /// Nested use: the data stores come from the caller's context, and IsMain false leaves its
      /// connections open on cleanup.
      /// </summary>
      public storagecataloginteropgetkbbyname( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGXSVer2 = context.GetDataStore("GXSVer2");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// kb starts as a fresh empty SdtCatalogData. A caller therefore still receives an object,
      /// not null, when no row is found.
      /// </summary>
      public void execute( string aP0_name ,
                           out SdtCatalogData aP1_kb ,
                           out bool aP2_isOK ,
                           out string aP3_Error ,
                           out short aP4_ErrorCode )
      {
         this.AV11name = aP0_name;
         this.AV10kb = new SdtCatalogData(context) ;
         this.AV12isOK = false ;
         this.AV8Error = "" ;
         this.AV9ErrorCode = 0 ;
         initialize();
         executePrivate();
         aP1_kb=this.AV10kb;
         aP2_isOK=this.AV12isOK;
         aP3_Error=this.AV8Error;
         aP4_ErrorCode=this.AV9ErrorCode;
      }

      /// <summary>
      /// Returns the error code, while the catalog entry, flag and message come back through the
      /// out parameters.
      /// </summary>
      public short executeUdp( string aP0_name ,
                               out SdtCatalogData aP1_kb ,
                               out bool aP2_isOK ,
                               out string aP3_Error )
      {
         execute(aP0_name, out aP1_kb, out aP2_isOK, out aP3_Error, out aP4_ErrorCode);
         return AV9ErrorCode ;
      }

      /// <summary>
      /// The new instance gets the input, fresh outputs and the caller's submit settings, and then
      /// runs through Submit.
      /// </summary>
      public void executeSubmit( string aP0_name ,
                                 out SdtCatalogData aP1_kb ,
                                 out bool aP2_isOK ,
                                 out string aP3_Error ,
                                 out short aP4_ErrorCode )
      {
         storagecataloginteropgetkbbyname objstoragecataloginteropgetkbbyname;
         objstoragecataloginteropgetkbbyname = new storagecataloginteropgetkbbyname();
         objstoragecataloginteropgetkbbyname.AV11name = aP0_name;
         objstoragecataloginteropgetkbbyname.AV10kb = new SdtCatalogData(context) ;
         objstoragecataloginteropgetkbbyname.AV12isOK = false ;
         objstoragecataloginteropgetkbbyname.AV8Error = "" ;
         objstoragecataloginteropgetkbbyname.AV9ErrorCode = 0 ;
         objstoragecataloginteropgetkbbyname.context.SetSubmitInitialConfig(context);
         objstoragecataloginteropgetkbbyname.initialize();
         Submit( executePrivateCatch,objstoragecataloginteropgetkbbyname);
         aP1_kb=this.AV10kb;
         aP2_isOK=this.AV12isOK;
         aP3_Error=this.AV8Error;
         aP4_ErrorCode=this.AV9ErrorCode;
      }

      /// <summary>
      /// Logs any exception and rethrows it, so a failure in the submitted run is not swallowed.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((storagecataloginteropgetkbbyname)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "GeneXus 18 U6 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The call starts as successful and is marked failed below only when no row was read.
         AV12isOK = true;
         AV8Error = "";
         // Flag that the loop sets to 1 once a row has been read, which the check after the loop
         // relies on.
         AV13GXLvl3 = 0;
         /* Using cursor P004V2 */
         pr_default.execute(0, new Object[] {AV11name});
         // The loop runs while the cursor status is not 101, which the code treats as having no
         // further rows.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // These buffers were filled by getResults for the current row.
            A17KBCatalogKBAlias = P004V2_A17KBCatalogKBAlias[0];
            A20KBCatalogActive = P004V2_A20KBCatalogActive[0];
            A16KBCatalogId = P004V2_A16KBCatalogId[0];
            A18KBCatalogKBLocation = P004V2_A18KBCatalogKBLocation[0];
            A19KBCatalogAdditionalInfo = P004V2_A19KBCatalogAdditionalInfo[0];
            n19KBCatalogAdditionalInfo = P004V2_n19KBCatalogAdditionalInfo[0];
            AV13GXLvl3 = 1;
            // A new object is built here, so nothing left over from initialize carries into the
            // result.
            AV10kb = new SdtCatalogData(context);
            AV10kb.gxTpr_Active = A20KBCatalogActive;
            AV10kb.gxTpr_Additionalinfo = A19KBCatalogAdditionalInfo;
            AV10kb.gxTpr_Guid = A16KBCatalogId;
            AV10kb.gxTpr_Name = A17KBCatalogKBAlias;
            AV10kb.gxTpr_Location = A18KBCatalogKBLocation;
            // Only the first row is used, and the query already limits the result to one row with
            // TOP 1.
            break;
         }
         // The cursor is closed whether or not a row was found, before the outcome is checked.
         pr_default.close(0);
         if ( AV13GXLvl3 == 0 )
         {
            AV12isOK = false;
            // The message text passes through GetMessage and then the name is appended. For
            // example, the name "Sales" yields "No knowledge base found with name Sales" when no
            // translation changes the text.
            AV8Error = context.GetMessage( "No knowledge base found with name ", "") + AV11name;
            AV9ErrorCode = 0;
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
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the single-element buffers that getResults writes into. Their order must match the
      /// buf indexes used in getResults.
      /// </summary>
      public override void initialize( )
      {
         AV10kb = new SdtCatalogData(context);
         AV8Error = "";
         scmdbuf = "";
         P004V2_A17KBCatalogKBAlias = new string[] {""} ;
         P004V2_A20KBCatalogActive = new bool[] {false} ;
         P004V2_A16KBCatalogId = new Guid[] {Guid.Empty} ;
         P004V2_A18KBCatalogKBLocation = new string[] {""} ;
         P004V2_A19KBCatalogAdditionalInfo = new string[] {""} ;
         P004V2_n19KBCatalogAdditionalInfo = new bool[] {false} ;
         A17KBCatalogKBAlias = "";
         A16KBCatalogId = Guid.Empty;
         A18KBCatalogKBLocation = "";
         A19KBCatalogAdditionalInfo = "";
         // The inner array at index 0 supplies the buffers for cursor 0, the only cursor defined.
         pr_default = new DataStoreProvider(context, new storagecataloginteropgetkbbyname__default(),
            new Object[][] {
                new Object[] {
               P004V2_A17KBCatalogKBAlias, P004V2_A20KBCatalogActive, P004V2_A16KBCatalogId, P004V2_A18KBCatalogKBLocation, P004V2_A19KBCatalogAdditionalInfo, P004V2_n19KBCatalogAdditionalInfo
               }
            }
         );
      }

      private short AV9ErrorCode ;
      private short AV13GXLvl3 ;
      private string AV8Error ;
      private string scmdbuf ;
      private bool AV12isOK ;
      private bool A20KBCatalogActive ;
      private bool n19KBCatalogAdditionalInfo ;
      private string AV11name ;
      private string A17KBCatalogKBAlias ;
      private string A18KBCatalogKBLocation ;
      private Guid A16KBCatalogId ;
      private string A19KBCatalogAdditionalInfo ;
      private IGxDataStore dsGXSVer2 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P004V2_A17KBCatalogKBAlias ;
      private bool[] P004V2_A20KBCatalogActive ;
      private Guid[] P004V2_A16KBCatalogId ;
      private string[] P004V2_A18KBCatalogKBLocation ;
      private string[] P004V2_A19KBCatalogAdditionalInfo ;
      private bool[] P004V2_n19KBCatalogAdditionalInfo ;
      private SdtCatalogData aP1_kb ;
      private bool aP2_isOK ;
      private string aP3_Error ;
      private short aP4_ErrorCode ;
      private SdtCatalogData AV10kb ;
   }

   /// <summary>
   /// Holds the SQL for cursor P004V2 and maps its result columns into the procedure's buffers.
   /// </summary>
   public class storagecataloginteropgetkbbyname__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first so that def is filled before its entry 0 backs the single
      /// ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the cursor definitions are built once, on first use, and shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004V2;
            // The name parameter is declared as NVarChar with length 100.
            prmP004V2 = new Object[] {
            new ParDef("@AV11name",GXType.NVarChar,100,0)
            };
            // The query reads under NOLOCK and only matches rows with KBCatalogActive = 1. An
            // inactive knowledge base with the same alias therefore counts as not found.
            def= new CursorDef[] {
                new CursorDef("P004V2", "SELECT TOP 1 [KBCatalogKBAlias], [KBCatalogActive], [KBCatalogId], [KBCatalogKBLocation], [KBCatalogAdditionalInfo] FROM [KBCatalog] WITH (NOLOCK) WHERE ([KBCatalogKBAlias] = @AV11name) AND ([KBCatalogActive] = 1) ORDER BY [KBCatalogKBAlias] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004V2,1, GxCacheFrequency.OFF,false,true)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by 1-based position in SELECT order. Column 5 is fetched with
               // getBLOBFile, and its null state is taken from wasNull on that same column.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((Guid[]) buf[2])[0] = rslt.getGuid(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getBLOBFile(5, "tmp", "");
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  break;
         }
      }

   }

}
