/*
 * Sets up a web component for a dialog that lists KB objects in a paged grid, with filter, include
 * and selection checkboxes. The parameterless constructor builds its own GxContext, loads its data
 * stores, marks the instance as main and may apply the GXquery theme. The context-taking
 * constructor reuses a caller's context and marks the instance as not main. Calling execute clears
 * isStatic and then hands control to webExecute. createObjects creates the checkbox and combo-box
 * controls, and the fields hold grid paging state, control internal names, JSON text and
 * collections of KB objects.
 */
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Soap;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Management;
using GeneXus.Configuration;
using Jalnora.GXquery.SD;
namespace GeneXus.Programs {
   public partial class selectkbobjectdialog : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the component runs on its own: it owns a new context, fills that context's data
      /// stores and sets IsMain to true.
      /// </summary>
      public selectkbobjectdialog( )
      {
         context = new GxContext();
         // Runs before the GetDataStore lookups below, which all read from this same freshly
         // created context.
         DataStoreUtil.LoadDataStores( context);
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         // Runs inside the constructor, so it sees sPrefix before SetPrefix can have been called
         // on this instance; the theme is applied only when the length is zero.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("GXquery");
         }
      }

      /// <summary>
      /// Used when the component is hosted by another object. It keeps the given context, loads no
      /// data stores and sets no theme, so the caller's context must already hold the stores looked
      /// up below.
      /// </summary>
      public selectkbobjectdialog( IGxContext context )
      {
         this.context = context;
         // IsMain is false here and true in the parameterless constructor, which is the only
         // difference in that flag between the two entry paths.
         IsMain = false;
         dsDB2400 = context.GetDataStore("DB2400");
         dsDB2Common = context.GetDataStore("DB2Common");
         dsAS400 = context.GetDataStore("AS400");
         dsInformix = context.GetDataStore("Informix");
         dsMySQL = context.GetDataStore("MySQL");
         dsPostgreSQL = context.GetDataStore("PostgreSQL");
         dsOracle = context.GetDataStore("Oracle");
         dsSQLServer = context.GetDataStore("SQLServer");
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Public entry that delegates to executePrivate, which resets isStatic and runs webExecute.
      /// </summary>
      public void execute( )
      {
         executePrivate();
      }

      void executePrivate( )
      {
         // isStatic is cleared on every call before webExecute, so each execution starts with it
         // false whatever a previous run left.
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Stores the prefix as given. The parameterless constructor's theme check runs before this
      /// method can be called on the same instance.
      /// </summary>
      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      /// <summary>
      /// Creates ten control objects, nine GXCheckbox instances and one GXCombobox, for the fields
      /// declared below with matching names. Until this method runs, those fields hold null.
      /// </summary>
      protected override void createObjects( )
      {
         chkavSelectall = new GXCheckbox();
         chkavIncludequeries = new GXCheckbox();
         chkavIncludefolders = new GXCheckbox();
         chkavIncludeattributes = new GXCheckbox();
         chkavIncludecategories = new GXCheckbox();
         chkavSelected = new GXCheckbox();
         cmbavKbobjecttype = new GXCombobox();
         chkavMultiselect = new GXCheckbox();
         chkavIncludetables = new GXCheckbox();
         chkavMultiselectserver = new GXCheckbox();
      }

      private short nGotPars ;
      private short GxWebError ;
      private short nDynComponent ;
      private short nRC_Grid1 ;
      /// <summary>
      /// The paging values AV29CurrentPage, AV37RowsPerPage, AV36MaxPages, AV38StartIndex and
      /// AV32EndIndex are all short, so each is limited to the range -32768 to 32767.
      /// </summary>
      private short AV29CurrentPage ;
      private short AV37RowsPerPage ;
      private short initialized ;
      private short nGXWrapped ;
      private short GRID1_nEOF ;
      private short AV55i ;
      private short AV30CurrentPageClient ;
      private short subGrid1_Rows ;
      private short wbEnd ;
      private short wbStart ;
      private short subGrid1_Backcolorstyle ;
      private short subGrid1_Titlebackstyle ;
      private short subGrid1_Allowselection ;
      private short subGrid1_Allowhovering ;
      private short subGrid1_Allowcollapsing ;
      private short subGrid1_Collapsed ;
      private short AV36MaxPages ;
      private short nDraw ;
      private short nDoneStart ;
      private short nDonePA ;
      private short gxcookieaux ;
      private short AV38StartIndex ;
      private short AV32EndIndex ;
      private short subGrid1_Backstyle ;
      /// <summary>
      /// Grid1_PageSize51 is an int, unlike the short-typed paging variables above, so assigning it
      /// to one of them needs an explicit narrowing cast.
      /// </summary>
      private int Grid1_PageSize51 ;
      private int edtavKbobjectname_Enabled ;
      private int edtavKbobjectdsc_Enabled ;
      private int GRID1_nFirstRecordOnPage ;
      private int Gxui_layout1_Width ;
      private int Gxui_layout1_Height ;
      private int Gxui_layout1_Northheight ;
      private int Gxui_layout1_Northminheight ;
      private int Gxui_layout1_Northmaxheight ;
      private int Gxui_layout1_Southheight ;
      private int Gxui_layout1_Southminheight ;
      private int Gxui_layout1_Southmaxheight ;
      /// <summary>
      /// These visibility values are int fields kept per control, separate from the controls
      /// themselves.
      /// </summary>
      private int tblTableselectall_Visible ;
      private int tblTablecheckboxesattributes_Visible ;
      private int tblTablecheckboxesqueries_Visible ;
      private int subGrid1_Titlebackcolor ;
      private int subGrid1_Allbackcolor ;
      private int subGrid1_Selectioncolor ;
      private int subGrid1_Hoveringcolor ;
      private int edtavMaxpages_Visible ;
      private int edtavCurrentpage_Visible ;
      private int subGrid1_Islastpage ;
      private int GRID1_nCurrentRecord ;
      private int GRID1_nGridOutOfScope ;
      private int GRID1_nRecordCount ;
      private int edtavCaller_Visible ;
      private int edtavKbobjectsjson_Visible ;
      private int edtavSelectedkbobjectsjson_Visible ;
      private int edtavSelectedkbobjectsjsonserver_Visible ;
      private int edtavFirsttime_Visible ;
      private int AV89GXV1 ;
      private int idxLst ;
      private int subGrid1_Backcolor ;
      private int edtavKbobjectname_Visible ;
      private int edtavKbobjectdsc_Visible ;
      /// <summary>
      /// The two millisecond values are long, so they can hold counts far beyond the int range.
      /// </summary>
      private long AV73Milliseconds1 ;
      private long AV74Milliseconds2 ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      /// <summary>
      /// sPrefix is read by the parameterless constructor and written by SetPrefix. It has no
      /// initializer, so it is null until assigned.
      /// </summary>
      private string sPrefix ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      private string edtavKbobjectdsc_Menudisabled ;
      private string edtavKbobjectname_Menudisabled ;
      private string edtavIcon_Menudisabled ;
      private string chkavSelected_Menudisabled ;
      private string AV87Pgmname ;
      /// <summary>
      /// The fields ending in _Internalname hold each control's internal name as text, apart from
      /// the control objects declared further down.
      /// </summary>
      private string chkavSelectall_Internalname ;
      private string chkavIncludequeries_Internalname ;
      private string chkavIncludefolders_Internalname ;
      private string chkavIncludeattributes_Internalname ;
      private string chkavIncludecategories_Internalname ;
      private string GXCCtl ;
      private string AV45KBObjectType ;
      private string chkavMultiselect_Internalname ;
      private string chkavIncludetables_Internalname ;
      private string chkavMultiselectserver_Internalname ;
      /// <summary>
      /// The server-side selection exists both as this JSON string and as the
      /// AV59SelectedKBObjectsServer collection. The client-side selection likewise has
      /// AV57SelectedKBObjectsJSON and AV49SelectedKBObjects.
      /// </summary>
      private string AV60SelectedKBObjectsJSONServer ;
      private string AV9Filter ;
      private string AV50MetaId ;
      private string sDynURL ;
      private string FormProcess ;
      /// <summary>
      /// The fields ending in IntName are separate strings from the _Internalname fields, with one
      /// for each of the current page, multiselect server, selected JSON server, include flags and
      /// filter.
      /// </summary>
      private string AV31CurrentPageInternalName ;
      private string AV63MultiselectServerIntName ;
      private string AV61SelectedKBObjectsJSONServerIntName ;
      private string AV68IncludeTablesIntName ;
      private string AV81IncludeCategoriesIntName ;
      private string AV80IncludeAttributesIntName ;
      private string AV44IncludeFoldersIntName ;
      private string AV43IncludeQueriesIntName ;
      private string AV10FilterIntName ;
      private string AV8ClientSide ;
      private string AV84PopupCommand ;
      private string AV76SelectedKBObjectDsc ;
      private string AV77SelectedKBObjectName ;
      private string AV75SelectedKBObjectType ;
      private string AV71ItemClicked1 ;
      private string AV72ItemClicked2 ;
      private string Gxui_layout1_Nested ;
      private string Gxui_layout1_Stateful ;
      private string Gxui_layout1_Northsplit ;
      private string Gxui_layout1_Northmargins ;
      private string Gxui_layout1_Northtitlebar ;
      private string Gxui_layout1_Southsplit ;
      private string Gxui_layout1_Southmargins ;
      private string Gxui_layout1_Southtitlebar ;
      private string Gxui_layout1_Westhidden ;
      private string Gxui_layout1_Centermargins ;
      private string Gxui_layout1_Centertitlebar ;
      private string Gxui_layout1_Easthidden ;
      private string subGrid1_Stateful ;
      private string subGrid1_Autoheight ;
      private string subGrid1_Defaultcolumnwidth ;
      private string subGrid1_Dragdropgroup ;
      private string subGrid1_Firsttext ;
      private string subGrid1_Lasttext ;
      private string subGrid1_Nexttext ;
      private string subGrid1_Previoustext ;
      private string subGrid1_Refreshtext ;
      private string bttButtonclose_Tooltiptext ;
      private string bttButtonok_Tooltiptext ;
      private string lblTextblockselectall_Caption ;
      private string lblTextblockincludecategories_Caption ;
      private string lblTextblockincludeattributes_Caption ;
      private string lblTextblockincludefolders_Caption ;
      private string lblTextblockincludequeries_Caption ;
      private string bttButtonclose_Caption ;
      private string bttButtonok_Caption ;
      private string lblTextblockfilter_Caption ;
      private string GX_FocusControl ;
      private string sStyleString ;
      private string subGrid1_Internalname ;
      private string subGrid1_Class ;
      private string subGrid1_Linesclass ;
      private string edtavKbobjectname_Title ;
      private string edtavKbobjectdsc_Title ;
      private string subGrid1_Tooltiptext ;
      private string AV19KBObjectName ;
      private string AV18KBObjectDsc ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string edtavMaxpages_Internalname ;
      private string edtavMaxpages_Jsonclick ;
      private string edtavCurrentpage_Internalname ;
      private string edtavCurrentpage_Jsonclick ;
      private string sXEvt ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string chkavSelected_Internalname ;
      private string cmbavKbobjecttype_Internalname ;
      private string edtavIcon_Internalname ;
      private string edtavKbobjectname_Internalname ;
      private string edtavKbobjectdsc_Internalname ;
      private string GXKey ;
      private string edtavFilter_Internalname ;
      private string AV7Caller ;
      private string edtavCaller_Internalname ;
      private string AV57SelectedKBObjectsJSON ;
      private string edtavSelectedkbobjectsjson_Internalname ;
      private string edtavSelectedkbobjectsjsonserver_Internalname ;
      private string edtavFirsttime_Internalname ;
      private string AV79KBObjectsJSON ;
      private string edtavKbobjectsjson_Internalname ;
      private string subGrid1_Title ;
      private string Gxui_layout1_Internalname ;
      private string lblTextblockfilter_Internalname ;
      private string bttButtonok_Internalname ;
      private string bttButtonclose_Internalname ;
      private string lblTextblockincludequeries_Internalname ;
      private string lblTextblockincludefolders_Internalname ;
      private string lblTextblockincludeattributes_Internalname ;
      private string lblTextblockincludecategories_Internalname ;
      private string lblTextblockselectall_Internalname ;
      private string tblTable1_Internalname ;
      private string edtavCaller_Jsonclick ;
      private string edtavSelectedkbobjectsjson_Jsonclick ;
      private string edtavSelectedkbobjectsjsonserver_Jsonclick ;
      private string bttButtonok_Jsonclick ;
      private string bttButtonclose_Jsonclick ;
      private string edtavFirsttime_Jsonclick ;
      private string edtavKbobjectsjson_Jsonclick ;
      private string tblTable2_Internalname ;
      private string lblTextblockfilter_Jsonclick ;
      private string edtavFilter_Jsonclick ;
      private string tblTablecheckboxesattributes_Internalname ;
      private string lblTextblockincludeattributes_Jsonclick ;
      private string lblTextblockincludecategories_Jsonclick ;
      private string tblTablecheckboxesqueries_Internalname ;
      private string lblTextblockincludequeries_Jsonclick ;
      private string lblTextblockincludefolders_Jsonclick ;
      private string tblTableselectall_Internalname ;
      private string lblTextblockselectall_Jsonclick ;
      private string cmbavKbobjecttype_Jsonclick ;
      private string ROClassString ;
      private string edtavKbobjectname_Jsonclick ;
      private string edtavKbobjectdsc_Jsonclick ;
      private string Dispatcher_Internalname ;
      private string Browserwindow_Internalname ;
      /// <summary>
      /// None of the bool fields has an initializer, so each starts false, including AV69FirstTime
      /// and AV16Multiselect.
      /// </summary>
      private bool entryPointCalled ;
      private bool AV62MultiselectServer ;
      private bool AV67IncludeTables ;
      private bool AV83IncludeCategories ;
      private bool AV82IncludeAttributes ;
      private bool AV42IncludeFolders ;
      private bool AV41IncludeQueries ;
      private bool AV70IsDoubleClick ;
      private bool wbLoad ;
      private bool AV56Selected ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool AV78SelectAll ;
      private bool AV16Multiselect ;
      private bool AV69FirstTime ;
      private bool returnInSub ;
      /// <summary>
      /// AV39Icon_IsBlob is a flag kept next to the two icon strings AV39Icon and AV88Icon_GXI.
      /// </summary>
      private bool AV39Icon_IsBlob ;
      private string AV88Icon_GXI ;
      private string AV39Icon ;
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      private GXWebColumn Grid1Column ;
      private GXWebForm Form ;
      /// <summary>
      /// Each data-store field is assigned in both constructors by name lookup on the context in
      /// use. The set of ten names is the same in each.
      /// </summary>
      private IGxDataStore dsDB2400 ;
      private IGxDataStore dsDB2Common ;
      private IGxDataStore dsAS400 ;
      private IGxDataStore dsInformix ;
      private IGxDataStore dsMySQL ;
      private IGxDataStore dsPostgreSQL ;
      private IGxDataStore dsOracle ;
      private IGxDataStore dsSQLServer ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// These control fields have the same types and names as the objects created in
      /// createObjects, and are null before that method runs.
      /// </summary>
      private GXCheckbox chkavSelectall ;
      private GXCheckbox chkavIncludequeries ;
      private GXCheckbox chkavIncludefolders ;
      private GXCheckbox chkavIncludeattributes ;
      private GXCheckbox chkavIncludecategories ;
      private GXCheckbox chkavSelected ;
      private GXCombobox cmbavKbobjecttype ;
      private GXCheckbox chkavMultiselect ;
      private GXCheckbox chkavIncludetables ;
      private GXCheckbox chkavMultiselectserver ;
      /// <summary>
      /// BackMsgLst and LclMsgLst are two separate msglist references with no initializer.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// ObjectCollection declares SdtKBObject as the item type of this untyped IGxCollection. The
      /// same attribute and type mark the three KB object collections that follow.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV59SelectedKBObjectsServer ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV49SelectedKBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection AV53KBObjects ;
      [ObjectCollection(ItemType=typeof( SdtKBObject ))]
      private IGxCollection GXt_objcol_SdtKBObject2 ;
      /// <summary>
      /// This collection is declared with SdtGXqueryError items, unlike the four collections above.
      /// </summary>
      [ObjectCollection(ItemType=typeof( SdtGXqueryError ))]
      private IGxCollection AV66GXqueryErrors ;
      /// <summary>
      /// These SDT fields start null, since none has an initializer in this class.
      /// </summary>
      private SdtAfterSelectKBObjectsEventInfo AV47AfterSelectKBObjectsEventInfo ;
      private SdtKBObject AV48KBObject ;
      private SdtKBObject AV58SelectedKBObject ;
      private SdtGxContext GxContext ;
      private SdtGXqueryContext AV65GXqueryContext ;
      /// <summary>
      /// GXt_SdtGXqueryContext1 has the same type as AV65GXqueryContext but is a separate field.
      /// </summary>
      private SdtGXqueryContext GXt_SdtGXqueryContext1 ;
      /// <summary>
      /// The user preferences come in two separate fields of the same type, AV26OldUserPreferences
      /// and AV27UserPreferences.
      /// </summary>
      private SdtUserPreferencesSDT AV26OldUserPreferences ;
      private SdtUserPreferencesSDT AV27UserPreferences ;
      private SdtPopupCommandEventInfo AV17PopupCommandEventInfo ;
      private SdtSelectKBObjectPopupParameters AV46SelectKBObjectPopupParameters ;
      private SdtUserPreferencesChangedEventInfo AV28UserPreferencesChangedEventInfo ;
      /// <summary>
      /// The grid row index starts at 1 and its text form at "0001". The two initial values match
      /// when the number is zero-padded to four digits, so 12 would correspond to "0012".
      /// </summary>
      private short nGXsfl_51_idx=1 ;
      private string sGXsfl_51_idx="0001" ;
   }

}
