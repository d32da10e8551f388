/*
 * Assigns a workflow role to a user, creating the role first when no role with its GUID exists.
 * ExecutePrivate clones the passed role, looks up WFRoles by the role GUID through cursor P00PL2,
 * and stores the role code found as the copy's Id. When nothing matches, pwfinternalcreatewfrole
 * receives the copy by reference. pwfinternalassignrolewf then links the user code to the copy's
 * Id, and the error code it reports becomes the result.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
/// <summary>
/// Métodos de suporte para classes de procedimento de acessado a dados.
/// </summary>
namespace GXflow.Programs
{
   public class pwfinternalassigncreaterolewf : GXProcedure
   {
      short AV9WFError ;
      short AV15GXLvl6 ;
      /// <summary>
      /// Temporary that carries the error code into and out of the called procedures.
      /// </summary>
      short GXt_int1 ;
      short aP2_WFError ;
      int A86WFRolCod ;
      string A693WFRolUID ;
      string AV11WFUsrCod ;
      IGxDataStore dsGAM ;
      IGxDataStore dsDefault ;
      /// <summary>
      /// Role received from the caller; the next field is the working copy that receives the
      /// database Id.
      /// </summary>
      SdtWFSDTRoles_WFSDTRole AV14parmRole ;
      SdtWFSDTRoles_WFSDTRole AV13role ;
      IDataStoreProvider pr_default ;
      string[] P00PL2_A693WFRolUID ;
      int[] P00PL2_A86WFRolCod ;
      string GXflowDataStore {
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

      string GXflowDBSchema {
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

      string GXFlowDeclareRI {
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

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      /// <summary>
      /// Standalone entry with its own context; IsMain true makes cleanup close the connections.
      /// </summary>
      public pwfinternalassigncreaterolewf( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Nested entry sharing the caller's context, whose connections cleanup leaves open.
      /// </summary>
      public pwfinternalassigncreaterolewf( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      public void execute( string aP0_WFUsrCod ,
                           SdtWFSDTRoles_WFSDTRole aP1_parmRole ,
                           out short aP2_WFError )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         this.AV14parmRole = aP1_parmRole;
         this.AV9WFError = 0 ;
         initialize();
         ExecutePrivate();
         aP2_WFError=this.AV9WFError;
      }

      /// <summary>
      /// Returns the error code directly; the out value from execute is kept in the aP2_WFError
      /// field.
      /// </summary>
      public short executeUdp( string aP0_WFUsrCod ,
                               SdtWFSDTRoles_WFSDTRole aP1_parmRole )
      {
         execute(aP0_WFUsrCod, aP1_parmRole, out aP2_WFError);
         return AV9WFError ;
      }

      public void executeSubmit( string aP0_WFUsrCod ,
                                 SdtWFSDTRoles_WFSDTRole aP1_parmRole ,
                                 out short aP2_WFError )
      {
         this.AV11WFUsrCod = aP0_WFUsrCod;
         this.AV14parmRole = aP1_parmRole;
         this.AV9WFError = 0 ;
         SubmitImpl();
         aP2_WFError=this.AV9WFError;
      }

      protected override void ExecutePrivate( )
      {
         /* GeneXus formulas. */
         AV13role = (SdtWFSDTRoles_WFSDTRole)AV14parmRole.Clone();
         AV9WFError = 0 ;
         AV15GXLvl6 = 0 ;
         /* Using cursor P00PL2 */
         pr_default.execute(0, new Object[] {AV13role.gxTpr_Guid});
         // Each matching row sets Id, so when several rows share a GUID the last one fetched wins;
         // status 101 ends the loop.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A693WFRolUID = P00PL2_A693WFRolUID[0];
            A86WFRolCod = P00PL2_A86WFRolCod[0];
            AV15GXLvl6 = 1 ;
            AV13role.gxTpr_Id = A86WFRolCod;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // A flag of 0 means no role has this GUID. The role is then created, passed by ref so
         // that the object returned by the creator is the one whose Id is used next.
         if ( AV15GXLvl6 == 0 )
         {
            GXt_int1 = AV9WFError;
            new pwfinternalcreatewfrole(context ).execute( ref  AV13role, out  GXt_int1) ;
            AV9WFError = GXt_int1;
         }
         // The assignment runs on both paths. Because its error is an out parameter, its value
         // replaces any code left by the creation step.
         GXt_int1 = AV9WFError;
         new pwfinternalassignrolewf(context ).execute(  AV11WFUsrCod,  AV13role.gxTpr_Id, out  GXt_int1) ;
         AV9WFError = GXt_int1;
         cleanup();
      }

      /// <summary>
      /// Shared exit: closes the cursors, closes connections only for a standalone run, then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV13role = new SdtWFSDTRoles_WFSDTRole(context);
         P00PL2_A693WFRolUID = new string[] {""} ;
         P00PL2_A86WFRolCod = new int[1] ;
         A693WFRolUID = "";
         // Registers the two result buffers for cursor 0 in the column order that getResults
         // writes them.
         pr_default = new DataStoreProvider(context, new pwfinternalassigncreaterolewf__default(),
            new Object[][] {
                new Object[] {
               P00PL2_A693WFRolUID, P00PL2_A86WFRolCod
               }
            }
         );
      }

      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

   /// <summary>
   /// Supplies the data store name, the role lookup SQL and its result mapping to the
   /// DataStoreProvider built in pwfinternalassigncreaterolewf.initialize.
   /// </summary>
   public class pwfinternalassigncreaterolewf__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      string GXflowDataStore {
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

      string GXflowDBSchema {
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

      string GXFlowDeclareRI {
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

      string GXflowDBSchemaPrefix
      {
         get
         {
            if (GXflowDBSchema != string.Empty)
               return GXflowDBSchema + ".";
            return string.Empty;
         }
      }

      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Only one cursor exists, so index 0 used by pr_default.execute is the role lookup.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private void cursorDefinitions( )
    {
       // def is static, so the SQL with its schema prefix is built once and shared by every
       // instance.
       if ( def == null )
       {
          Object[] prmP00PL2;
          prmP00PL2 = new Object[] {
          new ParDef("@AV13role__Guid",GXType.Char,40,0)
          };
          // Reads WFRoles by WFRolUID with NOLOCK and uses HARDLY_EVER cache frequency; the GUID
          // parameter is a 40-character Char.
          def= new CursorDef[] {
              new CursorDef("P00PL2", "SELECT [WFRolUID], [WFRolCod] FROM " + GXflowDBSchemaPrefix + "[WFRoles] WITH (NOLOCK) WHERE [WFRolUID] = @AV13role__Guid ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00PL2,100, GxCacheFrequency.HARDLY_EVER ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1, the UID read as a 40-character string, goes to the first buffer, and
             // column 2, the role code, goes to the second, matching the order in initialize.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    public pwfinternalassigncreaterolewf__default(
       ) : base()
    {
    }

    /// <summary>
    /// Parameter binding is left to the base class, which uses the ParDef list above.
    /// </summary>
    void IDataStoreHelper.setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         object[] parms )
    {
       base.setParameters(cursor, stmt, parms);
    }

    private static string _GXflowDataStore = null;
    private static string _GXflowDBSchema = null;
    private static string _GXFlowDeclareRI = null;
 }

}
