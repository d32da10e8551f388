/*
 * Finds the data type of a workflow attribute from a state string of the form "<process instance
 * id>@<attribute name>". The type is returned as "Character", "Numeric", "Date" or "DateTime". The
 * instance id is first resolved to its process id through WFInstPrc, and the attribute is then
 * read from WFAttributes by that process id and name. Both reads use the two cursors declared in
 * pwfdtadgettype__default and registered in initialize, and only the first row of each is used. A
 * string without "@", or an attribute that is not found, gives an empty type.
 */
using System;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Configuration;
namespace GXflow.Programs {
   public class pwfdtadgettype : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it opens its own context, then binds the GAM store and the configured
      /// workflow data store.
      /// </summary>
      public pwfdtadgettype( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore(GXflowDataStore);
         IsMain = true;
         context.SetDefaultTheme("GXflowDS", true);
      }

      /// <summary>
      /// Shares the caller's context and takes both data stores from it, leaving connection closing
      /// to the caller.
      /// </summary>
      public pwfdtadgettype( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore(GXflowDataStore);
      }

      /// <summary>
      /// The type is cleared before running, so every early exit returns an empty type.
      /// </summary>
      public void execute( string aP0_appState ,
                           out string aP1_type )
      {
         this.AV9appState = aP0_appState;
         this.AV14type = "" ;
         initialize();
         ExecutePrivate();
         aP1_type=this.AV14type;
      }

      /// <summary>
      /// Function form of execute that returns the type string.
      /// </summary>
      public string executeUdp( string aP0_appState )
      {
         execute(aP0_appState, out aP1_type);
         return AV14type ;
      }

      /// <summary>
      /// Same contract as execute, run through SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_appState ,
                                 out string aP1_type )
      {
         this.AV9appState = aP0_appState;
         this.AV14type = "" ;
         SubmitImpl();
         aP1_type=this.AV14type;
      }

      protected override void ExecutePrivate( )
      {
         // StringSearch is 1-based and returns 0 or less when "@" is absent, which ends the run
         // with the empty type.
         AV10pos = (short)(StringUtil.StringSearch( AV9appState, "@", 1));
         if ( AV10pos <= 0 )
         {
            cleanup();
            if (true) return;
         }
         // Trace for "123@Amount": "@" is at position 4, so pos becomes 3 and "123" is parsed,
         // with "." as the decimal separator, into instance id 123. pos then becomes 5, the first
         // character after "@", and up to 50 characters from there ("Amount") become the attribute
         // name.
         AV10pos = (short)(AV10pos-1);
         AV13WFInsPrcId = (long)(Math.Round(NumberUtil.Val( StringUtil.Substring( AV9appState, 1, AV10pos), "."), 18, MidpointRounding.ToEven));
         AV10pos = (short)(AV10pos+2);
         AV11name = StringUtil.Substring( AV9appState, AV10pos, 50);
         /* Using cursor P00142 */
         pr_default.execute(0, new Object[] {AV13WFInsPrcId});
         // Reads only the first matching instance row. If there is none, AV15WFPrcId is not
         // assigned here, and the next query runs with whatever value the field already holds.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A242WFInsPrcId = P00142_A242WFInsPrcId[0];
            A243WFPrcId = P00142_A243WFPrcId[0];
            AV15WFPrcId = A243WFPrcId;
            if (true) break;
         }
         pr_default.close(0);
         // Set to 1 once an attribute row is read. This separates a missing attribute (empty type)
         // from an unknown type code, which still maps to Numeric.
         AV17GXLvl21 = 0;
         /* Using cursor P00143 */
         pr_default.execute(1, new Object[] {AV15WFPrcId, AV11name});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A287WFAttId = P00143_A287WFAttId[0];
            A243WFPrcId = P00143_A243WFPrcId[0];
            A289WFAttDType = P00143_A289WFAttDType[0];
            AV17GXLvl21 = 1;
            // Codes map as C to Character, N to Numeric, D to Date and T to DateTime; any other
            // code falls back to Numeric.
            if ( StringUtil.StrCmp(A289WFAttDType, "C") == 0 )
            {
               AV14type = "Character";
            }
            else if ( StringUtil.StrCmp(A289WFAttDType, "N") == 0 )
            {
               AV14type = "Numeric";
            }
            else if ( StringUtil.StrCmp(A289WFAttDType, "D") == 0 )
            {
               AV14type = "Date";
            }
            else if ( StringUtil.StrCmp(A289WFAttDType, "T") == 0 )
            {
               AV14type = "DateTime";
            }
            else
            {
               AV14type = "Numeric";
            }
            if (true) break;
         }
         pr_default.close(1);
         // No attribute row was found, so the type is forced to empty.
         if ( AV17GXLvl21 == 0 )
         {
            AV14type = "";
         }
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

      public override void initialize( )
      {
         AV14type = "";
         AV11name = "";
         P00142_A242WFInsPrcId = new long[1] ;
         P00142_A243WFPrcId = new int[1] ;
         P00143_A287WFAttId = new string[] {""} ;
         P00143_A243WFPrcId = new int[1] ;
         P00143_A289WFAttDType = new string[] {""} ;
         A287WFAttId = "";
         A289WFAttDType = "";
         // The single-element arrays are the buffers that getResults fills for each row. Their
         // order in each inner array must match the buf indexes that getResults uses for cursors 0
         // and 1, and those indexes follow the SELECT column order.
         pr_default = new DataStoreProvider(context, new pwfdtadgettype__default(),
            new Object[][] {
                new Object[] {
               P00142_A242WFInsPrcId, P00142_A243WFPrcId
               }
               , new Object[] {
               P00143_A287WFAttId, P00143_A243WFPrcId, P00143_A289WFAttDType
               }
            }
         );
      }

      /// <summary>
      /// Configuration lookups cached once per process. The data store falls back to "Default", and
      /// the schema and RI settings fall back to empty.
      /// </summary>
      private string GXflowDataStore
      {
         get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         };
         return _GXflowDataStore;}
      }

      private string GXflowDBSchema
      {
         get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         };
         return _GXflowDBSchema;}
      }

      private string GXFlowDeclareRI
      {
         get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         };
         return _GXFlowDeclareRI;}
      }

      /// <summary>
      /// Schema plus a dot, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;

      private short AV10pos ;
      private short AV17GXLvl21 ;
      private int A243WFPrcId ;
      private int AV15WFPrcId ;
      private long AV13WFInsPrcId ;
      private long A242WFInsPrcId ;
      private string AV9appState ;
      private string AV14type ;
      private string AV11name ;
      private string A287WFAttId ;
      private string A289WFAttDType ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00142_A242WFInsPrcId ;
      private int[] P00142_A243WFPrcId ;
      private string[] P00143_A287WFAttId ;
      private int[] P00143_A243WFPrcId ;
      private string[] P00143_A289WFAttDType ;
      private string aP1_type ;
   }

   /// <summary>
   /// Class used to help in the cursor(s) declaration and execution
   /// </summary>
   public class pwfdtadgettype__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor definitions on first use and wraps each one in a ForEachCursor. Index 0
      /// is the instance lookup and index 1 the attribute lookup, matching the numbers passed to
      /// pr_default.execute.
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
    /// Static and filled only once, so the schema prefix built into the SQL text is the one
    /// configured at first use.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Both queries use the SQL Server NOLOCK hint and the configured schema prefix.
          // Parameters are bound with the types and sizes in ParDef; for example, the attribute
          // name is VarChar 50, matching the 50 characters taken from the state string. The
          // instance lookup is not cached, while attribute rows use HARDLY_EVER caching.
          def = new CursorDef[] {
              new CursorDef("P00142", "SELECT [WFInsPrcId], [WFPrcId] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (NOLOCK) WHERE [WFInsPrcId] = @AV13WFInsPrcId ORDER BY [WFInsPrcId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV13WFInsPrcId",GXType.Int64,10,0)}, 1,GxCacheFrequency.OFF ,false,true ),
              new CursorDef("P00143", "SELECT [WFAttId], [WFPrcId], [WFAttDType] FROM " + GXflowDBSchemaPrefix + "[WFAttributes] WITH (NOLOCK) WHERE [WFPrcId] = @AV15WFPrcId and [WFAttId] = @AV11name ORDER BY [WFPrcId], [WFAttId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV15WFPrcId",GXType.Int32,6,0) ,new ParDef("@AV11name",GXType.VarChar,50,0)}, 1,GxCacheFrequency.HARDLY_EVER ,false,true )
          };
       }
    }

      /// <summary>
      /// Points the cursors at the data store named in configuration, the same name the program
      /// uses for dsDefault.
      /// </summary>
      public override string getDataStoreName( )
      {
         return GXflowDataStore;
      }

      /// <summary>
      /// Copies the current row into the registered buffers by column position. Cursor 0 reads the
      /// instance id as a long and the process id as an int; cursor 1 reads WFAttId as up to 50
      /// characters and WFAttDType as 1 character.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  break;
         }
      }

      /// <summary>
      /// Parameter binding is delegated to the base class.
      /// </summary>
      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, stmt, parms);
      }

      /// <summary>
      /// Same configuration lookups as in the program class, kept here because this class builds
      /// the SQL text and names the data store.
      /// </summary>
      private string GXflowDataStore
      {
         get {
         if ( _GXflowDataStore == null )
         {
            if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
               _GXflowDataStore = "Default";
         };
         return _GXflowDataStore;}
      }

      private string GXflowDBSchema
      {
         get {
         if ( _GXflowDBSchema == null )
         {
            if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
               _GXflowDBSchema = "";
         };
         return _GXflowDBSchema;}
      }

      private string GXFlowDeclareRI
      {
         get {
         if ( _GXFlowDeclareRI == null )
         {
            if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
               _GXFlowDeclareRI = "";
         };
         return _GXFlowDeclareRI;}
      }

      /// <summary>
      /// Schema plus a dot used in front of table names, or empty when no schema is configured.
      /// </summary>
      private string GXflowDBSchemaPrefix
      {
         get {
            if ( GXflowDBSchema != string.Empty )
            {
               return GXflowDBSchema+".";
            }
            else
            {
               return string.Empty;
            }
         }
      }
      private static string _GXflowDataStore = null;
      private static string _GXflowDBSchema = null;
      private static string _GXFlowDeclareRI = null;
   }

}
