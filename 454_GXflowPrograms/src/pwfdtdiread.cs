/*
 * Copies a stored document version to a file in a given directory and reports the path it wrote.
 * The caller passes a state string of the form id@version. ExecutePrivate splits that string,
 * reads the document through pwfinternalreaddocument, commits, and builds a target name from the
 * title, stripped to letters and digits, plus an extension. The extension comes from the
 * document's file name; if that has none, it comes from the first row of cursor P007D2, which
 * pwfdtdiread__default defines and reads into the P007D2_ buffers set up in initialize. Errors
 * from the read or the copy come back in the WFError output, with 404 for a failed copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http.Server;
using System.Xml.Serialization;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GXflow.Programs {
   /// <summary>
   /// Runs as a GXProcedure; each execute call resets inputs and outputs, runs initialize and then
   /// ExecutePrivate, and both paths through ExecutePrivate end in cleanup.
   /// </summary>
   public class pwfdtdiread : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup also closes the context's connections.
      /// </summary>
      public pwfdtdiread( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing its
      /// connections.
      /// </summary>
      public pwfdtdiread( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// aP0_docInstState must hold the content id and version joined by '@'; without '@' the call
      /// returns an empty target and error 0. A blank aP3_targetDirectory means the document is
      /// read and committed but no file is written, so target stays empty.
      /// </summary>
      public void execute( string aP0_docInstState ,
                           string aP1_WFUsrCod ,
                           long aP2_WFItemId ,
                           string aP3_targetDirectory ,
                           out string aP4_target ,
                           out short aP5_WFError )
      {
         this.AV41docInstState = aP0_docInstState;
         this.AV20WFUsrCod = aP1_WFUsrCod;
         this.AV17WFItemId = aP2_WFItemId;
         this.AV43targetDirectory = aP3_targetDirectory;
         this.AV25target = "" ;
         this.AV14WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_target=this.AV25target;
         aP5_WFError=this.AV14WFError;
      }

      /// <summary>
      /// Same work as execute, but the error code is also the return value; the out error from
      /// execute lands in the aP5_WFError field.
      /// </summary>
      public short executeUdp( string aP0_docInstState ,
                               string aP1_WFUsrCod ,
                               long aP2_WFItemId ,
                               string aP3_targetDirectory ,
                               out string aP4_target )
      {
         execute(aP0_docInstState, aP1_WFUsrCod, aP2_WFItemId, aP3_targetDirectory, out aP4_target, out aP5_WFError);
         return AV14WFError ;
      }

      /// <summary>
      /// Loads the same inputs but runs through SubmitImpl instead of calling initialize and
      /// ExecutePrivate directly; outputs are copied back once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_docInstState ,
                                 string aP1_WFUsrCod ,
                                 long aP2_WFItemId ,
                                 string aP3_targetDirectory ,
                                 out string aP4_target ,
                                 out short aP5_WFError )
      {
         this.AV41docInstState = aP0_docInstState;
         this.AV20WFUsrCod = aP1_WFUsrCod;
         this.AV17WFItemId = aP2_WFItemId;
         this.AV43targetDirectory = aP3_targetDirectory;
         this.AV25target = "" ;
         this.AV14WFError = 0 ;
         SubmitImpl();
         aP4_target=this.AV25target;
         aP5_WFError=this.AV14WFError;
      }

      /*************************************************************************/
      /* Aux Subroutines */                                                     
      /*************************************************************************/
      protected override void ExecutePrivate( )
      {
         // StringSearch is 1-based and returns 0 when '@' is absent.
         AV42pos = (short)(StringUtil.StringSearch( AV41docInstState, "@", 1));
         if ( (AV42pos==0) )
         {
            // No separator: nothing is read, target stays empty and WFError stays 0.
            cleanup();
            if (true) return;
         }
         // pos now counts the characters before '@': for '123@4' the '@' is at 4, so the id is
         // Substring(1, 3) = '123'.
         AV42pos = (short)(AV42pos-1);
         AV37CAConId = (long)(NumberUtil.Val( StringUtil.Substring( AV41docInstState, 1, AV42pos), "."));
         // Moves past '@' to the first version character: 3 + 2 = 5, so Substring(5, 6) yields
         // '4'; at most six characters are taken as the version.
         AV42pos = (short)(AV42pos+2);
         AV38CAConVers = (int)(NumberUtil.Val( StringUtil.Substring( AV41docInstState, AV42pos, 6), "."));
         // Fills AV34CACon with the document; a nonzero AV14WFError skips all file work below.
         new pwfinternalreaddocument(context ).execute(  AV20WFUsrCod,  AV16WFInsPrcId,  AV17WFItemId,  AV37CAConId,  AV38CAConVers, out  AV34CACon, out  AV14WFError) ;
         // pwfcommit receives the error code, so it runs whether or not the read succeeded.
         new pwfcommit(context ).execute(  AV14WFError) ;
         if ( (AV14WFError==0) )
         {
            // A blank target directory ends the work after the read and commit.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV43targetDirectory)) )
            {
               // Source is the blob path of the read document; pwffixpath may rewrite the
               // directory in place before a file name is appended to it.
               AV24source = AV34CACon.gxTpr_Caconblob;
               new pwffixpath(context ).execute( ref  AV43targetDirectory) ;
               AV39CAConFleNme = StringUtil.Trim( AV34CACon.gxTpr_Caconflenme);
               GXt_char1 = AV46CATypExt;
               // The extension is taken from the stored file name; GXt_char1 carries it across the
               // out parameter.
               new pwfextractextensionfromfile(context ).execute(  AV39CAConFleNme, out  GXt_char1) ;
               AV46CATypExt = GXt_char1;
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV46CATypExt)) )
               {
                  AV45CAConTit = StringUtil.Trim( AV34CACon.gxTpr_Cacontit);
                  // Keeps only ASCII letters and digits, so 'Q3 Report-final' becomes
                  // 'Q3Reportfinal'; the pattern goes through GetMessage before use.
                  AV45CAConTit = GxRegex.Replace( AV45CAConTit, context.GetMessage( "[^A-Za-z0-9]", ""), "");
                  // Directory and name are joined with no separator added, so any separator has to
                  // be part of the directory already.
                  AV25target = StringUtil.Trim( AV43targetDirectory)+AV45CAConTit+"."+AV46CATypExt;
               }
               else
               {
                  // When the file name has no extension, the ids from the loaded document, not the
                  // parsed state string, key the lookup of the type's extension.
                  AV37CAConId = AV34CACon.gxTpr_Caconid;
                  AV38CAConVers = AV34CACon.gxTpr_Caconvers;
                  /* Using cursor P007D2 */
                  pr_default.execute(0, new Object[] {AV37CAConId, AV38CAConVers});
                  // Status 101 ends the cursor; the break below keeps only the first row, in line
                  // with the TOP 1 in the query.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     A427CACtypAppId = P007D2_A427CACtypAppId[0];
                     A421CACtypId = P007D2_A421CACtypId[0];
                     A7CATypAppId = P007D2_A7CATypAppId[0];
                     A594CATypId = P007D2_A594CATypId[0];
                     A330CAConVers = P007D2_A330CAConVers[0];
                     A338CAConLng = P007D2_A338CAConLng[0];
                     A328CAConId = P007D2_A328CAConId[0];
                     A586CAConTit = P007D2_A586CAConTit[0];
                     A702CATypExt = P007D2_A702CATypExt[0];
                     n702CATypExt = P007D2_n702CATypExt[0];
                     A7CATypAppId = P007D2_A7CATypAppId[0];
                     A594CATypId = P007D2_A594CATypId[0];
                     A702CATypExt = P007D2_A702CATypExt[0];
                     n702CATypExt = P007D2_n702CATypExt[0];
                     AV45CAConTit = StringUtil.Trim( A586CAConTit);
                     AV45CAConTit = GxRegex.Replace( AV45CAConTit, context.GetMessage( "[^A-Za-z0-9]", ""), "");
                     // CATypExt comes through a LEFT JOIN and may be empty, in which case the name
                     // gets no extension.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A702CATypExt)) )
                     {
                        AV25target = StringUtil.Trim( AV43targetDirectory)+AV45CAConTit+"."+A702CATypExt;
                     }
                     else
                     {
                        AV25target = StringUtil.Trim( AV43targetDirectory)+AV45CAConTit;
                     }
                     /* Exiting from a For First loop. */
                     if (true) break;
                  }
                  // If the cursor returned no row, target is still empty at this point.
                  pr_default.close(0);
               }
               // One GxFile object is first pointed at the target to remove an old file there,
               // then re-pointed at the blob source to copy it; Source must be reset between the
               // two steps.
               AV44file.Source = AV25target;
               if ( AV44file.Exists() )
               {
                  AV44file.Delete();
               }
               AV44file.Source = AV24source;
               AV44file.Copy(AV25target);
               // A failed copy is logged through pwfdebug, prefixed with the program name, and
               // mapped to error 404; target keeps the path that was attempted.
               if ( AV44file.ErrCode > 0 )
               {
                  GXt_char1 = StringUtil.Format( "%1 Error:%2", AV48Pgmname, AV44file.ErrDescription, "", "", "", "", "", "", "", "");
                  new pwfdebug(context ).execute( ref  GXt_char1) ;
                  AV14WFError = 404;
               }
            }
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors, closes connections only when this instance owns its context (IsMain), then
      /// exits.
      /// </summary>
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
      /// Resets working values before ExecutePrivate. Each P007D2_ array holds one element that the
      /// provider overwrites per fetched row, and the array order given to DataStoreProvider must
      /// match the buf indexes in pwfdtdiread__default.getResults.
      /// </summary>
      public override void initialize( )
      {
         AV25target = "";
         AV34CACon = new SdtCAConSDT(context);
         AV24source = "";
         AV39CAConFleNme = "";
         AV46CATypExt = "";
         AV45CAConTit = "";
         P007D2_A427CACtypAppId = new long[1] ;
         P007D2_A421CACtypId = new long[1] ;
         P007D2_A7CATypAppId = new long[1] ;
         P007D2_A594CATypId = new int[1] ;
         P007D2_A330CAConVers = new int[1] ;
         P007D2_A338CAConLng = new string[] {""} ;
         P007D2_A328CAConId = new long[1] ;
         P007D2_A586CAConTit = new string[] {""} ;
         P007D2_A702CATypExt = new string[] {""} ;
         P007D2_n702CATypExt = new bool[] {false} ;
         A338CAConLng = "";
         A586CAConTit = "";
         A702CATypExt = "";
         AV44file = new GxFile(context.GetPhysicalPath());
         GXt_char1 = "";
         AV48Pgmname = "";
         pr_default = new DataStoreProvider(context, new pwfdtdiread__default(),
            new Object[][] {
                new Object[] {
               P007D2_A427CACtypAppId, P007D2_A421CACtypId, P007D2_A7CATypAppId, P007D2_A594CATypId, P007D2_A330CAConVers, P007D2_A338CAConLng, P007D2_A328CAConId, P007D2_A586CAConTit, P007D2_A702CATypExt, P007D2_n702CATypExt
               }
            }
         );
         // Program name used as the prefix of the debug message on a failed copy.
         AV48Pgmname = "PWFDTDIRead";
         AV48Pgmname = "PWFDTDIRead";
      }

      /// <summary>
      /// Configuration values are read once per process into these static fields; null means not
      /// yet read.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      /// <summary>
      /// Data store name from the GXflowDataStore setting, 'Default' when unset; both constructors
      /// use it to pick dsDefault.
      /// </summary>
      string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore="Default";
          }
          return _GXflowDataStore;
        }
      }
      /// <summary>
      /// Schema from the GXflowDBSchema setting, empty when unset.
      /// </summary>
      string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema="";
          }
          return _GXflowDBSchema;
        }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI="";
          }
          return _GXFlowDeclareRI;
        }
      }

      /// <summary>
      /// Schema plus '.', so 'wf' gives 'wf.'; an unset schema yields no prefix.
      /// </summary>
      String GXflowDBSchemaPrefix
      {
        get {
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
      /// 0 means success; otherwise it holds the read's error, or 404 after a failed copy.
      /// </summary>
      private short AV14WFError ;
      private short AV42pos ;
      private int AV38CAConVers ;
      private int A594CATypId ;
      private int A330CAConVers ;
      private long AV17WFItemId ;
      private long AV37CAConId ;
      private long AV16WFInsPrcId ;
      private long A427CACtypAppId ;
      private long A421CACtypId ;
      private long A7CATypAppId ;
      private long A328CAConId ;
      /// <summary>
      /// Scratch string reused for the extension out parameter and for the debug message.
      /// </summary>
      private string GXt_char1 ;
      private string AV48Pgmname ;
      private string AV41docInstState ;
      private string AV43targetDirectory ;
      private string AV25target ;
      private string AV24source ;
      private string AV46CATypExt ;
      private string AV45CAConTit ;
      private string A338CAConLng ;
      private string A586CAConTit ;
      private string A702CATypExt ;
      private bool n702CATypExt ;
      private string AV20WFUsrCod ;
      private string AV39CAConFleNme ;
      private GxFile AV44file ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtCAConSDT AV34CACon ;
      /// <summary>
      /// Runs cursor P007D2; created in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills for the current row; n702CATypExt marks a null
      /// extension.
      /// </summary>
      private long[] P007D2_A427CACtypAppId ;
      private long[] P007D2_A421CACtypId ;
      private long[] P007D2_A7CATypAppId ;
      private int[] P007D2_A594CATypId ;
      private int[] P007D2_A330CAConVers ;
      private string[] P007D2_A338CAConLng ;
      private long[] P007D2_A328CAConId ;
      private string[] P007D2_A586CAConTit ;
      private string[] P007D2_A702CATypExt ;
      private bool[] P007D2_n702CATypExt ;
      private string aP4_target ;
      private short aP5_WFError ;
   }

   /// <summary>
   /// Supplies the single cursor P007D2 to the DataStoreProvider and copies each fetched row into
   /// the procedure's buffers.
   /// </summary>
   public class pwfdtdiread__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position 0 of the returned array is the cursor number used by pr_default.execute(0, ...)
      /// and by case 0 in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new ICursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the definitions are built once and shared by all instances.
         if ( def == null )
         {
            Object[] prmP007D2;
            // Parameter order must match the value array passed to pr_default.execute: content id
            // first, then version.
            prmP007D2 = new Object[] {
            new ParDef("@AV37CAConId",GXType.Decimal,18,0) ,
            new ParDef("@AV38CAConVers",GXType.Int32,6,0)
            };
            // TOP 1 returns at most one row. The INNER JOIN to CAConVersion drops documents with
            // no matching version row, while the LEFT JOINs keep the row when type or extension
            // data is missing.
            def= new CursorDef[] {
                new CursorDef("P007D2", "SELECT TOP 1 T1.[CACATypAppId], T1.[CATypId] AS CACATypId, T3.[CATypAppId] AS CATypAppId, T3.[CATypId], T1.[CAConVers], T4.[CAConLng], T1.[CAConId], T4.[CAConTit], T5.[CATypExt] FROM ((([CADocument] T1 WITH (NOLOCK) INNER JOIN [CAConVersion] T4 WITH (NOLOCK) ON (T4.[CAConId] = T1.[CAConId]) AND (T4.[CAConVers] = T1.[CAConVers])) LEFT JOIN [CAType] T2 WITH (NOLOCK) ON (T2.[CATypId] = T1.[CATypId])) LEFT JOIN [CATypApp] T3 WITH (NOLOCK) ON (T3.[CATypAppId] = T1.[CACATypAppId])) LEFT JOIN [AppType] T5 WITH (NOLOCK) ON (CONVERT(BINARY(8), T3.[CATypAppId]) = CONVERT(BINARY(8), T5.[AppTypeGuid])) WHERE (T1.[CAConId] = @AV37CAConId) AND (T1.[CAConVers] = @AV38CAConVers) ORDER BY T1.[CAConId], T1.[CAConVers] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007D2, 1,GxCacheFrequency.HARDLY_EVER,true,true)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf indexes follow the array order given to DataStoreProvider in initialize.
               // Widths 5 and 20 fix how much of the language and extension columns is read, and
               // wasNull reports on the last column read, the extension.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 5);
                  ((long[]) buf[6])[0] = rslt.getLong(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull();
                  break;
         }
      }

      /// <summary>
      /// Routes the cursor to the data store named by the GXflowDataStore setting.
      /// </summary>
      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      private static CursorDef[] def;

      /// <summary>
      /// This class keeps its own static cache, separate from the procedure class, so each class
      /// reads the configuration on its own.
      /// </summary>
      private static string _GXflowDataStore;
      private static string _GXflowDBSchema;
      string GXflowDataStore
      {
        get {
          if ( _GXflowDataStore == null )
          {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
              _GXflowDataStore="Default";
          }
          return _GXflowDataStore;
        }
      }
      string GXflowDBSchema
      {
        get {
          if ( _GXflowDBSchema == null )
          {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
              _GXflowDBSchema="";
          }
          return _GXflowDBSchema;
        }
      }

      private static string _GXFlowDeclareRI;
      string GXFlowDeclareRI
      {
        get {
          if ( _GXFlowDeclareRI == null )
          {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
              _GXFlowDeclareRI="";
          }
          return _GXFlowDeclareRI;
        }
      }

      String GXflowDBSchemaPrefix
      {
        get {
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

   }

}
