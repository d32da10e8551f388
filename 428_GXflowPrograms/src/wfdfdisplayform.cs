/*
 * Loads one dynamic form by id and version and builds an SdtFormDynamicSDT tree of the form, its
 * elements, each element's rules and each rule's conditions, and also reads a workflow setting
 * through a named cache. pwfdfgetform reads the form header through the cursor defined in
 * pwfdfgetform__default, then asks pwfdfgetformelems for the element list and walks it in three
 * nested routines (S111, S121, S131). For each element those routines call pwfdfgetsubvalues,
 * pwfdfgetelemrules and pwfdfgetelemrulescnds. The routines share the current element and rule
 * through instance fields, so each inner routine must run before its outer routine adds the object
 * it filled. pwfgetsetting reads a value from the "GXFLOW_SETTINGS" cache, asks
 * pwfloadsettingscache to fill the cache when the key is absent, and logs the result.
 */
#pragma warning disable 219
namespace GXflow.Programs
{
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System;
   using GeneXus.WebControls;
   using GeneXus.Web.Security;
   using    System.Web;
   using System.Web.UI;
   /// <summary>
   /// Cursor helper for the element-rule queries: cursor 0 reads the DFRuleElemForm rows matching a
   /// form id/version and an element id/version, and cursor 1 looks up one DFElem row by element id
   /// and version.
   /// </summary>
   public  class pwfdfgetelemrules__default : GeneXus.Data.NTier.DataStoreHelperBase,IDataStoreHelper
   {
      /// <summary>
      /// Built once by cursorDefinitions and shared by every instance; an index into this array is
      /// the cursor number that getResults switches on.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Read from configuration on first use and kept in a static field, so later changes to the
      /// setting are not seen by this class; falls back to "Default" when the key is absent.
      /// </summary>
      private string GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      /// <summary>
      /// Empty when no schema is configured, which makes GXflowDBSchemaPrefix add nothing to table
      /// names.
      /// </summary>
      private string GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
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
               if( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// Schema qualifier placed before each table name; for example a configured schema "wf" turns
      /// "[DFRuleElemForm]" into "wf.[DFRuleElemForm]", while an empty schema leaves the bare table
      /// name.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return string.Empty ;
            }
         }
      }

      /// <summary>
      /// The data store used by these cursors is chosen by the GXflowDataStore setting, not fixed
      /// here.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// The order of the cursors must match def, so ForEachCursor for def[0] answers to cursor
      /// number 0 in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The schema prefix is joined into the SQL only the first time def is built, so a schema set
    /// later is ignored for the life of the process.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00UK2;
          prmP00UK2 = new Object[] {
          new ParDef("@DFFormId",GXType.Int32,6,0) ,
          new ParDef("@DFFormVer",GXType.Int32,6,0) ,
          new ParDef("@DFElemId",GXType.Int32,6,0) ,
          new ParDef("@DFElemVer",GXType.Int32,6,0)
          };
          Object[] prmP00UK3;
          prmP00UK3 = new Object[] {
          new ParDef("@DFElemId",GXType.Int32,6,0) ,
          new ParDef("@DFElemVer",GXType.Int32,6,0)
          };
          // Both queries use WITH (NOLOCK), so they read without taking shared locks and may see
          // rows from uncommitted transactions; the parameter lists above bind to the @ names in
          // these statements.
          def= new CursorDef[] {
              new CursorDef("P00UK2", "SELECT [DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormFnc] FROM " + GXflowDBSchemaPrefix + "[DFRuleElemForm] WITH (NOLOCK) WHERE [DFFormId] = @DFFormId and [DFFormVer] = @DFFormVer and [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UK2, 100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P00UK3", "SELECT [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemId] = @DFElemId and [DFElemVer] = @DFElemVer ORDER BY [DFElemId], [DFElemVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UK3, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into the caller's buffers, one single-slot array per selected column,
    /// in the same order as the SELECT list.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Six columns: the four key integers, the rule id, and the rule function read as a
             // string of up to 20 characters.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 20);
                break;
             // Only the two key columns of DFElem are read, so this cursor serves to check that
             // the element row exists.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                break;
       }
    }

    /// <summary>
    /// Static caches behind the configuration properties above; null means the setting has not been
    /// read yet.
    /// </summary>
    private static string _GXflowDataStore = null ;
    private static string _GXflowDBSchema = null ;
    private static string _GXFlowDeclareRI = null ;
 }

}
namespace GXflow.Programs
{
   using System;
   using GeneXus.Configuration;
   using GeneXus.Utils;
   using GeneXus.Data.NTier;
   /// <summary>
   /// Procedure that returns one form as an SdtFormDynamicSDT with nested elements, rules and
   /// conditions, for the form id and version passed to execute.
   /// </summary>
   public  class pwfdfgetform : GeneXus.Procedure.GXProcedure
   {
      private short AV21error ;
      private short GXt_int1 ;
      private int AV17FormId ;
      private int AV18FormVer ;
      private int A114DFFormVer ;
      private int A113DFFormId ;
      private int AV24GXV1 ;
      private int AV25GXV2 ;
      private int AV26GXV3 ;
      private long AV22count ;
      private String A138DFFormName ;
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsGAM ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private SdtFormDynamicSDT AV16Form ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-slot buffers the cursor writes each row into; initialize passes them to the data
      /// store provider in the order version, id, name to match the SELECT list.
      /// </summary>
      private int[] P00UI2_A114DFFormVer ;
      private int[] P00UI2_A113DFFormId ;
      private String[] P00UI2_A138DFFormName ;
      private SdtWFSDTFilter AV15filter ;
      private GXBaseCollection<SdtDynFormDFElem> AV14elements ;
      private SdtDynFormDFElem AV13element ;
      private SdtFormDynamicSDT_Element AV9addElem ;
      private GXBaseCollection<SdtFormDynamicSDT_Element_Value> GXt_objcol_SdtFormDynamicSDT_Element_Value2 ;
      private GXBaseCollection<SdtDFElemRule> AV20rules ;
      private GXBaseCollection<SdtDFElemRule> GXt_objcol_SdtDFElemRule3 ;
      private SdtDFElemRule AV19rule ;
      private SdtFormDynamicSDT_Element_Rule AV10addRule ;
      private GXBaseCollection<SdtDFCndElemRule> AV12conds ;
      private GXBaseCollection<SdtDFCndElemRule> GXt_objcol_SdtDFCndElemRule4 ;
      private SdtDFCndElemRule AV11cond ;
      private SdtFormDynamicSDT_Element_Rule_Condition AV8AddCond ;
      private SdtFormDynamicSDT aP2_Form ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      /// <summary>
      /// For example a configured schema "wf" yields "wf." before "[DFForm]"; an empty schema
      /// yields no prefix.
      /// </summary>
      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone use: creates its own context and loads the data stores, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public pwfdfgetform( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Called from another program: shares the caller's context, and IsMain false leaves the
      /// connections open for the caller.
      /// </summary>
      public pwfdfgetform( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM") ;
         dsDefault = context.GetDataStore(GXflowDataStore) ;
      }

      /// <summary>
      /// initialize must run before ExecutePrivate, because it creates the cursor buffers, the
      /// collections and the pr_default provider that ExecutePrivate reads through.
      /// </summary>
      public void execute( int aP0_FormId ,
                           int aP1_FormVer ,
                           out SdtFormDynamicSDT aP2_Form )
      {
         this.AV17FormId = aP0_FormId;
         this.AV18FormVer = aP1_FormVer;
         this.AV16Form = new SdtFormDynamicSDT(context) ;
         initialize();
         ExecutePrivate();
         aP2_Form=this.AV16Form;
      }

      /// <summary>
      /// Function-style entry point; the out value goes into the aP2_Form field and the built form
      /// is returned.
      /// </summary>
      public SdtFormDynamicSDT executeUdp( int aP0_FormId ,
                                           int aP1_FormVer )
      {
         execute(aP0_FormId, aP1_FormVer, out aP2_Form);
         return AV16Form ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( int aP0_FormId ,
                                 int aP1_FormVer ,
                                 out SdtFormDynamicSDT aP2_Form )
      {
         this.AV17FormId = aP0_FormId;
         this.AV18FormVer = aP1_FormVer;
         this.AV16Form = new SdtFormDynamicSDT(context) ;
         SubmitImpl();
         aP2_Form=this.AV16Form;
      }

      /// <summary>
      /// A fresh form object is created here so the result holds only what this call loads.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV16Form = new SdtFormDynamicSDT(context) ;
         /* Using cursor P00UI2 */
         pr_default.execute(0, new Object[] {AV17FormId, AV18FormVer});
         // Status 101 means no row; the break makes the loop read at most the first row, and when
         // the form does not exist its name, id and version stay at their defaults while the
         // elements are still loaded.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A114DFFormVer = P00UI2_A114DFFormVer[0] ;
            A113DFFormId = P00UI2_A113DFFormId[0] ;
            A138DFFormName = P00UI2_A138DFFormName[0] ;
            // Trailing blanks are trimmed and each remaining space is replaced by the marker
            // "/nbsp/", so "Order Form  " becomes "Order/nbsp/Form".
            AV16Form.gxTpr_Name = GxRegex.Replace( StringUtil.RTrim( A138DFFormName), " ", "/nbsp/");
            AV16Form.gxTpr_Id = A113DFFormId;
            AV16Form.gxTpr_Version = A114DFFormVer;
            break;
         }
         pr_default.close(0);
         // The error code goes through the temporary GXt_int1 because it is passed as an out
         // argument and then copied back into AV21error.
         GXt_int1 = AV21error;
         // AV15filter is the empty filter made in initialize; the element list and its count come
         // back through AV14elements and AV22count.
         new pwfdfgetformelems(context ).execute(  AV17FormId,  AV18FormVer,  AV15filter, out  AV14elements, out  AV22count, out  GXt_int1) ;
         AV21error = GXt_int1;
         // Builds the element tree from AV14elements; cleanup runs whether or not a subroutine
         // asked to stop early.
         S111( ) ;
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         cleanup();
      }

      /// <summary>
      /// Walks the element collection by 1-based position from 1 to Count; an empty collection adds
      /// no elements to the form.
      /// </summary>
      protected void S111( )
      {
         /* 'LOADELEMENTS' Routine */
         returnInSub = false;
         AV24GXV1 = 1;
         while ( AV24GXV1 <= AV14elements.Count )
         {
            AV13element = ((SdtDynFormDFElem)AV14elements.Item(AV24GXV1));
            AV9addElem = new SdtFormDynamicSDT_Element(context);
            AV9addElem.gxTpr_Id = AV13element.gxTpr_Dfelemid;
            AV9addElem.gxTpr_Version = AV13element.gxTpr_Dfelemver;
            AV9addElem.gxTpr_Name = GxRegex.Replace( StringUtil.RTrim( AV13element.gxTpr_Dfelemname), " ", "/nbsp/");
            AV9addElem.gxTpr_Type = StringUtil.RTrim( AV13element.gxTpr_Dfelemtype);
            AV9addElem.gxTpr_Display = StringUtil.RTrim( AV13element.gxTpr_Dfelemdsp);
            AV9addElem.gxTpr_Length = AV13element.gxTpr_Dfelemlen;
            AV9addElem.gxTpr_Cols = AV13element.gxTpr_Dfelemcntcols;
            AV9addElem.gxTpr_Rows = AV13element.gxTpr_Dfelemcntrows;
            // The default value is trimmed and its spaces marked the same way as the names.
            AV9addElem.gxTpr_Dftvalue = GxRegex.Replace( StringUtil.RTrim( AV13element.gxTpr_Dfelemdftval), " ", "/nbsp/");
            GXt_objcol_SdtFormDynamicSDT_Element_Value2 = new GXBaseCollection<SdtFormDynamicSDT_Element_Value>() ;
            // The value list is fetched by the element's domain id, not by its element id.
            new pwfdfgetsubvalues(context ).execute(  AV13element.gxTpr_Dfdomid, out  GXt_objcol_SdtFormDynamicSDT_Element_Value2) ;
            AV9addElem.gxTpr_Values = GXt_objcol_SdtFormDynamicSDT_Element_Value2;
            // AV20rules is passed in the out argument and overwritten by the call, so each
            // element's rules replace the previous element's.
            GXt_objcol_SdtDFElemRule3 = AV20rules;
            new pwfdfgetelemrules(context ).execute(  AV17FormId,  AV18FormVer,  AV13element.gxTpr_Dfelemid,  AV13element.gxTpr_Dfelemver, out  GXt_objcol_SdtDFElemRule3) ;
            AV20rules = GXt_objcol_SdtDFElemRule3;
            // S121 reads AV13element and fills AV9addElem, so it must run before the element is
            // added to the form.
            S121 ();
            if (returnInSub) return;
            AV16Form.gxTpr_Elements.Add(AV9addElem, 0);
            AV24GXV1 = (int)(AV24GXV1+1);
         }
      }

      /// <summary>
      /// For each rule of the current element builds a rule object with its id and trimmed
      /// function, loads its conditions, and appends it to the element held in AV9addElem.
      /// </summary>
      protected void S121( )
      {
         /* 'LOADRULES' Routine */
         returnInSub = false;
         AV25GXV2 = 1;
         while ( AV25GXV2 <= AV20rules.Count )
         {
            AV19rule = ((SdtDFElemRule)AV20rules.Item(AV25GXV2));
            AV10addRule = new SdtFormDynamicSDT_Element_Rule(context);
            AV10addRule.gxTpr_Id = AV19rule.gxTpr_Dfruleelemformid;
            AV10addRule.gxTpr_Function = StringUtil.RTrim( AV19rule.gxTpr_Dfruleelemformfnc);
            // Conditions are fetched by form, element and rule id; the call replaces AV12conds
            // with this rule's conditions.
            GXt_objcol_SdtDFCndElemRule4 = AV12conds;
            new pwfdfgetelemrulescnds(context ).execute(  AV17FormId,  AV18FormVer,  AV13element.gxTpr_Dfelemid,  AV13element.gxTpr_Dfelemver,  AV19rule.gxTpr_Dfruleelemformid, out  GXt_objcol_SdtDFCndElemRule4) ;
            AV12conds = GXt_objcol_SdtDFCndElemRule4;
            // S131 appends to AV10addRule, so conditions must be loaded before the rule is added
            // to the element.
            S131 ();
            if (returnInSub) return;
            AV9addElem.gxTpr_Rules.Add(AV10addRule, 0);
            AV25GXV2 = (int)(AV25GXV2+1);
         }
      }

      /// <summary>
      /// Copies each condition of the current rule into a new condition object and appends it to
      /// AV10addRule; an empty list leaves the rule without conditions.
      /// </summary>
      protected void S131( )
      {
         /* 'LOADCONDS' Routine */
         returnInSub = false;
         AV26GXV3 = 1;
         while ( AV26GXV3 <= AV12conds.Count )
         {
            AV11cond = ((SdtDFCndElemRule)AV12conds.Item(AV26GXV3));
            AV8AddCond = new SdtFormDynamicSDT_Element_Rule_Condition(context);
            AV8AddCond.gxTpr_Id = AV11cond.gxTpr_Dfruleelemformcndid;
            AV8AddCond.gxTpr_Cndelemid = AV11cond.gxTpr_Dfruleelemformcndelemid;
            AV8AddCond.gxTpr_Operator = AV11cond.gxTpr_Dfruleelemformcndope;
            // The operand value is trimmed on both sides, unlike the element names, which lose
            // only trailing blanks.
            AV8AddCond.gxTpr_Cndvalue = StringUtil.Trim( AV11cond.gxTpr_Dfruleelemformcndopn);
            AV8AddCond.gxTpr_Cndeval = AV11cond.gxTpr_Dfruleelemformcndprevope;
            AV10addRule.gxTpr_Conditions.Add(AV8AddCond, 0);
            AV26GXV3 = (int)(AV26GXV3+1);
         }
      }

      /// <summary>
      /// Closes the cursors always, but closes the context's connections only when this procedure
      /// created that context.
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
      /// Creates every buffer and collection used later, then wires pr_default to
      /// pwfdfgetform__default so cursor 0 fills the three P00UI2 buffers.
      /// </summary>
      public override void initialize( )
      {
         AV16Form = new SdtFormDynamicSDT(context);
         P00UI2_A114DFFormVer = new int[1] ;
         P00UI2_A113DFFormId = new int[1] ;
         P00UI2_A138DFFormName = new String[] {""} ;
         A138DFFormName = "";
         AV15filter = new SdtWFSDTFilter(context);
         AV14elements = new GXBaseCollection<SdtDynFormDFElem>( context, "DynFormDFElem", "DynForm");
         AV13element = new SdtDynFormDFElem(context);
         AV9addElem = new SdtFormDynamicSDT_Element(context);
         GXt_objcol_SdtFormDynamicSDT_Element_Value2 = new GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "");
         AV20rules = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable");
         GXt_objcol_SdtDFElemRule3 = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable");
         AV19rule = new SdtDFElemRule(context);
         AV10addRule = new SdtFormDynamicSDT_Element_Rule(context);
         AV12conds = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable");
         GXt_objcol_SdtDFCndElemRule4 = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable");
         AV11cond = new SdtDFCndElemRule(context);
         AV8AddCond = new SdtFormDynamicSDT_Element_Rule_Condition(context);
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pwfdfgetform__default(),
            new Object[][] {
                new Object[] {
               P00UI2_A114DFFormVer, P00UI2_A113DFFormId, P00UI2_A138DFFormName
               }
            }
         );
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
namespace GXflow.Programs
{
   using System;
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Cursor helper for pwfdfgetform: its only cursor reads a form's version, id and name by id and
   /// version.
   /// </summary>
   public  class pwfdfgetform__default : GeneXus.Data.NTier.DataStoreHelperBase ,
                                         GeneXus.Data.NTier.IDataStoreHelper
   {
      private static CursorDef[] def;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      public override String getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// One cursor only, matching the single buffer set given to the provider in
      /// pwfdfgetform.initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// The schema prefix is read when def is first built and kept in the static array from then on.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00UI2;
          prmP00UI2 = new Object[] {
          new ParDef("@AV17FormId",GXType.Int32,6,0) ,
          new ParDef("@AV18FormVer",GXType.Int32,6,0)
          };
          // WITH (NOLOCK) reads without shared locks; the @AV17FormId and @AV18FormVer names bind
          // to the values given to pr_default.execute(0, ...).
          def= new CursorDef[] {
              new CursorDef("P00UI2", "SELECT [DFFormVer], [DFFormId], [DFFormName] FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK) WHERE [DFFormId] = @AV17FormId and [DFFormVer] = @AV18FormVer ORDER BY [DFFormId], [DFFormVer] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00UI2, 1,GxCacheFrequency.OFF,false,true )
          };
       }
    }

    /// <summary>
    /// Writes the current row into the caller's buffers in SELECT order: version into buf[0], id
    /// into buf[1], name into buf[2].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The form name is read as a string of up to 40 characters.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 40);
                break;
       }
    }

    private static String _GXflowDataStore = null ;
    private static String _GXflowDBSchema = null ;
    private static String _GXFlowDeclareRI = null ;
 }

}
namespace GXflow.Programs
{
   using GeneXus.Configuration;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.WebControls;
   using GeneXus.Web.Security;
   using System.Web.UI;
   using System;
   using System.Web;
   using GeneXus.Utils;
   using GeneXus.Web;
   /// <summary>
   /// Procedure that returns the stored value for a numeric workflow preference id, served from the
   /// "GXFLOW_SETTINGS" cache.
   /// </summary>
   public  class pwfgetsetting : GeneXus.Procedure.GXProcedure
   {
      private short AV9WFPrefId ;
      private String AV15key ;
      private String AV16Pgmname ;
      private String AV11WFPrefValue ;
      private GeneXus.Utils.CacheAPI AV14cache ;
      private String aP1_WFPrefValue ;

      private String GXflowDataStore
      {
         get {
            if ( _GXflowDataStore == null )
            {
               if( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               {
                  _GXflowDataStore = "Default" ;
               }
            }
            return _GXflowDataStore ;
         }
      }

      private String GXflowDBSchema
      {
         get {
            if ( _GXflowDBSchema == null )
            {
               if( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               {
                  _GXflowDBSchema = "" ;
               }
            }
            return _GXflowDBSchema ;
         }
      }

      private String GXFlowDeclareRI
      {
         get {
            if ( _GXFlowDeclareRI == null )
            {
               if( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               {
                  _GXFlowDeclareRI = "" ;
               }
            }
            return _GXFlowDeclareRI ;
         }
      }

      private String GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != String.Empty )
            {
               return GXflowDBSchema + "." ;
            }
            else
            {
               return String.Empty ;
            }
         }
      }

      /// <summary>
      /// Standalone use: creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public pwfgetsetting( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Runs inside the caller's context and leaves its connections open.
      /// </summary>
      public pwfgetsetting( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The value starts empty before initialize and ExecutePrivate run, so the out argument is
      /// never left unassigned.
      /// </summary>
      public void execute( short aP0_WFPrefId ,
                           out String aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         initialize();
         ExecutePrivate();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// Function-style entry point returning the setting value.
      /// </summary>
      public String executeUdp( short aP0_WFPrefId )
      {
         execute(aP0_WFPrefId, out aP1_WFPrefValue);
         return AV11WFPrefValue ;
      }

      /// <summary>
      /// Hands the work to SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( short aP0_WFPrefId ,
                                 out String aP1_WFPrefValue )
      {
         this.AV9WFPrefId = aP0_WFPrefId;
         this.AV11WFPrefValue = "" ;
         SubmitImpl();
         aP1_WFPrefValue=this.AV11WFPrefValue;
      }

      /// <summary>
      /// The cache value is read first, and if the key is absent the loader is called once and the
      /// cache read again.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         AV14cache = GeneXus.Utils.CacheAPI.GetCache("GXFLOW_SETTINGS");
         // The cache key is the id as plain digits: Str pads 5 to ten characters and Trim leaves
         // "5".
         AV15key = StringUtil.Trim( StringUtil.Str( (decimal)(AV9WFPrefId), 10, 0));
         AV11WFPrefValue = AV14cache.Get(AV15key);
         // Contains, not an empty value, decides whether to reload, so a key cached with an empty
         // value is returned as is without reloading.
         if ( ! AV14cache.Contains(AV15key) )
         {
            // Logs in the "GXFLOW.SETTINGS" category, for example "PWFGetSetting(5): Key not
            // found" for id 5.
            new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), "Key not found", "", "", "", "", "", "")	, "GXFLOW.SETTINGS");
            // The loader receives the key and the cache by reference and is expected to add the
            // entry, which is then read again.
            new pwfloadsettingscache(context ).execute(  AV15key, ref  AV14cache) ;
            AV11WFPrefValue = AV14cache.Get(AV15key);
            // A value that is still missing or only blanks after the reload is returned as an
            // empty string.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11WFPrefValue)) )
            {
               AV11WFPrefValue = "";
            }
         }
         // Each call logs the id and the value returned, whether it came from the cache or from
         // the reload.
         new GeneXus.Core.genexus.common.SdtLog(context).info( StringUtil.Format( "%1(%2): %3", AV16Pgmname, StringUtil.LTrimStr( (decimal)(AV9WFPrefId), 4, 0), AV11WFPrefValue, "", "", "", "", "", "")	, "GXFLOW.SETTINGS");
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
      /// Sets the program name used in the log messages and creates a placeholder cache that
      /// ExecutePrivate replaces with the named cache.
      /// </summary>
      public override void initialize( )
      {
         AV11WFPrefValue = "";
         AV14cache = new GeneXus.Utils.CacheAPI();
         AV15key = "";
         AV16Pgmname = "";
         /* GeneXus formulas */
         AV16Pgmname = "PWFGetSetting";
         AV16Pgmname = "PWFGetSetting";
      }

      private static String _GXflowDataStore = null ;
      private static String _GXflowDBSchema = null ;
      private static String _GXFlowDeclareRI = null ;
   }

}
