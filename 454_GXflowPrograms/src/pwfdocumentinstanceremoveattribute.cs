/*
               File: PWFDOCUMENTINSTANCEREMOVEATTRIBUTE
        Description: WF_DOCUMENT_INSTANCE_REMOVE_ATTRIBUTE
       Generated on: April 30, 2019 18:41:2.22
       Program type: ExternalProcedure
          Main DBMS: SQL Server 2017
*/
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxMail = GeneXus.Mail;

#pragma warning disable CA1001
#pragma warning disable SYSLIB0011
#pragma warning disable CA1861

namespace GXflow.Programs
{
   /// <summary>
   /// Removes a named attribute row from the CAConMd table for one document instance and version.
   /// It reports the result as a short error code, which stays 0 when at least one row was deleted.
   /// </summary>
   public class pwfdocumentinstanceremoveattribute : GXProcedure
   {
      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores, and setting IsMain
      /// to true makes cleanup close the connections at the end of the run.
      /// </summary>
      public pwfdocumentinstanceremoveattribute( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         // The data store name comes from the GXflowDataStore setting, with "Default" as the
         // fallback; the helper class reports the same name from the same setting.
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Used when another program calls this one. The caller's context and connections are shared,
      /// and IsMain false stops cleanup from closing them.
      /// </summary>
      public pwfdocumentinstanceremoveattribute( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// Copies the arguments into fields and resets the error to 0. It runs initialize before
      /// ExecutePrivate because the query reads into the buffers that initialize allocates, and it
      /// copies the error out only after the run.
      /// </summary>
      public void execute( string aP0_WFUsrSH ,
                           long aP1_WFInsDocId ,
                           int aP2_WFInsDocVer ,
                           SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
                           out short aP4_WFError )
      {
         this.AV38WFUsrSH = aP0_WFUsrSH;
         this.AV29WFInsDocId = aP1_WFInsDocId;
         this.AV31WFInsDocVer = aP2_WFInsDocVer;
         this.AV39attribute = aP3_attribute;
         this.AV28WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP4_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Returns the error code directly. The out argument is written into the aP4_WFError field
      /// only to fit the execute signature; the return value is AV28WFError.
      /// </summary>
      public short executeUdp( string aP0_WFUsrSH ,
                               long aP1_WFInsDocId ,
                               int aP2_WFInsDocVer ,
                               SdtWFSDTAttributes_WFSDTAttribute aP3_attribute )
      {
         execute(aP0_WFUsrSH, aP1_WFInsDocId, aP2_WFInsDocVer, aP3_attribute, out aP4_WFError);
         return AV28WFError ;
      }

      /// <summary>
      /// Sets up the arguments as execute does, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself. The error is copied out as soon as SubmitImpl
      /// returns.
      /// </summary>
      public void executeSubmit( string aP0_WFUsrSH ,
                                 long aP1_WFInsDocId ,
                                 int aP2_WFInsDocVer ,
                                 SdtWFSDTAttributes_WFSDTAttribute aP3_attribute ,
                                 out short aP4_WFError )
      {
         this.AV38WFUsrSH = aP0_WFUsrSH;
         this.AV29WFInsDocId = aP1_WFInsDocId;
         this.AV31WFInsDocVer = aP2_WFInsDocVer;
         this.AV39attribute = aP3_attribute;
         this.AV28WFError = 0 ;
         SubmitImpl();
         aP4_WFError=this.AV28WFError;
      }

      /// <summary>
      /// Reads every row of the instance's attribute set under an update lock and deletes each row
      /// whose CAMtId equals the attribute name. It sets an error code when no rows exist or none
      /// match.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // AV41GXLvl6 becomes 1 once any row is read. It stays 0 when the document instance and
         // version have no rows.
         AV41GXLvl6 = 0;
         /* Using cursor P007N2 */
         pr_default.execute(0, new Object[] {AV29WFInsDocId, AV31WFInsDocVer});
         // Loops until the cursor status becomes 101; the readNext calls below are what move the
         // cursor forward.
         while ( (pr_default.getStatus(0) != 101) )
         {
            BRK7N2 = false;
            A330CAConVers = P007N2_A330CAConVers[0];
            A338CAConLng = P007N2_A338CAConLng[0];
            A328CAConId = P007N2_A328CAConId[0];
            A4CAMtId = P007N2_A4CAMtId[0];
            A6CAMtAppId = P007N2_A6CAMtAppId[0];
            AV41GXLvl6 = 1;
            AV42GXLvl12 = 0;
            // Groups the rows that share CAConId, CAConLng and CAConVers. The query fixes all
            // three in its WHERE clause, so every returned row is in one group, this loop uses up
            // the whole result, and the outer loop body runs once.
            while ( (pr_default.getStatus(0) != 101) && ( P007N2_A328CAConId[0] == A328CAConId ) && ( StringUtil.StrCmp(P007N2_A338CAConLng[0], A338CAConLng) == 0 ) && ( P007N2_A330CAConVers[0] == A330CAConVers ) )
            {
               BRK7N2 = false;
               A4CAMtId = P007N2_A4CAMtId[0];
               A6CAMtAppId = P007N2_A6CAMtAppId[0];
               // Example: with attribute name "Amount", only rows whose CAMtId compares equal to
               // "Amount" are deleted; other rows are read and passed over.
               if ( StringUtil.StrCmp(A4CAMtId, AV39attribute.gxTpr_Name) == 0 )
               {
                  AV42GXLvl12 = 1;
                  /* Using cursor P007N3 */
                  pr_default.execute(1, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A6CAMtAppId, A4CAMtId});
                  pr_default.close(1);
                  // Marks CAConMd as changed in the smart cache so that later cached reads of that
                  // table see the delete.
                  pr_default.SmartCacheProvider.SetUpdated("CAConMd") ;
               }
               // Set before advancing so that the outer loop knows the cursor has already moved
               // and does not call readNext a second time.
               BRK7N2 = true;
               pr_default.readNext(0);
            }
            // Rows exist, but none in the group matched the name, so error 161 is reported.
            if ( AV42GXLvl12 == 0 )
            {
               AV28WFError = 161;
            }
            // The inner loop always handles at least the row just copied, so BRK7N2 is true here
            // and this readNext does not run for this query.
            if ( ! BRK7N2 )
            {
               BRK7N2 = true;
               pr_default.readNext(0);
            }
         }
         pr_default.close(0);
         // No rows were found for this document instance and version. Error 160 replaces any code
         // set earlier.
         if ( AV41GXLvl6 == 0 )
         {
            AV28WFError = 160;
         }
         // Runs on every path through this method: it closes cursors and, for a main program, the
         // connections.
         cleanup();
      }

      /// <summary>
      /// Static cache shared by all instances, so configuration is read only while this field is
      /// still null.
      /// </summary>
      private static string _GXflowDataStore=null ;
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private static string _GXflowDBSchema=null ;
      /// <summary>
      /// Schema name from configuration, or empty when the GXflowDBSchema key is absent.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private static string _GXFlowDeclareRI=null ;
      /// <summary>
      /// Reads the key spelled "GXflowDeclareRI", defaults to empty, and caches the value in a
      /// static field like the other settings.
      /// </summary>
      private string GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Example: schema "wf" gives "wf."; an empty schema gives no prefix, so table names are left
      /// unqualified.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Closes cursors first, closes connections only when this procedure created its own context,
      /// then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Allocates one-element buffers that the helper's getResults fills for each row. Their order
      /// in the provider array must match the buffer indexes used there, and the delete cursor gets
      /// an empty array because it returns nothing.
      /// </summary>
      public override void initialize( )
      {
         P007N2_A330CAConVers = new int[1] ;
         P007N2_A338CAConLng = new string[] {""} ;
         P007N2_A328CAConId = new long[1] ;
         P007N2_A4CAMtId = new string[] {""} ;
         P007N2_A6CAMtAppId = new long[1] ;
         A338CAConLng = "";
         A4CAMtId = "";
         pr_default = new DataStoreProvider(context, new pwfdocumentinstanceremoveattribute__default(),
            new Object[][] {
                new Object[] {
               P007N2_A330CAConVers, P007N2_A338CAConLng, P007N2_A328CAConId, P007N2_A4CAMtId, P007N2_A6CAMtAppId
               }
               , new Object[] {
               }
            }
         );
      }

      private int AV31WFInsDocVer ;
      private int A330CAConVers ;
      private short AV28WFError ;
      private short AV41GXLvl6 ;
      /// <summary>
      /// Match flag for the current group; it is reset to 0 when each group starts.
      /// </summary>
      private short AV42GXLvl12 ;
      private long AV29WFInsDocId ;
      private long A328CAConId ;
      private long A6CAMtAppId ;
      private string A338CAConLng ;
      private string A4CAMtId ;
      /// <summary>
      /// True once the cursor has been advanced past the current row.
      /// </summary>
      private bool BRK7N2 ;
      private string AV38WFUsrSH ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTAttributes_WFSDTAttribute AV39attribute ;
      private IDataStoreProvider pr_default ;
      private int[] P007N2_A330CAConVers ;
      private string[] P007N2_A338CAConLng ;
      private long[] P007N2_A328CAConId ;
      private string[] P007N2_A4CAMtId ;
      private long[] P007N2_A6CAMtAppId ;
      /// <summary>
      /// Serves only as the out target in executeUdp.
      /// </summary>
      private short aP4_WFError ;
   }

   /// <summary>
   /// Supplies the SQL and result mapping for the procedure's two cursors: index 0 reads the rows
   /// and index 1 deletes one row.
   /// </summary>
   public class pwfdocumentinstanceremoveattribute__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by all instances. The schema prefix
      /// is fixed into the SQL when they are first built.
      /// </summary>
      private static CursorDef[] def;


      /// <summary>
      /// Same lazy lookup as in the procedure class, but cached in this class's own static fields,
      /// so each class reads the configuration separately.
      /// </summary>
      private String GXflowDataStore
      {
         get
         {
            if ( _GXflowDataStore == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
                  _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private String GXflowDBSchema
      {
         get
         {
            if ( _GXflowDBSchema == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
                  _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private String GXFlowDeclareRI
      {
         get
         {
            if ( _GXFlowDeclareRI == null )
            {
               if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
                  _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      /// <summary>
      /// Prefix placed before [CAConMd] in both statements.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != String.Empty)
               return GXflowDBSchema + ".";
            else
               return String.Empty;
         }
      }

      /// <summary>
      /// Names the data store that runs these cursors, the same configured name the procedure uses
      /// for dsDefault.
      /// </summary>
      public override String getDataStoreName()
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Array positions must match the cursor numbers passed to pr_default.execute: 0 is the
      /// select loop and 1 is the delete.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Builds the definitions only on the first call; later calls reuse def.
      /// </summary>
      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmP007N2;
            // Parameter order matches the values passed to execute(0): document id first, then
            // version.
            prmP007N2 = new Object[] {
            new ParDef("@AV29WFInsDocId",GXType.Int64,10,0) ,
            new ParDef("@AV31WFInsDocVer",GXType.Int32,6,0)
            };
            Object[] prmP007N3;
            // The five key columns, in the order the procedure passes them to execute(1).
            prmP007N3 = new Object[] {
            new ParDef("@CAConId",GXType.Int64,10,0) ,
            new ParDef("@CAConLng",GXType.NChar,3,0) ,
            new ParDef("@CAConVers",GXType.Int32,6,0) ,
            new ParDef("@CAMtAppId",GXType.Int64,10,0) ,
            new ParDef("@CAMtId",GXType.NChar,50,0)
            };
            // The select locks the rows it reads and sorts by the full key, which keeps each
            // CAConId, CAConLng and CAConVers group together for the grouping loop. The delete
            // matches one row by that same key.
            def= new CursorDef[] {
                new CursorDef("P007N2", "SELECT [CAConVers], [CAConLng], [CAConId], [CAMtId], [CAMtAppId] FROM " + GXflowDBSchemaPrefix + "[CAConMd] WITH (UPDLOCK) WHERE [CAConId] = @AV29WFInsDocId and [CAConLng] = 'IND' and [CAConVers] = @AV31WFInsDocVer and [CAMtAppId] = 1 ORDER BY [CAConId], [CAConLng], [CAConVers], [CAMtAppId], [CAMtId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007N2, 100,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P007N3", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConMd]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers AND [CAMtAppId] = @CAMtAppId AND [CAMtId] = @CAMtId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007N3)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Copies result columns 1 to 5 into buffers 0 to 4 in select-list order. CAConLng
               // is read as 3 characters and CAMtId as 50, matching the parameter sizes.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 50);
                  ((long[]) buf[4])[0] = rslt.getLong(5);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] buf )
      {
         // Binding is left to the base class, which uses the parameter definitions from
         // cursorDefinitions.
         base.setParameters( cursor, stmt, buf);
      }

      /// <summary>
      /// Configuration caches used only by this helper, separate from the ones in the procedure
      /// class.
      /// </summary>
      private static string _GXflowDataStore = null ;
      private static string _GXflowDBSchema = null ;
      private static string _GXFlowDeclareRI = null ;
   }

}
