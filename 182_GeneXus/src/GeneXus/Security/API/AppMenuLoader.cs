/*
 * Loads one application menu from the GAM data store into an SdtAppMenu. The menu row, its
 * language rows and its property rows come from three parameterized queries keyed by repository,
 * application and menu id. appmenuloader binds one-element arrays as result buffers, and
 * appmenuloader__default fills them row by row from each cursor's SELECT. A caller sets the keys
 * through execute, executeUdp or executeSubmit; ExecutePrivate then walks the cursors, copies each
 * row into the result object and ends by calling cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure whose private fields carry the key values, the current row's columns and the menu
   /// object being built across one call.
   /// </summary>
   public class appmenuloader : GXProcedure
   {
      /// <summary>
      /// Must run before any cursor executes, because the data store provider is built here around
      /// the buffer arrays that getResults writes into.
      /// </summary>
      public override void initialize( )
      {
         // Each buffer is a one-element array that holds the current row of cursor P00112; the
         // n-prefixed bool arrays record whether the matching column was SQL NULL.
         P00112_A1RepId = new int[1] ;
         P00112_A131AppId = new long[1] ;
         P00112_A604AppMnuId = new long[1] ;
         P00112_A605AppMnuGUID = new String[] {""} ;
         P00112_A706AppMnuToken = new String[] {""} ;
         P00112_A606AppMnuName = new String[] {""} ;
         P00112_n606AppMnuName = new bool[] {false} ;
         P00112_A612AppMnuDsc = new String[] {""} ;
         P00112_n612AppMnuDsc = new bool[] {false} ;
         P00112_A607AppMnuSerOpt = new long[1] ;
         // Scalar copies start as empty strings, so a menu with no matching row leaves these
         // fields empty rather than null.
         A605AppMnuGUID = "";
         A706AppMnuToken = "";
         A606AppMnuName = "";
         A612AppMnuDsc = "";
         P00113_A1RepId = new int[1] ;
         P00113_A131AppId = new long[1] ;
         P00113_A604AppMnuId = new long[1] ;
         P00113_A692AppMnuLngId = new String[] {""} ;
         P00113_A684AppMnuNameLng = new String[] {""} ;
         P00113_n684AppMnuNameLng = new bool[] {false} ;
         P00113_A685AppMnuDscLng = new String[] {""} ;
         P00113_n685AppMnuDscLng = new bool[] {false} ;
         A692AppMnuLngId = "";
         A684AppMnuNameLng = "";
         A685AppMnuDscLng = "";
         // This instance is replaced for every language row read, so the one created here is never
         // added to the menu.
         Gxm2appmenu_lng = new SdtAppMenu_Language(context);
         P00114_A1RepId = new int[1] ;
         P00114_A131AppId = new long[1] ;
         P00114_A604AppMnuId = new long[1] ;
         P00114_A626AppMnuPropId = new String[] {""} ;
         P00114_A628AppMnuPropToken = new String[] {""} ;
         P00114_A629APPMnuPropValue = new String[] {""} ;
         P00114_n629APPMnuPropValue = new bool[] {false} ;
         A626AppMnuPropId = "";
         A628AppMnuPropToken = "";
         A629APPMnuPropValue = "";
         Gxm3appmenu_prop = new SdtAppMenu_Property(context);
         // Buffer groups are given in cursor order 0, 1, 2, and within each group in the buffer
         // index order that getResults uses; reordering either side breaks the column mapping.
         pr_default = new DataStoreProvider(context, new appmenuloader__default(),
            new Object[][] {
                new Object[] {
               P00112_A1RepId, P00112_A131AppId, P00112_A604AppMnuId, P00112_A605AppMnuGUID, P00112_A706AppMnuToken, P00112_A606AppMnuName, P00112_n606AppMnuName, P00112_A612AppMnuDsc, P00112_n612AppMnuDsc, P00112_A607AppMnuSerOpt
               }
               , new Object[] {
               P00113_A1RepId, P00113_A131AppId, P00113_A604AppMnuId, P00113_A692AppMnuLngId, P00113_A684AppMnuNameLng, P00113_n684AppMnuNameLng, P00113_A685AppMnuDscLng, P00113_n685AppMnuDscLng
               }
               , new Object[] {
               P00114_A1RepId, P00114_A131AppId, P00114_A604AppMnuId, P00114_A626AppMnuPropId, P00114_A628AppMnuPropToken, P00114_A629APPMnuPropValue, P00114_n629APPMnuPropValue
               }
            }
         );
      }

      /// <summary>
      /// Standalone entry that owns its context: it loads the data stores itself, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public appmenuloader( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves the caller's connections open.
      /// </summary>
      public appmenuloader( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Called at the end of ExecutePrivate; cursors close first, and connections close only for a
      /// standalone instance.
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
      /// The menu object is created before initialize so that ExecutePrivate has a target; it is
      /// returned through the out parameter even when no menu row matched.
      /// </summary>
      public void execute( int aP0_RepId ,
                           long aP1_AppId ,
                           long aP2_AppMnuId ,
                           out SdtAppMenu aP3_Gxm1appmenu )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.A604AppMnuId = aP2_AppMnuId;
         this.Gxm1appmenu = new SdtAppMenu(context) ;
         initialize();
         ExecutePrivate();
         aP3_Gxm1appmenu=this.Gxm1appmenu;
      }

      /// <summary>
      /// Same as execute but returns the menu; the out argument goes to a field that is not read
      /// afterwards.
      /// </summary>
      public SdtAppMenu executeUdp( int aP0_RepId ,
                                    long aP1_AppId ,
                                    long aP2_AppMnuId )
      {
         execute(aP0_RepId, aP1_AppId, aP2_AppMnuId, out aP3_Gxm1appmenu);
         return Gxm1appmenu ;
      }

      /// <summary>
      /// Sets the same inputs as execute but runs through SubmitImpl instead of calling initialize
      /// and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( int aP0_RepId ,
                                 long aP1_AppId ,
                                 long aP2_AppMnuId ,
                                 out SdtAppMenu aP3_Gxm1appmenu )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.A604AppMnuId = aP2_AppMnuId;
         this.Gxm1appmenu = new SdtAppMenu(context) ;
         SubmitImpl();
         aP3_Gxm1appmenu=this.Gxm1appmenu;
      }

      /// <summary>
      /// Reads the menu header, then for that header reads all of its language rows and property
      /// rows, all filtered by the same three keys.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         /* Using cursor P00112 */
         pr_default.execute(0, new Object[] {A1RepId, A131AppId, A604AppMnuId});
         // A status of 101 ends the loop, so when no menu row matches, the body never runs and the
         // menu keeps its defaults.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A605AppMnuGUID = P00112_A605AppMnuGUID[0] ;
            A706AppMnuToken = P00112_A706AppMnuToken[0] ;
            A606AppMnuName = P00112_A606AppMnuName[0] ;
            n606AppMnuName = P00112_n606AppMnuName[0] ;
            A612AppMnuDsc = P00112_A612AppMnuDsc[0] ;
            n612AppMnuDsc = P00112_n612AppMnuDsc[0] ;
            A607AppMnuSerOpt = P00112_A607AppMnuSerOpt[0] ;
            // The key fields come from the inputs rather than the row buffers, which hold the same
            // values because the query filters on them.
            Gxm1appmenu.gxTpr_Repid = A1RepId;
            Gxm1appmenu.gxTpr_Appid = A131AppId;
            Gxm1appmenu.gxTpr_Appmnuid = A604AppMnuId;
            Gxm1appmenu.gxTpr_Appmnuguid = A605AppMnuGUID;
            Gxm1appmenu.gxTpr_Appmnutoken = A706AppMnuToken;
            Gxm1appmenu.gxTpr_Appmnuname = A606AppMnuName;
            Gxm1appmenu.gxTpr_Appmnudsc = A612AppMnuDsc;
            Gxm1appmenu.gxTpr_Appmnuseropt = A607AppMnuSerOpt;
            /* Using cursor P00113 */
            pr_default.execute(1, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            // One pass per language row; the order among rows sharing the key is the database's,
            // since the ORDER BY uses only the key columns.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A692AppMnuLngId = P00113_A692AppMnuLngId[0] ;
               A684AppMnuNameLng = P00113_A684AppMnuNameLng[0] ;
               n684AppMnuNameLng = P00113_n684AppMnuNameLng[0] ;
               A685AppMnuDscLng = P00113_A685AppMnuDscLng[0] ;
               n685AppMnuDscLng = P00113_n685AppMnuDscLng[0] ;
               // A fresh object per row is needed because the previous one is already in the
               // collection; reusing it would overwrite the earlier entry.
               Gxm2appmenu_lng = new SdtAppMenu_Language(context);
               // The item is added before its properties are set, so it relies on the collection
               // holding the object itself.
               Gxm1appmenu.gxTpr_Lng.Add(Gxm2appmenu_lng, 0);
               Gxm2appmenu_lng.gxTpr_Appmnulngid = A692AppMnuLngId;
               // The language name is passed through the localized "Copy of %1" message with the
               // stored name as the only argument, so a stored name "Menu" becomes "Copy of Menu"
               // under an unlocalized message.
               Gxm2appmenu_lng.gxTpr_Appmnunamelng = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A684AppMnuNameLng, "", "", "", "", "", "", "", "");
               Gxm2appmenu_lng.gxTpr_Appmnudsclng = A685AppMnuDscLng;
               pr_default.readNext(1);
            }
            // Closing cursor 1 here lets the same cursor slot be reused.
            pr_default.close(1);
            /* Using cursor P00114 */
            pr_default.execute(2, new Object[] {A1RepId, A131AppId, A604AppMnuId});
            // One pass per property row, built the same way as the language rows.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A626AppMnuPropId = P00114_A626AppMnuPropId[0] ;
               A628AppMnuPropToken = P00114_A628AppMnuPropToken[0] ;
               A629APPMnuPropValue = P00114_A629APPMnuPropValue[0] ;
               n629APPMnuPropValue = P00114_n629APPMnuPropValue[0] ;
               Gxm3appmenu_prop = new SdtAppMenu_Property(context);
               Gxm1appmenu.gxTpr_Prop.Add(Gxm3appmenu_prop, 0);
               Gxm3appmenu_prop.gxTpr_Appmnupropid = A626AppMnuPropId;
               Gxm3appmenu_prop.gxTpr_Appmnuproptoken = A628AppMnuPropToken;
               // The property value, not its id or token, gets the "Copy of %1" formatting; id and
               // token are copied as stored.
               Gxm3appmenu_prop.gxTpr_Appmnupropvalue = StringUtil.Format( context.GetMessage( "Copy of %1", ""), A629APPMnuPropValue, "", "", "", "", "", "", "", "");
               pr_default.readNext(2);
            }
            pr_default.close(2);
            /* Exit For each command. */
            break;
         }
         // The break before this line leaves after the first menu row, so at most one menu is
         // loaded even if several rows matched.
         pr_default.close(0);
         // Cleanup runs from inside the procedure body, so callers must not use the cursors after
         // execute returns.
         this.cleanup();
      }

      /// <summary>
      /// dsGAM and dsDefault are looked up by the two names "GAM" and "Gam" in the constructors and
      /// are not read elsewhere in this class.
      /// </summary>
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private int A1RepId ;
      private long A131AppId ;
      private long A604AppMnuId ;
      private long A607AppMnuSerOpt ;
      private String A605AppMnuGUID ;
      private String A706AppMnuToken ;
      private String A606AppMnuName ;
      private String A612AppMnuDsc ;
      private String A692AppMnuLngId ;
      private String A684AppMnuNameLng ;
      private String A685AppMnuDscLng ;
      private String A626AppMnuPropId ;
      private String A628AppMnuPropToken ;
      /// <summary>
      /// Null flags are set from each row but not consulted when the menu is filled, so a NULL
      /// column is copied as whatever the buffer holds.
      /// </summary>
      private bool n606AppMnuName ;
      private bool n612AppMnuDsc ;
      private bool n684AppMnuNameLng ;
      private bool n685AppMnuDscLng ;
      private bool n629APPMnuPropValue ;
      private String A629APPMnuPropValue ;
      /// <summary>
      /// The menu under construction; it is replaced on each execute or executeSubmit call.
      /// </summary>
      private SdtAppMenu Gxm1appmenu ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// P00112, P00113 and P00114 buffers correspond to cursors 0, 1 and 2 respectively.
      /// </summary>
      private int[] P00112_A1RepId ;
      private long[] P00112_A131AppId ;
      private long[] P00112_A604AppMnuId ;
      private String[] P00112_A605AppMnuGUID ;
      private String[] P00112_A706AppMnuToken ;
      private String[] P00112_A606AppMnuName ;
      private bool[] P00112_n606AppMnuName ;
      private String[] P00112_A612AppMnuDsc ;
      private bool[] P00112_n612AppMnuDsc ;
      private long[] P00112_A607AppMnuSerOpt ;
      private int[] P00113_A1RepId ;
      private long[] P00113_A131AppId ;
      private long[] P00113_A604AppMnuId ;
      private String[] P00113_A692AppMnuLngId ;
      private String[] P00113_A684AppMnuNameLng ;
      private bool[] P00113_n684AppMnuNameLng ;
      private String[] P00113_A685AppMnuDscLng ;
      private bool[] P00113_n685AppMnuDscLng ;
      private SdtAppMenu_Language Gxm2appmenu_lng ;
      private int[] P00114_A1RepId ;
      private long[] P00114_A131AppId ;
      private long[] P00114_A604AppMnuId ;
      private String[] P00114_A626AppMnuPropId ;
      private String[] P00114_A628AppMnuPropToken ;
      private String[] P00114_A629APPMnuPropValue ;
      private bool[] P00114_n629APPMnuPropValue ;
      private SdtAppMenu_Property Gxm3appmenu_prop ;
      private SdtAppMenu aP3_Gxm1appmenu ;
   }

   /// <summary>
   /// Describes the three queries and how their result columns are copied into the procedure's
   /// buffers.
   /// </summary>
   public class appmenuloader__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions must exist before cursors are wrapped, and cursor indexes 0 to 2 follow
         // the order of the def array.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance and built only once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Lazy build on first use; the three parameter lists are identical because every query
       // filters on RepId, AppId and AppMnuId.
       if ( def == null )
       {
          Object[] prmP00112;
          prmP00112 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0)
          };
          Object[] prmP00113;
          prmP00113 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0)
          };
          Object[] prmP00114;
          prmP00114 = new Object[] {
          new ParDef("RepId",GXType.Int32,9,0) ,
          new ParDef("AppId",GXType.Number,12,0) ,
          new ParDef("AppMnuId",GXType.Number,12,0)
          };
          // Parameters are bound by name through the :RepId, :AppId and :AppMnuId placeholders, in
          // the order of the ParDef arrays.
          def= new CursorDef[] {
              new CursorDef("P00112", "SELECT RepId, AppId, AppMnuId, AppMnuGUID, AppMnuToken, AppMnuName, AppMnuDsc, AppMnuSerOpt FROM AppMenu WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId ORDER BY RepId, AppId, AppMnuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00112,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00113", "SELECT RepId, AppId, AppMnuId, AppMnuLngId, AppMnuNameLng, AppMnuDscLng FROM AppMenuLng WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId ORDER BY RepId, AppId, AppMnuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00113,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00114", "SELECT RepId, AppId, AppMnuId, AppMnuPropId, AppMnuPropToken, APPMnuPropValue FROM AppMenuProp WHERE RepId = :RepId and AppId = :AppId and AppMnuId = :AppMnuId ORDER BY RepId, AppId, AppMnuId ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00114,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into its buffers; column numbers are 1-based
    /// SELECT positions, and buf indexes follow the arrays passed in initialize.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Menu header: the two nullable text columns 6 and 7 each get a null flag in the slot
             // right after their value.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 40);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((String[]) buf[5])[0] = rslt.getString(6, 254);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((String[]) buf[7])[0] = rslt.getString(7, 254);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                ((long[]) buf[9])[0] = rslt.getLong(8);
                break;
             // Language row: the name and description columns 5 and 6 carry null flags in buffers
             // 5 and 7.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 15);
                ((String[]) buf[4])[0] = rslt.getString(5, 254);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 254);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                break;
             // Property row: the value is read with getVarchar instead of a fixed-width getString,
             // and its null flag goes in buffer 6.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 60);
                ((String[]) buf[4])[0] = rslt.getString(5, 40);
                ((String[]) buf[5])[0] = rslt.getVarchar(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                break;
       }
    }

    /// <summary>
    /// Names the store these cursors run against, the same name the procedure uses for dsGAM.
    /// </summary>
    public override String getDataStoreName( )
    {
       return "GAM";
    }

 }

}
