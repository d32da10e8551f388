/*
 * A GeneXus web component for a dialog of up to ten parameter lines: each numbered line has its
 * own editor fields for integer, real, character, boolean, date, date-time and collection values,
 * plus visibility, width and caption fields for its controls. Both constructors bind a context and
 * look up the same ten named data stores. A request then runs through execute, webExecute and
 * INITWEB in that order. INITWEB reads the first web parameter and either serves an Ajax call,
 * renders itself as a dynamic component, or falls through to PA232 and WS232, after which
 * webExecute writes a JSON reply or a redirect for Ajax requests. State set during parsing
 * (prefixes, GxWebError, nDynComponent) decides which of these later steps run.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
    public partial class parametersgriddialog : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// nGotPars must be zero for INITWEB to read any parameters. GxWebError becomes 1 when an
        /// Ajax validity check fails, which stops WS232 and the response writing in webExecute.
        /// nDynComponent becomes 1 only on the dyncomponent path; while it is zero, webExecute
        /// throws after WS232.
        /// </summary>
        private short nGotPars, GxWebError, nDynComponent;
        /// <summary>
        /// webExecute calls createObjects and initialize only while this is zero, so the combo
        /// boxes and checkbox are built before INITWEB first runs.
        /// </summary>
        private short initialized;

        /// <summary>
        /// Working values for the parameter being handled and for the parts of a date and time,
        /// each held as a short.
        /// </summary>
        private short AV27CurrentParameterNumber;
        private short AV117Second;
        private short AV35Minute;
        private short AV32Hour;
        private short AV31Day;
        private short AV36Month;
        private short AV119Year;
        /// <summary>
        /// Each per-line field family in this class has exactly ten numbered members, from 1 to 10.
        /// </summary>
        private short AV7MAXLINES;
        private short AV21i;
        private short AV34LineId;
        private bool entryPointCalled;
        private bool AV37ParBoolean;
        private bool AV116ParVisible;
        private bool AV28CurrentParameterVisible;
        private short wbEnd, wbStart, nDraw, nDoneStart, nDonePA, gxcookieaux, AV93ParDscWidth, nGXWrapped;
        /// <summary>
        /// Visibility of each editor, one int per editor kind and line; the trailing number names
        /// the parameter line the control belongs to.
        /// </summary>
        private int imgImagecustomeditor10_Visible;
        private int edtavParcollection10_Visible;
        private int imgImagecustomeditor9_Visible;
        private int edtavParcollection9_Visible;
        private int imgImagecustomeditor8_Visible;
        private int edtavParcollection8_Visible;
        private int imgImagecustomeditor7_Visible;
        private int edtavParcollection7_Visible;
        private int imgImagecustomeditor6_Visible;
        private int edtavParcollection6_Visible;
        private int imgImagecustomeditor5_Visible;
        private int edtavParcollection5_Visible;
        private int imgImagecustomeditor4_Visible;
        private int edtavParcollection4_Visible;
        private int imgImagecustomeditor3_Visible;
        private int edtavParcollection3_Visible;
        private int imgImagecustomeditor2_Visible;
        private int edtavParcollection2_Visible;
        private int imgImagecustomeditor1_Visible;
        private int edtavParcollection1_Visible;
        private int edtavPardatetime10_Visible;
        private int edtavPardatetime9_Visible;
        private int edtavPardatetime8_Visible;
        private int edtavPardatetime7_Visible;
        private int edtavPardatetime6_Visible;
        private int edtavPardatetime5_Visible;
        private int edtavPardatetime4_Visible;
        private int edtavPardatetime3_Visible;
        private int edtavPardatetime2_Visible;
        private int edtavPardatetime1_Visible;
        private int edtavPardate10_Visible;
        private int edtavPardate9_Visible;
        private int edtavPardate8_Visible;
        private int edtavPardate7_Visible;
        private int edtavPardate6_Visible;
        private int edtavPardate5_Visible;
        private int edtavPardate4_Visible;
        private int edtavPardate3_Visible;
        private int edtavPardate2_Visible;
        private int edtavPardate1_Visible;
        private int edtavParchar10_Visible;
        private int edtavParchar9_Visible;
        private int edtavParchar8_Visible;
        private int edtavParchar7_Visible;
        private int edtavParchar6_Visible;
        private int edtavParchar5_Visible;
        private int edtavParchar4_Visible;
        private int edtavParchar3_Visible;
        private int edtavParchar2_Visible;
        private int edtavParchar1_Visible;
        private int edtavParreal10_Visible;
        private int edtavParreal9_Visible;
        private int edtavParreal8_Visible;
        private int edtavParreal7_Visible;
        private int edtavParreal6_Visible;
        private int edtavParreal5_Visible;
        private int edtavParreal4_Visible;
        private int edtavParreal3_Visible;
        private int edtavParreal2_Visible;
        private int edtavParreal1_Visible;
        private int edtavParinteger10_Visible;
        private int edtavParinteger9_Visible;
        private int edtavParinteger8_Visible;
        private int edtavParinteger7_Visible;
        private int edtavParinteger6_Visible;
        private int edtavParinteger5_Visible;
        private int edtavParinteger4_Visible;
        private int edtavParinteger3_Visible;
        private int edtavParinteger2_Visible;
        private int edtavParinteger1_Visible;
        /// <summary>
        /// Visibility of each whole parameter line's table, separate from the visibility of the
        /// editors inside it.
        /// </summary>
        private int tblTableline10_Visible;
        private int tblTableline9_Visible;
        private int tblTableline8_Visible;
        private int tblTableline7_Visible;
        private int tblTableline6_Visible;
        private int tblTableline5_Visible;
        private int tblTableline4_Visible;
        private int tblTableline3_Visible;
        private int tblTableline2_Visible;
        private int tblTableline1_Visible;
        /// <summary>
        /// Visibility of the query description, query name and runtime-parameters JSON editors.
        /// </summary>
        private int edtavQuerydsc_Visible;
        private int edtavQueryname_Visible;
        private int edtavRuntimeparametersjson_Visible;
        /// <summary>
        /// Width of each line's description table, one per line, kept as an int next to the
        /// visibility fields.
        /// </summary>
        private int tblTablepardsc1_Width;
        private int tblTablepardsc2_Width;
        private int tblTablepardsc3_Width;
        private int tblTablepardsc4_Width;
        private int tblTablepardsc5_Width;
        private int tblTablepardsc6_Width;
        private int tblTablepardsc7_Width;
        private int tblTablepardsc8_Width;
        private int tblTablepardsc9_Width;
        private int tblTablepardsc10_Width;
        private int idxLst;
        private bool wbLoad;
        /// <summary>
        /// gxfirstwebparm holds the first request parameter after decryption. gxfirstwebparm_bkp
        /// keeps the raw value so the plain-request path in INITWEB can put it back.
        /// </summary>
        private string gxfirstwebparm;
        private string gxfirstwebparm_bkp;
        /// <summary>
        /// Set only by SetPrefix. An empty prefix makes INITWEB apply the GXquery theme and parse
        /// request parameters; a non-empty prefix skips both.
        /// </summary>
        private string sPrefix;
        /// <summary>
        /// Read as the next two request parameters on the dyncomponent path and handed, in that
        /// order, to componentprepare.
        /// </summary>
        private string sCompPrefix;
        private string sSFPrefix;
        /// <summary>
        /// Assigned "ParametersGridDialog" in webExecute just before WS232 runs.
        /// </summary>
        private string AV123Pgmname;
        private string sDynURL;
        private string FormProcess;
        private string AV30DateTimeStr;
        private string AV29DateStr;
        private string AV48ParChar;
        private string AV59ParCollection;
        private string AV92ParDsc;
        private string AV120PopupCommand;
        private string AV5ClientSide;
        private string Gx_msg;
        private string lblTextblockpardsc10_Caption;
        private string lblTextblockpardsc9_Caption;
        private string lblTextblockpardsc8_Caption;
        private string lblTextblockpardsc7_Caption;
        private string lblTextblockpardsc6_Caption;
        private string lblTextblockpardsc5_Caption;
        private string lblTextblockpardsc4_Caption;
        private string lblTextblockpardsc3_Caption;
        private string lblTextblockpardsc2_Caption;
        private string lblTextblockpardsc1_Caption;
        private string bttButtoncancel_Tooltiptext;
        private string bttButtonok_Tooltiptext;
        private string bttButtoncancel_Caption;
        private string bttButtonok_Caption;
        private string GX_FocusControl;
        private string TempTags;
        private string ClassString;
        private string StyleString;
        private string chkavIsrefresh_Internalname;
        private string edtavQuerydsc_Internalname;
        /// <summary>
        /// Query description, query name and runtime parameters as JSON, each paired with the
        /// internal name and click script of its editor.
        /// </summary>
        private string AV11QueryDsc;
        private string edtavQuerydsc_Jsonclick;
        private string edtavQueryname_Internalname;
        private string AV12QueryName;
        private string edtavQueryname_Jsonclick;
        private string edtavRuntimeparametersjson_Internalname;
        private string AV15RuntimeParametersJSON;
        private string edtavRuntimeparametersjson_Jsonclick;
        /// <summary>
        /// Event strings, plus the grid and row identifiers that an incoming event refers to.
        /// </summary>
        private string sXEvt;
        private string sEvt;
        private string EvtGridId;
        private string EvtRowId;
        private string sEvtType;
        private string edtavParinteger1_Internalname;
        private string GXKey;
        private string edtavParreal1_Internalname;
        /// <summary>
        /// Character and collection values for each line are kept as strings next to their editors'
        /// internal names; the integer, real, date and boolean values are declared further down.
        /// </summary>
        private string AV49ParChar1;
        private string edtavParchar1_Internalname;
        private string cmbavParboolean1_Internalname;
        private string edtavPardate1_Internalname;
        private string edtavPardatetime1_Internalname;
        private string AV60ParCollection1;
        private string edtavParcollection1_Internalname;
        private string edtavParinteger2_Internalname;
        private string edtavParreal2_Internalname;
        private string AV51ParChar2;
        private string edtavParchar2_Internalname;
        private string cmbavParboolean2_Internalname;
        private string edtavPardate2_Internalname;
        private string edtavPardatetime2_Internalname;
        private string AV62ParCollection2;
        private string edtavParcollection2_Internalname;
        private string edtavParinteger3_Internalname;
        private string edtavParreal3_Internalname;
        private string AV52ParChar3;
        private string edtavParchar3_Internalname;
        private string cmbavParboolean3_Internalname;
        private string edtavPardate3_Internalname;
        private string edtavPardatetime3_Internalname;
        private string AV63ParCollection3;
        private string edtavParcollection3_Internalname;
        private string edtavParinteger4_Internalname;
        private string edtavParreal4_Internalname;
        private string AV53ParChar4;
        private string edtavParchar4_Internalname;
        private string cmbavParboolean4_Internalname;
        private string edtavPardate4_Internalname;
        private string edtavPardatetime4_Internalname;
        private string AV64ParCollection4;
        private string edtavParcollection4_Internalname;
        private string edtavParinteger5_Internalname;
        private string edtavParreal5_Internalname;
        private string AV54ParChar5;
        private string edtavParchar5_Internalname;
        private string cmbavParboolean5_Internalname;
        private string edtavPardate5_Internalname;
        private string edtavPardatetime5_Internalname;
        private string AV65ParCollection5;
        private string edtavParcollection5_Internalname;
        private string edtavParinteger6_Internalname;
        private string edtavParreal6_Internalname;
        private string AV55ParChar6;
        private string edtavParchar6_Internalname;
        private string cmbavParboolean6_Internalname;
        private string edtavPardate6_Internalname;
        private string edtavPardatetime6_Internalname;
        private string AV66ParCollection6;
        private string edtavParcollection6_Internalname;
        private string edtavParinteger7_Internalname;
        private string edtavParreal7_Internalname;
        private string AV56ParChar7;
        private string edtavParchar7_Internalname;
        private string cmbavParboolean7_Internalname;
        private string edtavPardate7_Internalname;
        private string edtavPardatetime7_Internalname;
        private string AV67ParCollection7;
        private string edtavParcollection7_Internalname;
        private string edtavParinteger8_Internalname;
        private string edtavParreal8_Internalname;
        private string AV57ParChar8;
        private string edtavParchar8_Internalname;
        private string cmbavParboolean8_Internalname;
        private string edtavPardate8_Internalname;
        private string edtavPardatetime8_Internalname;
        private string AV68ParCollection8;
        private string edtavParcollection8_Internalname;
        private string edtavParinteger9_Internalname;
        private string edtavParreal9_Internalname;
        private string AV58ParChar9;
        private string edtavParchar9_Internalname;
        private string cmbavParboolean9_Internalname;
        private string edtavPardate9_Internalname;
        private string edtavPardatetime9_Internalname;
        private string AV69ParCollection9;
        private string edtavParcollection9_Internalname;
        private string edtavParinteger10_Internalname;
        private string edtavParreal10_Internalname;
        private string AV50ParChar10;
        private string edtavParchar10_Internalname;
        private string cmbavParboolean10_Internalname;
        private string edtavPardate10_Internalname;
        private string edtavPardatetime10_Internalname;
        private string AV61ParCollection10;
        private string edtavParcollection10_Internalname;
        private string tblTableline1_Internalname;
        private string tblTableline2_Internalname;
        private string tblTableline3_Internalname;
        private string tblTableline4_Internalname;
        private string tblTableline5_Internalname;
        private string tblTableline6_Internalname;
        private string tblTableline7_Internalname;
        private string tblTableline8_Internalname;
        private string tblTableline9_Internalname;
        private string tblTableline10_Internalname;
        private string tblTablepardsc1_Internalname;
        private string tblTablepardsc2_Internalname;
        private string tblTablepardsc3_Internalname;
        private string tblTablepardsc4_Internalname;
        private string tblTablepardsc5_Internalname;
        private string tblTablepardsc6_Internalname;
        private string tblTablepardsc7_Internalname;
        private string tblTablepardsc8_Internalname;
        private string tblTablepardsc9_Internalname;
        private string tblTablepardsc10_Internalname;
        private string bttButtonok_Internalname;
        private string bttButtoncancel_Internalname;
        private string lblTextblockpardsc1_Internalname;
        private string lblTextblockpardsc2_Internalname;
        private string lblTextblockpardsc3_Internalname;
        private string lblTextblockpardsc4_Internalname;
        private string lblTextblockpardsc5_Internalname;
        private string lblTextblockpardsc6_Internalname;
        private string lblTextblockpardsc7_Internalname;
        private string lblTextblockpardsc8_Internalname;
        private string lblTextblockpardsc9_Internalname;
        private string lblTextblockpardsc10_Internalname;
        private string imgImagecustomeditor1_Internalname;
        private string imgImagecustomeditor2_Internalname;
        private string imgImagecustomeditor3_Internalname;
        private string imgImagecustomeditor4_Internalname;
        private string imgImagecustomeditor5_Internalname;
        private string imgImagecustomeditor6_Internalname;
        private string imgImagecustomeditor7_Internalname;
        private string imgImagecustomeditor8_Internalname;
        private string imgImagecustomeditor9_Internalname;
        private string imgImagecustomeditor10_Internalname;
        private string sStyleString;
        private string tblTable2_Internalname;
        private string bttButtonok_Jsonclick;
        private string bttButtoncancel_Jsonclick;
        private string tblTable1_Internalname;
        private string edtavParinteger10_Jsonclick;
        private string edtavParreal10_Jsonclick;
        private string edtavParchar10_Jsonclick;
        private string cmbavParboolean10_Jsonclick;
        private string edtavPardate10_Jsonclick;
        private string edtavPardatetime10_Jsonclick;
        private string edtavParcollection10_Jsonclick;
        private string imgImagecustomeditor10_Jsonclick;
        private string lblTextblockpardsc10_Jsonclick;
        private string edtavParinteger9_Jsonclick;
        private string edtavParreal9_Jsonclick;
        private string edtavParchar9_Jsonclick;
        private string cmbavParboolean9_Jsonclick;
        private string edtavPardate9_Jsonclick;
        private string edtavPardatetime9_Jsonclick;
        private string edtavParcollection9_Jsonclick;
        private string imgImagecustomeditor9_Jsonclick;
        private string lblTextblockpardsc9_Jsonclick;
        private string edtavParinteger8_Jsonclick;
        private string edtavParreal8_Jsonclick;
        private string edtavParchar8_Jsonclick;
        private string cmbavParboolean8_Jsonclick;
        private string edtavPardate8_Jsonclick;
        private string edtavPardatetime8_Jsonclick;
        private string edtavParcollection8_Jsonclick;
        private string imgImagecustomeditor8_Jsonclick;
        private string lblTextblockpardsc8_Jsonclick;
        private string edtavParinteger7_Jsonclick;
        private string edtavParreal7_Jsonclick;
        private string edtavParchar7_Jsonclick;
        private string cmbavParboolean7_Jsonclick;
        private string edtavPardate7_Jsonclick;
        private string edtavPardatetime7_Jsonclick;
        private string edtavParcollection7_Jsonclick;
        private string imgImagecustomeditor7_Jsonclick;
        private string lblTextblockpardsc7_Jsonclick;
        private string edtavParinteger6_Jsonclick;
        private string edtavParreal6_Jsonclick;
        private string edtavParchar6_Jsonclick;
        private string cmbavParboolean6_Jsonclick;
        private string edtavPardate6_Jsonclick;
        private string edtavPardatetime6_Jsonclick;
        private string edtavParcollection6_Jsonclick;
        private string imgImagecustomeditor6_Jsonclick;
        private string lblTextblockpardsc6_Jsonclick;
        private string edtavParinteger5_Jsonclick;
        private string edtavParreal5_Jsonclick;
        private string edtavParchar5_Jsonclick;
        private string cmbavParboolean5_Jsonclick;
        private string edtavPardate5_Jsonclick;
        private string edtavPardatetime5_Jsonclick;
        private string edtavParcollection5_Jsonclick;
        private string imgImagecustomeditor5_Jsonclick;
        private string lblTextblockpardsc5_Jsonclick;
        private string edtavParinteger4_Jsonclick;
        private string edtavParreal4_Jsonclick;
        private string edtavParchar4_Jsonclick;
        private string cmbavParboolean4_Jsonclick;
        private string edtavPardate4_Jsonclick;
        private string edtavPardatetime4_Jsonclick;
        private string edtavParcollection4_Jsonclick;
        private string imgImagecustomeditor4_Jsonclick;
        private string lblTextblockpardsc4_Jsonclick;
        private string edtavParinteger3_Jsonclick;
        private string edtavParreal3_Jsonclick;
        private string edtavParchar3_Jsonclick;
        private string cmbavParboolean3_Jsonclick;
        private string edtavPardate3_Jsonclick;
        private string edtavPardatetime3_Jsonclick;
        private string edtavParcollection3_Jsonclick;
        private string imgImagecustomeditor3_Jsonclick;
        private string lblTextblockpardsc3_Jsonclick;
        private string edtavParinteger2_Jsonclick;
        private string edtavParreal2_Jsonclick;
        private string edtavParchar2_Jsonclick;
        private string cmbavParboolean2_Jsonclick;
        private string edtavPardate2_Jsonclick;
        private string edtavPardatetime2_Jsonclick;
        private string edtavParcollection2_Jsonclick;
        private string imgImagecustomeditor2_Jsonclick;
        private string lblTextblockpardsc2_Jsonclick;
        private string edtavParinteger1_Jsonclick;
        private string edtavParreal1_Jsonclick;
        private string edtavParchar1_Jsonclick;
        private string cmbavParboolean1_Jsonclick;
        private string edtavPardate1_Jsonclick;
        private string edtavPardatetime1_Jsonclick;
        private string edtavParcollection1_Jsonclick;
        private string imgImagecustomeditor1_Jsonclick;
        private string lblTextblockpardsc1_Jsonclick;
        /// <summary>
        /// Internal name of the dispatcher control.
        /// </summary>
        private string Dispatcher_Internalname;
        /// <summary>
        /// The AV prefix numbers do not follow line order: ParInteger1 is AV95, ParInteger2 is
        /// AV97, but ParInteger10 is AV96. The real, date, date-time, boolean and char families
        /// follow the same pattern, so look up these fields by their full names, never by prefix
        /// arithmetic.
        /// </summary>
        private long AV94ParInteger;
        private long AV95ParInteger1;
        private long AV97ParInteger2;
        private long AV98ParInteger3;
        private long AV99ParInteger4;
        private long AV100ParInteger5;
        private long AV101ParInteger6;
        private long AV102ParInteger7;
        private long AV103ParInteger8;
        private long AV104ParInteger9;
        private long AV96ParInteger10;
        /// <summary>
        /// Real parameter values use decimal: one working value and ten per-line values.
        /// </summary>
        private decimal AV105ParReal;
        private decimal AV106ParReal1;
        private decimal AV108ParReal2;
        private decimal AV109ParReal3;
        private decimal AV110ParReal4;
        private decimal AV111ParReal5;
        private decimal AV112ParReal6;
        private decimal AV113ParReal7;
        private decimal AV114ParReal8;
        private decimal AV115ParReal9;
        private decimal AV107ParReal10;
        /// <summary>
        /// Date-time and date values share the DateTime type and are told apart only by their
        /// fields.
        /// </summary>
        private DateTime AV81ParDateTime;
        private DateTime AV82ParDateTime1;
        private DateTime AV84ParDateTime2;
        private DateTime AV85ParDateTime3;
        private DateTime AV86ParDateTime4;
        private DateTime AV87ParDateTime5;
        private DateTime AV88ParDateTime6;
        private DateTime AV89ParDateTime7;
        private DateTime AV90ParDateTime8;
        private DateTime AV91ParDateTime9;
        private DateTime AV83ParDateTime10;
        private DateTime AV70ParDate;
        private DateTime AV71ParDate1;
        private DateTime AV73ParDate2;
        private DateTime AV74ParDate3;
        private DateTime AV75ParDate4;
        private DateTime AV76ParDate5;
        private DateTime AV77ParDate6;
        private DateTime AV78ParDate7;
        private DateTime AV79ParDate8;
        private DateTime AV80ParDate9;
        private DateTime AV72ParDate10;
        /// <summary>
        /// Per-line boolean values, backing the ten cmbavParboolean combo boxes.
        /// </summary>
        private bool AV38ParBoolean1;
        private bool AV40ParBoolean2;
        private bool AV41ParBoolean3;
        private bool AV42ParBoolean4;
        private bool AV43ParBoolean5;
        private bool AV44ParBoolean6;
        private bool AV45ParBoolean7;
        private bool AV46ParBoolean8;
        private bool AV47ParBoolean9;
        private bool AV39ParBoolean10;
        /// <summary>
        /// Refresh flag, paired with the chkavIsrefresh checkbox that createObjects builds.
        /// </summary>
        private bool AV22IsRefresh;
        private bool Rfr0gs;
        private bool wbErr;
        private bool returnInSub;
        /// <summary>
        /// RenderHtmlHeaders reads its Meta and Metaequiv collections.
        /// </summary>
        private GeneXus.WebControls.GXWebForm Form;
        /// <summary>
        /// Handles to the ten named data stores. Each constructor looks them up through
        /// GetDataStore on its context.
        /// </summary>
        private GeneXus.Data.IGxDataStore dsDB2400;
        private GeneXus.Data.IGxDataStore dsDB2Common;
        private GeneXus.Data.IGxDataStore dsAS400;
        private GeneXus.Data.IGxDataStore dsInformix;
        private GeneXus.Data.IGxDataStore dsMySQL;
        private GeneXus.Data.IGxDataStore dsPostgreSQL;
        private GeneXus.Data.IGxDataStore dsOracle;
        private GeneXus.Data.IGxDataStore dsSQLServer;
        private GeneXus.Data.IGxDataStore dsGAM;
        private GeneXus.Data.IGxDataStore dsDefault;
        private GeneXus.WebControls.GXCombobox cmbavParboolean1;
        private GeneXus.WebControls.GXCombobox cmbavParboolean2;
        private GeneXus.WebControls.GXCombobox cmbavParboolean3;
        private GeneXus.WebControls.GXCombobox cmbavParboolean4;
        private GeneXus.WebControls.GXCombobox cmbavParboolean5;
        private GeneXus.WebControls.GXCombobox cmbavParboolean6;
        private GeneXus.WebControls.GXCombobox cmbavParboolean7;
        private GeneXus.WebControls.GXCombobox cmbavParboolean8;
        private GeneXus.WebControls.GXCombobox cmbavParboolean9;
        private GeneXus.WebControls.GXCombobox cmbavParboolean10;
        private GeneXus.WebControls.GXCheckbox chkavIsrefresh;
        /// <summary>
        /// The attribute records SdtGXqueryParameter as the item type of this untyped collection.
        /// </summary>
        [GeneXus.Utils.ObjectCollection(ItemType = typeof(SdtGXqueryParameter))]
        private GeneXus.Utils.IGxCollection AV14RuntimeParameters;
        /// <summary>
        /// Two message lists: a backup and a local one.
        /// </summary>
        private GeneXus.Application.msglist BackMsgLst;
        private GeneXus.Application.msglist LclMsgLst;
        /// <summary>
        /// The parameter currently being handled, of the same type as the items of
        /// AV14RuntimeParameters.
        /// </summary>
        private SdtGXqueryParameter AV26CurrentParameter;
        /// <summary>
        /// Event-info and parameter structures for the dialog's panel, popup, query, status and
        /// preference events.
        /// </summary>
        private SdtExpandEastPanelEventInfo AV20ExpandEastPanelEventInfo;
        private SdtJSONCollectionPopupParameters AV33JSONCollectionPopupParameters;
        /// <summary>
        /// Current and former user preferences are kept side by side in the same type.
        /// </summary>
        private SdtUserPreferencesSDT AV17UserPreferences;
        private SdtUserPreferencesSDT AV8OldUserPreferences;
        private SdtOpenQueryEventInfo AV19OpenQueryEventInfo;
        private SdtParametersPopupParameters AV9ParametersPopupParameters;
        private SdtPopupCommandEventInfo AV10PopupCommandEventInfo;
        private SdtRefreshQueryEventInfo AV23RefreshQueryEventInfo;
        private SdtStatusMessageEventInfo AV24StatusMessageEventInfo;
        private SdtUpdateCustomPropertyEventInfo AV118UpdateCustomPropertyEventInfo;
        private SdtUserPreferencesChangedEventInfo AV18UserPreferencesChangedEventInfo;

        /// <summary>
        /// Builds a component that owns its context. It creates a new GxContext, loads its data
        /// stores, looks up the ten named stores and marks itself as main.
        /// </summary>
        public parametersgriddialog()
           : base()
        {
            context = new GeneXus.Application.GxContext();
            // Data stores must be loaded into the new context before the GetDataStore lookups
            // below can find them.
            DataStoreUtil.LoadDataStores(context);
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
            // IsMain is true only on this path; the context-taking constructor sets it to false.
            IsMain = true;
            if (StringUtil.Len(this.sPrefix) == 0) context.SetDefaultTheme("GXquery");
        }

        /// <summary>
        /// Builds a component on a caller's context, with IsMain false. Unlike the default
        /// constructor it does not call LoadDataStores or set the theme; it only looks up the ten
        /// stores by name in the given context.
        /// </summary>
        public parametersgriddialog(GeneXus.Application.IGxContext context)
        {
            this.context = context;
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

        /// <summary>
        /// Has an empty body, so calling it frees nothing.
        /// </summary>
        public void release()
        {
        }

        /// <summary>
        /// Public entry point. It runs executePrivate, which runs webExecute, so a call covers the
        /// full parse, process and respond cycle.
        /// </summary>
        public void execute()
        {
            executePrivate();
        }

        private void executePrivate()
        {
            // Clears isStatic before handing control to webExecute.
            isStatic = false;
            webExecute();
        }

        /// <summary>
        /// Stores the component prefix. A non-empty value makes INITWEB skip both the theme and the
        /// parameter parsing.
        /// </summary>
        public override void SetPrefix(string sPPrefix)
        {
            sPrefix = sPPrefix;
        }

        /// <summary>
        /// Builds the ten boolean combo boxes and the refresh checkbox. webExecute calls it only
        /// while initialized is zero, and before initialize.
        /// </summary>
        protected override void createObjects()
        {
            cmbavParboolean1 = new GXCombobox();
            cmbavParboolean2 = new GXCombobox();
            cmbavParboolean3 = new GXCombobox();
            cmbavParboolean4 = new GXCombobox();
            cmbavParboolean5 = new GXCombobox();
            cmbavParboolean6 = new GXCombobox();
            cmbavParboolean7 = new GXCombobox();
            cmbavParboolean8 = new GXCombobox();
            cmbavParboolean9 = new GXCombobox();
            cmbavParboolean10 = new GXCombobox();
            chkavIsrefresh = new GXCheckbox();
         }

        /// <summary>
        /// Prepares the request. It always runs initialize_properties. With an empty prefix and
        /// nGotPars zero it also reads the first parameter, decrypts it and routes on its value:
        /// "dyncall" serves an Ajax call, "dyncomponent" renders the component into an Ajax
        /// response, "gxajaxEvt" moves on to the event parameter, and anything else is treated as a
        /// plain request. A failed validity check sets GxWebError to 1 and returns early.
        /// </summary>
        protected void INITWEB()
        {
            if (StringUtil.Len(this.sPrefix) == 0)
            {
               context.SetDefaultTheme("GXquery");
            }
            // Runs on every request, even when a non-empty prefix skips the parameter parsing
            // below.
            initialize_properties( ) ;
            if (StringUtil.Len(this.sPrefix) == 0)
            {
                  if ( nGotPars == 0 )
                  {
                     entryPointCalled = false;
                     gxfirstwebparm = GetNextPar();
                     gxfirstwebparm_bkp = gxfirstwebparm;
                     // The raw value was copied to the backup first, because decryption overwrites
                     // gxfirstwebparm and the plain-request path below needs the original.
                     gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
                     if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
                     {
                        // Call mode is set before returning, so webExecute's isAjaxCallMode check
                        // skips PA232, WS232 and the response block, going straight to cleanup.
                        setAjaxCallMode();
                        if ( ! IsValidAjaxCall( true) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        // The next parameter is passed to dyncall, and INITWEB returns without
                        // further parsing.
                        dyncall( GetNextPar( ));
                        return  ;
                     }
                     else if ( StringUtil.StrCmp(gxfirstwebparm, "dyncomponent") == 0 )
                     {
                        // Dynamic component path: after validation it sets nDynComponent, reads
                        // the two prefixes, then prepares, starts and draws the component. Drawing
                        // is wrapped between ajax_rspStartCmp and ajax_rspEndCmp, which use this
                        // component's own prefix.
                        setAjaxEventMode();
                        if ( ! IsValidAjaxCall( true) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        // Setting this is what keeps webExecute from throwing after WS232 on later
                        // non-Ajax passes through this instance.
                        nDynComponent = 1;
                        sCompPrefix = GetNextPar( );
                        sSFPrefix = GetNextPar( );
                        setjustcreated();
                        componentprepare(new Object[] {(string)sCompPrefix,(string)sSFPrefix});
                        componentstart();
                        context.httpAjaxContext.ajax_rspStartCmp(sPrefix);
                        componentdraw();
                        context.httpAjaxContext.ajax_rspEndCmp();
                        return  ;
                     }
                     else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
                     {
                        // Ajax event path: after validation the event parameter replaces the first
                        // parameter, and processing continues in webExecute.
                        setAjaxEventMode();
                        if ( ! IsValidAjaxCall( true) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        gxfirstwebparm = GetNextPar( );
                     }
                     else
                     {
                        // Plain request: validated with false, unlike the three Ajax branches,
                        // which pass true.
                        if ( ! IsValidAjaxCall( false) )
                        {
                           GxWebError = 1;
                           return  ;
                        }
                        // Puts back the undecrypted value, so later processing sees the parameter
                        // as it arrived.
                        gxfirstwebparm = gxfirstwebparm_bkp;
                     }
                  }
            }
        }

        /// <summary>
        /// Integrated security is switched on for this component.
        /// </summary>
        protected override bool IntegratedSecurityEnabled
        {
            get { return true ; }
        }

        /// <summary>
        /// The required security level is GAMSecurityLevel.SecurityLow.
        /// </summary>
        protected override GAMSecurityLevel IntegratedSecurityLevel
        {
            get { return GAMSecurityLevel.SecurityLow; }
        }

        protected override string IntegratedSecurityPermissionName
        {
            get { return ""; }
        }

        /// <summary>
        /// Drives one request in order: one-time object creation, INITWEB, then PA232 and WS232,
        /// then the Ajax reply, and cleanup last. A non-empty wjLoc turns the reply into a
        /// redirect.
        /// </summary>
        public override void webExecute()
        {
            if ( initialized == 0 )
            {
               createObjects();
               initialize();
            }
            INITWEB();
            // Only dyncall sets call mode in INITWEB, so every other route reaches PA232.
            if ( ! isAjaxCallMode( ) )
            {
               // PA232 runs even when INITWEB has set GxWebError; only the steps after it check
               // that flag.
               PA232( ) ;
               if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
               {
                     // The program name is set and the error code cleared right before WS232, so
                     // WS232 starts from a zero error state.
                     AV123Pgmname = "ParametersGridDialog";
                     context.Gx_err = 0;
                  WS232( ) ;
                  if ( ! isAjaxCallMode( ) )
                  {
                        // Throws a WebException when the instance never took the dyncomponent
                        // path, so outside Ajax call mode the component runs only as a dynamic
                        // component.
                        if (nDynComponent == 0)
                        {
                           throw new System.Net.WebException("WebComponent is not allowed to run");
                        }
                  }
               }
               // Reply writing happens only for Ajax requests with no error. Output is re-enabled
               // first, so the JSON or redirect actually reaches the response.
               if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
               {
                  enableOutput();
                  if ( ! context.isAjaxRequest( ) )
                  {
                     context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
                  }
                  // A blank wjLoc (after right-trimming) means no redirect is pending, so the JSON
                  // response is written. Otherwise headers are rendered, the redirect is issued
                  // and pending Ajax commands are dispatched, in that order.
                  if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
                  {
                     context.GX_webresponse.AddString(context.getJSONResponse( ));
                  }
                  else
                  {
                     if ( context.isAjaxRequest( ) )
                     {
                        disableOutput();
                     }
                     RenderHtmlHeaders( ) ;
                     context.Redirect( context.wjLoc );
                     context.DispatchAjaxCommands();
                  }
               }
            }
            // Runs on every route through webExecute, including early INITWEB returns and
            // GxWebError cases. Exceptions are the exception: the throw above skips it.
            cleanup();
        }

        /// <summary>
        /// Writes the HTML headers from the form's meta and meta-equivalent collections; webExecute
        /// calls it just before a redirect.
        /// </summary>
        protected  void RenderHtmlHeaders( )
        {
            GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv);
        }

   }
}
