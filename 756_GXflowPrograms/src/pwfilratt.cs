/*
 * Fills a role record from the GXflow tables. Given a role whose Id is set, it copies the role
 * description into Name, a parent role id into Parent, and a semicolon-separated list of member
 * e-mail addresses into Email. Queries go through pr_default, whose three cursors are defined in
 * pwfilratt__default and registered in initialize with the one-element arrays that receive each
 * fetched row. The role query drives the other two, which run only when the role exists. An
 * unknown role sets error 109 and leaves the record as passed in.
 */
using System;
using System.Web.Services;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs
{
   public class pwfilratt : GXProcedure
   {
      private string GXflowDataStore
      {
         get {
            // The data store name falls back to "Default", and the schema and
            // referential-integrity settings fall back to empty strings.
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      /// <summary>
      /// The standalone constructor creates its own context and sets IsMain, so cleanup closes the
      /// connections; both constructors resolve the GAM store and the configured GXflow store.
      /// </summary>
      public pwfilratt( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true ;
         context.SetDefaultTheme("gxflow_default");
      }

      public pwfilratt( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void release( )
      {
      }

      public void execute( string aP0_WFUsrSH ,
                           ref SdtWFSDTRoles_WFSDTRole aP1_role ,
                           out short aP2_WFError )
      {
         this.AV11WFUsrSH = aP0_WFUsrSH;
         this.AV19role = aP1_role;
         // An error of 0 means success; only a missing role changes it.
         this.AV9WFError = 0 ;
         initialize();
         executePrivate();
         aP1_role=this.AV19role;
         aP2_WFError=this.AV9WFError;
      }

      public short executeUdp( string aP0_WFUsrSH ,
                               ref SdtWFSDTRoles_WFSDTRole aP1_role )
      {
         // Returns the error code; the role is updated through ref.
         execute(aP0_WFUsrSH, ref aP1_role, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrSH ,
                                 ref SdtWFSDTRoles_WFSDTRole aP1_role ,
                                 out short aP2_WFError )
      {
         pwfilratt objpwfilratt;
         objpwfilratt = new pwfilratt();
         objpwfilratt.AV11WFUsrSH = aP0_WFUsrSH;
         objpwfilratt.AV19role = aP1_role;
         objpwfilratt.AV9WFError = 0 ;
         objpwfilratt.context.SetSubmitInitialConfig(context);
         objpwfilratt.initialize();
         // The queued instance updates the role object it was given, while the out error is read
         // from this instance's field rather than from the background run.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback (executePrivateCatch)),objpwfilratt);
         aP1_role=this.AV19role;
         aP2_WFError=this.AV9WFError;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pwfilratt)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("RaltaVia", e);
            throw e;
         }
      }

      void executePrivate( )
      {
         // Only the role's Id is read as input; Name, Parent and Email are overwritten once the
         // role is found.
         AV13WFRolCod = AV19role.gxTpr_Id ;
         // This flag stays 0 unless the role query returns a row, and that decides error 109
         // below.
         AV22GXLvl13 = 0 ;
         /* Using cursor P004R2 */
         pr_default.execute(0, new Object[] {AV13WFRolCod});
         // Status 101 ends the loop when no row is left, and the break at the bottom stops after
         // the first row in any case.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A86WFRolCod = P004R2_A86WFRolCod[0] ;
            A244WFRolDsc = P004R2_A244WFRolDsc[0] ;
            AV22GXLvl13 = 1 ;
            AV19role.gxTpr_Name = A244WFRolDsc ;
            // This flag records whether any parent link was found; the next query reads the
            // hierarchy rows whose child is this role and whose parent id is above 0.
            AV23GXLvl18 = 0 ;
            /* Using cursor P004R3 */
            pr_default.execute(1, new Object[] {AV13WFRolCod});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A692WFParRolCod = P004R3_A692WFParRolCod[0] ;
               A691WFChiRolCod = P004R3_A691WFChiRolCod[0] ;
               AV23GXLvl18 = 1 ;
               // With several parent links, the last row read sets Parent.
               AV19role.gxTpr_Parent = A692WFParRolCod ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV23GXLvl18 == 0 )
            {
               // A role with no parent row of positive id gets Parent -1.
               AV19role.gxTpr_Parent = -1 ;
            }
            // Email is rebuilt from empty, so any address already in the passed record is dropped;
            // the member query below is bound with the role code of the current row, which equals
            // AV13WFRolCod.
            AV19role.gxTpr_Email = "" ;
            /* Using cursor P004R4 */
            pr_default.execute(2, new Object[] {A86WFRolCod});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A80WFUsrCod = P004R4_A80WFUsrCod[0] ;
               A536WFUsrEmail = P004R4_A536WFUsrEmail[0] ;
               A536WFUsrEmail = P004R4_A536WFUsrEmail[0] ;
               // Each member adds ";" and then its trimmed address, so two members give ";a@x;b@y"
               // at this point.
               AV19role.gxTpr_Email = AV19role.gxTpr_Email + ";" + StringUtil.Trim( A536WFUsrEmail) ;
               /* Using cursor P004R4 */
               pr_default.readNext(2);
            }
            pr_default.close(2);
            // StringUtil.Substring is 1-based here, so this takes the first character of the list.
            AV16c = StringUtil.Substring( AV19role.gxTpr_Email, 1, 1) ;
            if ( StringUtil.StrCmp(AV16c, ";") == 0 )
            {
               AV17len = (short)(StringUtil.Len( AV19role.gxTpr_Email));
               // Drops the leading separator: ";a@x;b@y" becomes "a@x;b@y". With no members, Email
               // stays "" and this step is skipped.
               AV19role.gxTpr_Email = StringUtil.Substring( AV19role.gxTpr_Email, 2, AV17len) ;
            }
            break;
         }
         // Closes the role cursor whether the loop ended through the break or because no row was
         // left.
         pr_default.close(0);
         if ( AV22GXLvl13 == 0 )
         {
            AV9WFError = 109 ;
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
         // The receive buffers are created before the provider because the provider is given these
         // same arrays. Each inner array lists the buffers of one cursor, in cursor order 0, 1, 2,
         // and getResults writes into them by index.
         scmdbuf = "";
         P004R2_A86WFRolCod = new int[1] ;
         P004R2_A244WFRolDsc = new string[] {""} ;
         A244WFRolDsc = "";
         P004R3_A692WFParRolCod = new int[1] ;
         P004R3_A691WFChiRolCod = new int[1] ;
         P004R4_A80WFUsrCod = new string[] {""} ;
         P004R4_A86WFRolCod = new int[1] ;
         P004R4_A536WFUsrEmail = new string[] {""} ;
         A80WFUsrCod = "";
         A536WFUsrEmail = "";
         AV16c = "";
         pr_default = new DataStoreProvider(context, new pwfilratt__default(),
            new Object[][] {
                new Object[] {
               P004R2_A86WFRolCod, P004R2_A244WFRolDsc
               }
               , new Object[] {
               P004R3_A692WFParRolCod, P004R3_A691WFChiRolCod
               }
               , new Object[] {
               P004R4_A80WFUsrCod, P004R4_A86WFRolCod, P004R4_A536WFUsrEmail
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9WFError ;
      /// <summary>
      /// These are the found flags for the role query and the parent query.
      /// </summary>
      private short AV22GXLvl13 ;
      private short AV23GXLvl18 ;
      private short AV17len ;
      private int AV13WFRolCod ;
      private int A86WFRolCod ;
      private int A692WFParRolCod ;
      private int A691WFChiRolCod ;
      private string scmdbuf ;
      private string A536WFUsrEmail ;
      private string AV16c ;
      private string AV11WFUsrSH ;
      private string A244WFRolDsc ;
      private string A80WFUsrCod ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private SdtWFSDTRoles_WFSDTRole aP1_role ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These one-element arrays are refilled by getResults on every fetch, and executePrivate
      /// copies element 0 into the matching A field.
      /// </summary>
      private int[] P004R2_A86WFRolCod ;
      private string[] P004R2_A244WFRolDsc ;
      private int[] P004R3_A692WFParRolCod ;
      private int[] P004R3_A691WFChiRolCod ;
      private string[] P004R4_A80WFUsrCod ;
      private int[] P004R4_A86WFRolCod ;
      private string[] P004R4_A536WFUsrEmail ;
      private short aP2_WFError ;
      private SdtWFSDTRoles_WFSDTRole AV19role ;
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Data store helper for pwfilratt: it names the store, builds the three read cursors, binds
   /// their single integer parameter and copies result columns into the caller's buffers.
   /// </summary>
   public class pwfilratt__default : DataStoreHelperBase, IDataStoreHelper
   {
      private string GXflowDataStore
      {
         get {
            if ( (object)_GXflowDataStore == null )
            {
               if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) ) _GXflowDataStore = "Default";
            }
            return _GXflowDataStore;
         }
      }

      private string GXflowDBSchema
      {
         get {
            if ( (object)_GXflowDBSchema == null )
            {
               if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) ) _GXflowDBSchema = "";
            }
            return _GXflowDBSchema;
         }
      }

      private string GXFlowDeclareRI
      {
         get {
            if ( (object)_GXFlowDeclareRI == null )
            {
               if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) ) _GXFlowDeclareRI = "";
            }
            return _GXFlowDeclareRI;
         }
      }

      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty ) return GXflowDBSchema + "."; else return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         // The cursors run on the store named by the GXflowDataStore setting, or "Default" when it
         // is unset.
         return GXflowDataStore;
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[ ] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       }
       ;
      }

      /// <summary>
      /// This field is static, so the cursor definitions are built once and shared by all
      /// instances.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP004R2;
            // Each parameter entry gives a name, a GXType and size figures; all three cursors take
            // one 32-bit integer role code.
            prmP004R2 = new Object[] {
            new Object[] {"AV13WFRolCod",GXType.Int32,6,0}
            };
            Object[] prmP004R3;
            prmP004R3 = new Object[] {
            new Object[] {"AV13WFRolCod",GXType.Int32,6,0}
            };
            Object[] prmP004R4;
            prmP004R4 = new Object[] {
            new Object[] {"WFRolCod",GXType.Int32,6,0}
            };
            // Cursor 0 reads the role, cursor 1 its parent links, and cursor 2 the member users
            // joined to their e-mail addresses. The role query is marked HARDLY_EVER for caching
            // and the member query TIME_TO_TIME. The array position is the cursor number used in
            // execute, readNext and close.
            def = new CursorDef[] {
                new CursorDef("P004R2", "SELECT WFRolCod, WFRolDsc FROM WFRoles WHERE WFRolCod = ? ORDER BY WFRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R2, 1, GxCacheFrequency.HARDLY_EVER, true, true )
               ,new CursorDef("P004R3", "SELECT WFParRolCod, WFChiRolCod FROM WFRH WHERE (WFChiRolCod = ?) AND (WFParRolCod > 0) ORDER BY WFChiRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R3, 100, GxCacheFrequency.HARDLY_EVER, false, false )
               ,new CursorDef("P004R4", "SELECT T1.WFUsrCod, T1.WFRolCod, T2.WFUsrEmail FROM (WFRoles1 T1 INNER JOIN WFUsers T2 ON T2.WFUsrCod = T1.WFUsrCod) WHERE T1.WFRolCod = ? ORDER BY T1.WFRolCod  FOR FETCH ONLY",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004R4, 100, GxCacheFrequency.TIME_TO_TIME, false, false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The buf layout for each cursor matches the inner array registered in initialize for
         // that cursor.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               // The e-mail column is read with a length of 100, and executePrivate trims it
               // before joining.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Each cursor has one placeholder, filled from element 0 of the array passed to
         // pr_default.execute.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
