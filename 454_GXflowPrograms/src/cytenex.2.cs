/*
 * Runs one long, fixed sequence of GXflow workflow procedure calls in a single context, then shuts
 * down. A caller either builds it without a context, which creates its own GxContext and marks the
 * run as main, or passes in an existing context. execute then calls initialize to allocate every
 * collection and SDT field, and ExecutePrivate walks the calls in a set order. Most calls get zero
 * ids, empty strings or freshly created objects, and their outputs land in instance fields or GXt_
 * temporaries. Some outputs feed later calls, such as the activity state, attribute, form, blob
 * and date values. ExecutePrivate ends by calling cleanup, which closes cursors, closes
 * connections only for a main run, and exits.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Configuration;
using System;
using System.Xml.Serialization;
using PelnoDor.Programs;
namespace GXflow.Programs {
/// <summary>
/// Procedure whose whole state lives in private fields. AV-prefixed fields carry values from one
/// call to later ones. GXt_-prefixed fields mostly receive a single call's out values, though
/// several, such as GXt_int262 and GXt_char291, are reset and reused. The static setting caches are
/// shared by every instance in the process.
/// </summary>
public class cytenex : GXProcedure
{
	/// <summary>
	/// Receives the second out value of pwfgetapplicationdata and is reset to zero just before that
	/// call. Each GXt_ temporary declared below has the same role for the call it is named next to
	/// in ExecutePrivate.
	/// </summary>
	private short GXt_int1 ;
	private short GXt_int2 ;
	/// <summary>
	/// Shared error output for many calls: the attribute get/set pairs, pwfdtwicomplete, the
	/// successor/predecessor work-item calls, pwfdtserconnect, pwfdtserthrowsignal and
	/// pwfgetserverpreferencesbygroup. Each call overwrites it, so only the last writer's value
	/// survives. pwfgetnum, pwfgetdate and pwfgetdtime take it by ref.
	/// </summary>
	private short AV56WFError ;
	/// <summary>
	/// Starts at the short default of 0, which pwfdtadremove receives. pwfdtadgetcount and then
	/// pwfdtadgetlength overwrite it, and the index get/set calls read the length call's result.
	/// </summary>
	private short AV34num4 ;
	/// <summary>
	/// Out target of pwfdtadgetdimension; nothing else in the sequence writes it.
	/// </summary>
	private short AV73WorkflowDimension ;
	private short GXt_int3 ;
	private short GXt_int4 ;
	private short GXt_int5 ;
	private short GXt_int6 ;
	private short GXt_int7 ;
	private short GXt_int8 ;
	private short GXt_int9 ;
	private short GXt_int11 ;
	private short GXt_int12 ;
	private short GXt_int13 ;
	private short GXt_int14 ;
	private short GXt_int16 ;
	private short GXt_int18 ;
	private short GXt_int20 ;
	private short GXt_int21 ;
	private short GXt_int23 ;
	private short GXt_int25 ;
	private short GXt_int26 ;
	private short GXt_int27 ;
	private short GXt_int28 ;
	private short GXt_int29 ;
	private short GXt_int30 ;
	private short GXt_int31 ;
	private short GXt_int32 ;
	private short GXt_int33 ;
	private short GXt_int34 ;
	private short GXt_int35 ;
	private short GXt_int36 ;
	private short GXt_int37 ;
	private short GXt_int38 ;
	private short GXt_int39 ;
	private short GXt_int41 ;
	private short GXt_int43 ;
	private short GXt_int44 ;
	private short GXt_int45 ;
	private short GXt_int47 ;
	private short GXt_int48 ;
	private short GXt_int49 ;
	private short GXt_int50 ;
	private short GXt_int51 ;
	private short GXt_int53 ;
	private short GXt_int54 ;
	private short GXt_int55 ;
	private short GXt_int57 ;
	private short GXt_int58 ;
	private short GXt_int59 ;
	private short GXt_int60 ;
	private short GXt_int61 ;
	private short GXt_int62 ;
	private short GXt_int63 ;
	private short GXt_int64 ;
	private short GXt_int65 ;
	private short GXt_int66 ;
	private short GXt_int68 ;
	private short GXt_int69 ;
	private short GXt_int70 ;
	private short GXt_int72 ;
	private short GXt_int74 ;
	private short GXt_int75 ;
	private short GXt_int76 ;
	private short GXt_int77 ;
	private short GXt_int78 ;
	private short GXt_int79 ;
	private short GXt_int81 ;
	private short GXt_int82 ;
	private short GXt_int83 ;
	private short GXt_int84 ;
	private short GXt_int85 ;
	private short GXt_int86 ;
	private short GXt_int87 ;
	private short GXt_int88 ;
	private short GXt_int89 ;
	private short GXt_int90 ;
	private short GXt_int91 ;
	private short GXt_int92 ;
	private short GXt_int93 ;
	private short GXt_int95 ;
	private short GXt_int97 ;
	private short GXt_int99 ;
	private short GXt_int101 ;
	private short GXt_int103 ;
	private short GXt_int105 ;
	private short GXt_int107 ;
	private short GXt_int109 ;
	private short GXt_int110 ;
	private short GXt_int112 ;
	private short GXt_int113 ;
	private short GXt_int115 ;
	private short GXt_int117 ;
	private short GXt_int119 ;
	private short AV76WFCalId ;
	private short GXt_int121 ;
	private short GXt_int123 ;
	private short GXt_int124 ;
	private short GXt_int127 ;
	private short GXt_int128 ;
	private short GXt_int130 ;
	private short GXt_int131 ;
	private short GXt_int132 ;
	private short GXt_int133 ;
	private short GXt_int134 ;
	private short GXt_int136 ;
	private short GXt_int137 ;
	private short GXt_int138 ;
	private short GXt_int139 ;
	private short GXt_int140 ;
	private short GXt_int141 ;
	private short GXt_int142 ;
	private short GXt_int143 ;
	private short GXt_int144 ;
	private short GXt_int145 ;
	private short GXt_int146 ;
	private short GXt_int147 ;
	private short GXt_int148 ;
	private short GXt_int149 ;
	private short GXt_int150 ;
	private short GXt_int152 ;
	private short GXt_int154 ;
	private short GXt_int156 ;
	private short GXt_int158 ;
	private short GXt_int160 ;
	private short GXt_int162 ;
	private short GXt_int164 ;
	private short GXt_int166 ;
	private short GXt_int168 ;
	private short GXt_int170 ;
	private short GXt_int172 ;
	private short GXt_int174 ;
	private short GXt_int176 ;
	private short GXt_int178 ;
	private short GXt_int180 ;
	private short GXt_int182 ;
	private short GXt_int184 ;
	private short GXt_int185 ;
	private short GXt_int186 ;
	private short GXt_int187 ;
	private short GXt_int188 ;
	private short GXt_int189 ;
	private short GXt_int190 ;
	private short GXt_int191 ;
	private short GXt_int192 ;
	private short GXt_int193 ;
	private short GXt_int194 ;
	private short GXt_int195 ;
	private short GXt_int196 ;
	private short GXt_int197 ;
	private short GXt_int199 ;
	private short GXt_int201 ;
	private short GXt_int202 ;
	private short GXt_int204 ;
	private short GXt_int206 ;
	private short GXt_int208 ;
	private short GXt_int210 ;
	private short GXt_int211 ;
	private short GXt_int213 ;
	private short GXt_int215 ;
	private short GXt_int216 ;
	private short GXt_int217 ;
	private short GXt_int218 ;
	private short GXt_int220 ;
	private short GXt_int221 ;
	private short GXt_int222 ;
	private short GXt_int224 ;
	private short GXt_int225 ;
	private short GXt_int226 ;
	private short GXt_int227 ;
	private short GXt_int228 ;
	private short GXt_int229 ;
	private short GXt_int230 ;
	private short GXt_int231 ;
	private short GXt_int232 ;
	private short GXt_int233 ;
	private short GXt_int237 ;
	private short GXt_int238 ;
	private short GXt_int239 ;
	private short GXt_int261 ;
	private short GXt_int260 ;
	private short GXt_int254 ;
	private short GXt_int252 ;
	private short GXt_int247 ;
	private short GXt_int245 ;
	private short GXt_int242 ;
	private short GXt_int241 ;
	private short GXt_int262 ;
	/// <summary>
	/// Never assigned in the class, so pwfdtprcgetname receives the int default of 0.
	/// </summary>
	private int AV60WFPrcId ;
	private int GXt_int108 ;
	private int GXt_int111 ;
	private int GXt_int114 ;
	private int GXt_int116 ;
	private int GXt_int129 ;
	private int GXt_int163 ;
	private int GXt_int173 ;
	private int GXt_int181 ;
	private int GXt_int183 ;
	private int GXt_int248 ;
	private int GXt_int249 ;
	private int GXt_int250 ;
	private int GXt_int251 ;
	private int GXt_int263 ;
	private int GXt_int264 ;
	private int GXt_int273 ;
	private int GXt_int274 ;
	private int GXt_int275 ;
	private int GXt_int282 ;
	private int GXt_int283 ;
	private int GXt_int284 ;
	private int GXt_int285 ;
	/// <summary>
	/// Long process-instance id that starts at 0. pwfgetnum, pwfgetdate and pwfgetdtime take it by
	/// ref, so a value they write is what the setters and pwfdtpisetsubject receive next.
	/// </summary>
	private long AV57WFInsPrcId ;
	/// <summary>
	/// Stays at 0 for pwfdtwicomplete and pwfdtwigetact, the only calls that use it.
	/// </summary>
	private long AV59WFItemId ;
	private long GXt_int15 ;
	private long GXt_int17 ;
	private long GXt_int19 ;
	private long GXt_int22 ;
	private long GXt_int24 ;
	private long GXt_int40 ;
	private long GXt_int42 ;
	private long GXt_int52 ;
	private long GXt_int67 ;
	private long GXt_int98 ;
	private long GXt_int100 ;
	private long GXt_int102 ;
	private long GXt_int104 ;
	private long GXt_int106 ;
	private long GXt_int118 ;
	private long GXt_int120 ;
	private long GXt_int122 ;
	private long GXt_int135 ;
	/// <summary>
	/// Receives the long out value of pwfgetworklist, next to AV69workitems.
	/// </summary>
	private long AV24count ;
	private long GXt_int153 ;
	private long GXt_int155 ;
	private long GXt_int157 ;
	private long GXt_int159 ;
	private long GXt_int161 ;
	private long GXt_int198 ;
	private long GXt_int203 ;
	private long GXt_int205 ;
	private long GXt_int246 ;
	private long GXt_int244 ;
	private long GXt_int240 ;
	private long GXt_int234 ;
	private long GXt_int207 ;
	/// <summary>
	/// Out target of pwforganizationalmodelcachetimeout, read right after the cache-enabled flag.
	/// </summary>
	private long AV86timeout ;
	/// <summary>
	/// Decimal passed by ref to pwfgetnum and then by value to pwfsetnum, so the setter gets
	/// whatever the getter left.
	/// </summary>
	private decimal AV54WFAttNVal ;
	/// <summary>
	/// Empty string from initialize. It is the attribute id for all eight typed get/set calls.
	/// </summary>
	private String AV53WFAttId ;
	private String AV18appState ;
	private String AV50value ;
	private String AV14actState ;
	private String AV71WFStrState ;
	private String GXt_char10 ;
	private String AV74WorkflowWorkitemState ;
	private String GXt_char46 ;
	private String GXt_char56 ;
	private String GXt_char71 ;
	private String GXt_char73 ;
	private String GXt_char80 ;
	private String GXt_char94 ;
	private String GXt_char96 ;
	private String GXt_char125 ;
	private String GXt_char126 ;
	private String GXt_char151 ;
	private String GXt_char165 ;
	private String GXt_char167 ;
	private String GXt_char169 ;
	private String GXt_char171 ;
	private String GXt_char175 ;
	private String GXt_char177 ;
	private String GXt_char179 ;
	private String GXt_char200 ;
	private String GXt_char209 ;
	private String GXt_char212 ;
	private String GXt_char214 ;
	private String GXt_char219 ;
	private String GXt_char223 ;
	private String GXt_char235 ;
	private String GXt_char236 ;
	/// <summary>
	/// Filled by pwfreadlic, handed unchanged to pwfsavelic, then overwritten by pwfgetlicconinfo.
	/// </summary>
	private String AV77Lic ;
	private String GXt_char243 ;
	private String GXt_char253 ;
	private String GXt_char255 ;
	private String GXt_char256 ;
	private String GXt_char257 ;
	private String GXt_char258 ;
	private String GXt_char259 ;
	private String GXt_char266 ;
	private String GXt_char267 ;
	private String GXt_char271 ;
	private String GXt_char272 ;
	private String GXt_char276 ;
	private String GXt_char277 ;
	private String GXt_char278 ;
	private String GXt_char280 ;
	private String GXt_char286 ;
	private String GXt_char287 ;
	private String GXt_char289 ;
	private String GXt_char291 ;
	private String GXt_char290 ;
	private String AV66WFUsrCod ;
	/// <summary>
	/// Datetime attribute value that pwfgetdtime takes by ref and pwfsetdtime then receives; starts
	/// at DateTime.MinValue.
	/// </summary>
	private DateTime AV55WFAttTVal ;
	/// <summary>
	/// DateTime.MinValue until pwfdtcalworktime replaces it. Every earlier warning and deadline
	/// setter receives MinValue.
	/// </summary>
	private DateTime AV33now ;
	private DateTime AV52WFAttDVal ;
	/// <summary>
	/// Working date threaded through the calendar calls. It is both input and out target of several
	/// of them, and starts as today's date from initialize.
	/// </summary>
	private DateTime Gx_date ;
	/// <summary>
	/// Shared bool out target for the authorize/pending document checks, children/parent tests,
	/// connectivity test and the three calendar day tests. Each call overwrites the last value.
	/// </summary>
	private bool AV75WFBool ;
	private bool GXt_boolean288 ;
	private bool GXt_boolean281 ;
	private bool GXt_boolean279 ;
	private bool GXt_boolean270 ;
	private bool GXt_boolean269 ;
	private bool GXt_boolean268 ;
	private bool GXt_boolean265 ;
	private bool GXt_boolean292 ;
	private bool AV78boolean ;
	private String AV51WFAttCVal ;
	private String AV58WFInsPrcSubject ;
	private String AV61WFPrcName ;
	private String AV65WFTaskName ;
	private String AV67WFUsrSH ;
	private String AV21CAConblob ;
	private String AV94blob ;
	/// <summary>
	/// Allocated in initialize and then replaced twice by out arguments: first by
	/// pwfgetapplicationdata, then by pwfgetapplicationdatadefinition.
	/// </summary>
	private SdtWFSDTAppData_WFSDTAppDataItem AV16appDataItem ;
	private GXBaseCollection<SdtWFSDTUsers_WFSDTUser> AV49users ;
	private SdtWFSDTWorkitems_WFSDTWorkitem AV68workitem ;
	private GXBaseCollection<SdtWFSDTCollaborator> AV72collaborators ;
	/// <summary>
	/// The single filter object passed to every list call and to pwfdfgetformelems. It is created
	/// empty in initialize and not reassigned here.
	/// </summary>
	private SdtWFSDTFilter AV32filter ;
	private GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument> AV26documents ;
	private GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute> AV20attributes ;
	private SdtWFSDTAttributes_WFSDTAttribute AV19attribute ;
	private GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem> AV69workitems ;
	private GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem> AV15appData ;
	private SdtWFSDTProcessInstances_WFSDTProcessInstance AV40processInstance ;
	private GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance> AV41processInstances ;
	private GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit> AV45restrictions ;
	private SdtWFSDTProcessDefinitions_WFSDTProcessDefinition AV38process ;
	private GXBaseCollection<SdtWFSDTTasks_WFSDTTask> AV11activities ;
	/// <summary>
	/// Short collection filled by pwflistdocumentallowedactions.
	/// </summary>
	private GxSimpleCollection<short> AV10actions ;
	private SdtWFSDTTasks_WFSDTTask AV12activity ;
	private GXBaseCollection<SdtWFSDTRoles_WFSDTRole> AV47roles ;
	private GXBaseCollection<SdtWFSDTActivityApplication> AV63wfsdtactivityapplications ;
	private SdtWFSDTActivityApplication AV62WFSDTActivityApplication ;
	private SdtWFSDTApplication AV8wfsdtapplication ;
	private GXBaseCollection<SdtWFSDTActivityApplication_Parameter> AV13actParameters ;
	private GXBaseCollection<SdtWFSDTActivityApplication_Field> AV70actFields ;
	private GXBaseCollection<SdtWFSDTApplication_Parameter> AV35parameters ;
	private GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition> AV39processDefinitions ;
	private GXBaseCollection<SdtWFSDTCalendar> AV23calendars ;
	private GXBaseCollection<SdtWFSDTApplication> AV17applications ;
	private SdtWFSDTRoles_WFSDTRole AV46role ;
	private SdtWFSDTUsers_WFSDTUser AV48user ;
	private SdtWFSDTOOAData AV9WFSDTOOAData ;
	private GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition> AV44restrictionDefinitions ;
	private SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition AV43restrictionDefinition ;
	private SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit AV42restriction ;
	private SdtWFSDTEvents_WFSDTEvent AV29event ;
	private GXBaseCollection<SdtWFSDTEventTypes_WFSDTEventType> AV31eventTypes ;
	private GXBaseCollection<SdtWFSDTEvents_WFSDTEvent> AV30events ;
	private GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType> AV28documentTypes ;
	private SdtWFSDTDocumentTypes_WFSDTDocumentType AV27documentType ;
	private SdtWFSDTDocuments_WFSDTDocument AV25document ;
	private SdtWFSDTCalendar AV22calendar ;
	private GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference> AV37preferences ;
	private GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue> AV104preferenceValues ;
	/// <summary>
	/// Dynamic form object that is empty from initialize for the first three form calls.
	/// pwfdfgetform then replaces it, pwfdfgetinstanceelementform takes it by ref, and the two save
	/// calls receive the result.
	/// </summary>
	private SdtFormDynamicSDT AV92FormDynamicSDT ;
	private SdtDynFormDFElem AV90DynFormDFElem ;
	private GXBaseCollection<SdtFormDynamicSDT_Element_Value> AV100FormDynamicSubValuesCol ;
	private SdtFormDynamicSDT_Element AV91FormDynamicElement ;
	private GXBaseCollection<SdtDFElemRule> AV101DFElemRuleCol ;
	private GXBaseCollection<SdtDFCndElemRule> AV103DFCndElemRuleCol ;
	private GXBaseCollection<SdtDynFormDFElem> AV102DynFormDFElemCol ;
	private GXBaseCollection<SdtDynFormExpression_Expression> AV95DynFormExpression ;
	private GxSimpleCollection<String> AV96DynUITypes ;
	private GXBaseCollection<SdtDynFormGAMError> AV97DynFormGAMError ;
	private SdtDynFormRestrictionsValue AV98DynFormRestrictionsValue ;
	private SdtDynFormRestrictionFilters AV99DynFormRestrictionFilters ;
	private GXBaseCollection<SdtWFSDTMenus_WFSDTMenu> AV105menus ;
	private GXBaseCollection<SdtWFSDTComponents_WFSDTComponent> AV106components ;
	private GXBaseCollection<SdtWFSDTAction> AV107menuActions ;
	private SdtWFSDTAction AV108action ;
	private SdtWFSDTComponents_WFSDTComponent AV109component ;
	/// <summary>
	/// Each cache field below is paired with a GXt_ temporary of the same type. The temporary
	/// receives the loader's out value, which is then copied back into the field.
	/// </summary>
	private SdtWFCacheActivityRoles AV79cacheActivityRoles ;
	private SdtWFCacheActivityRoles GXt_SdtWFCacheActivityRoles293 ;
	private SdtWFCacheUserOrganizationalUnits AV81cacheUserOrganizationalUnits ;
	private SdtWFCacheUserOrganizationalUnits GXt_SdtWFCacheUserOrganizationalUnits294 ;
	private GxSimpleCollection<String> AV87users1 ;
	private SdtWFCacheUserRoleOrganizationalUnits AV82cacheUserRoleOrganizationalUnits ;
	private SdtWFCacheUserRoleOrganizationalUnits GXt_SdtWFCacheUserRoleOrganizationalUnits295 ;
	private SdtWFCacheUserRoles AV83cacheUserRoles ;
	private SdtWFCacheUserRoles GXt_SdtWFCacheUserRoles296 ;
	private SdtWFCacheRoleUsers AV80cacheRoleUsers ;
	private SdtWFCacheRoleUsers GXt_SdtWFCacheRoleUsers297 ;
	private GxSimpleCollection<int> AV85roles1 ;
	private SdtWFCacheUserSubstitutes AV84cacheUserSubstitutes ;
	private SdtWFCacheUserSubstitutes GXt_SdtWFCacheUserSubstitutes298 ;
	/// <summary>
	/// Process-wide cache of the GXflowDataStore setting. null means it has not been read yet.
	/// </summary>
	private static String _GXflowDataStore ;
	private String GXflowDataStore
	{
		get
		{
			// Only the first access reads the configuration. Later accesses on any instance return
			// the cached string.
			if (_GXflowDataStore == null)
			{
				// Config.GetValueOf returns false when the key is absent, and the store name then
				// falls back to "Default". A configured value is used as is.
				if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore ) )
					_GXflowDataStore = "Default" ;
			}
			return _GXflowDataStore ;
		}
	}

	/// <summary>
	/// Process-wide cache of the GXflowDBSchema setting, with null as the not-yet-read marker.
	/// </summary>
	private static String _GXflowDBSchema ;
	private String GXflowDBSchema
	{
		get
		{
			if (_GXflowDBSchema == null)
			{
				// A missing key falls back to an empty schema, which GXflowDBSchemaPrefix turns
				// into no prefix.
				if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema ) )
					_GXflowDBSchema = "" ;
			}
			return _GXflowDBSchema ;
		}
	}

	/// <summary>
	/// Process-wide cache of the value read under the configuration key "GXflowDeclareRI".
	/// </summary>
	private static String _GXFlowDeclareRI ;
	private String GXFlowDeclareRI
	{
		get
		{
			if (_GXFlowDeclareRI == null)
			{
				// An absent key leaves an empty string, so the key is not looked up again on later
				// accesses.
				if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI ) )
					_GXFlowDeclareRI = "" ;
			}
			return _GXFlowDeclareRI ;
		}
	}

	/// <summary>
	/// Builds a schema qualifier. A schema of WF yields "WF.", and an empty schema yields an empty
	/// string, so names stay unqualified.
	/// </summary>
	private String GXflowDBSchemaPrefix
	{
		get
		{
			if ( GXflowDBSchema != String.Empty )
				return GXflowDBSchema + "." ;
			else
				return String.Empty ;
		}
	}

	/// <summary>
	/// Standalone entry: creates a fresh GxContext and loads the configured data stores into it. It
	/// marks the run as main so cleanup closes its connections, and sets the default theme to
	/// GXflowDS.
	/// </summary>
	public cytenex( )
	{
		context = new GxContext( );
		// Loads the data stores into the new context before any call in ExecutePrivate can use
		// them.
		DataStoreUtil.LoadDataStores( context);

		IsMain = true;
		context.SetDefaultTheme("GXflowDS", true);
	}

	/// <summary>
	/// Nested entry: reuses the caller's context and sets IsMain false. cleanup then leaves that
	/// context's connections open for the caller.
	/// </summary>
	public cytenex( IGxContext context )
	{
		this.context = context;
		IsMain = false;
	}

	/// <summary>
	/// initialize must run first. ExecutePrivate passes fields such as the filter, attribute, form,
	/// blob and user/role lists as inputs, and they are null until initialize allocates them.
	/// </summary>
	public void execute( )
	{
		initialize();
		ExecutePrivate();
	}

	/// <summary>
	/// Hands the run to the GXProcedure base through SubmitImpl.
	/// </summary>
	public void executeSubmit( )
	{
		SubmitImpl();
	}

	/// <summary>
	/// Calls the workflow API in fixed groups: application data and typed attributes, data-type
	/// helpers, work items, process instances, process definitions, activities and applications,
	/// server, roles, users, organizational model, events, documents, calendars, preferences,
	/// listeners, license, dynamic forms, menus and components, and organizational-model caches. It
	/// then nominates a user and finishes with cleanup.
	/// </summary>
	protected override void ExecutePrivate( )
	{
		// Each GXt_ temporary is set to its zero value right before the call that fills it as an
		// out argument. The same pattern repeats throughout.
		GXt_int1 = 0;
		new pwfgetapplicationdata(context ).execute(  "",  0,  "", out  AV16appDataItem, out  GXt_int1) ;
		GXt_int2 = 0;
		// Writes into the same AV16appDataItem as the previous call, so the definition call's item
		// replaces the data call's item.
		new pwfgetapplicationdatadefinition(context ).execute(  "",  0,  "", out  AV16appDataItem, out  GXt_int2) ;
		// All four arguments go by ref. Any change pwfgetnum makes to the instance id, attribute
		// id or error code is what pwfsetnum and the char, date and datetime pairs receive.
		new pwfgetnum(context ).execute( ref  AV57WFInsPrcId, ref  AV53WFAttId, ref  AV54WFAttNVal, ref  AV56WFError) ;
		new pwfsetnum(context ).execute(  AV57WFInsPrcId,  AV53WFAttId,  AV54WFAttNVal, out  AV56WFError) ;
		// AV51WFAttCVal receives the character value here, and the next line passes it to
		// pwfsetchar.
		new pwfgetchar(context ).execute(  AV57WFInsPrcId,  AV53WFAttId, out  AV51WFAttCVal, out  AV56WFError) ;
		new pwfsetchar(context ).execute(  AV57WFInsPrcId,  AV53WFAttId,  AV51WFAttCVal, out  AV56WFError) ;
		// Same by-ref pattern as pwfgetnum, with AV52WFAttDVal carrying the date into pwfsetdate.
		new pwfgetdate(context ).execute( ref  AV57WFInsPrcId, ref  AV53WFAttId, ref  AV52WFAttDVal, ref  AV56WFError) ;
		new pwfsetdate(context ).execute(  AV57WFInsPrcId,  AV53WFAttId,  AV52WFAttDVal, out  AV56WFError) ;
		new pwfgetdtime(context ).execute( ref  AV57WFInsPrcId, ref  AV53WFAttId, ref  AV55WFAttTVal, ref  AV56WFError) ;
		new pwfsetdtime(context ).execute(  AV57WFInsPrcId,  AV53WFAttId,  AV55WFAttTVal, out  AV56WFError) ;
		// Every pwfdtad call in this group takes AV18appState, an empty string from initialize, as
		// its first argument.
		new pwfdtadaddvalue(context ).execute(  AV18appState,  AV50value) ;
		new pwfdtadclear(context ).execute(  AV18appState) ;
		new pwfdtadremove(context ).execute(  AV18appState,  AV34num4) ;
		new pwfdtadgetcount(context ).execute(  AV18appState, out  AV34num4) ;
		new pwfdtadgetlength(context ).execute(  AV18appState, out  AV34num4) ;
		new pwfdtadgettype(context ).execute(  AV18appState, out  AV50value) ;
		// pwfdtadgetdimension has its own short output, so the index calls below still read the
		// length from AV34num4.
		new pwfdtadgetdimension(context ).execute(  AV18appState, out  AV73WorkflowDimension) ;
		new pwfdtadgetvaluebyindex(context ).execute(  AV18appState,  AV34num4, out  AV50value) ;
		new pwfdtadsetvaluebyindex(context ).execute(  AV18appState,  AV34num4,  AV50value) ;
		// AV59WFItemId is 0 here. pwfdtwigetact's out value in AV14actState is kept and later
		// passed to pwfdtactgetname.
		new pwfdtwicomplete(context ).execute(  AV59WFItemId, out  AV56WFError) ;
		new pwfdtwigetact(context ).execute(  AV59WFItemId, out  AV14actState) ;
		// The work-item setters get literal zeros and empty strings. The warning and deadline
		// setters receive AV33now, still DateTime.MinValue at this point.
		new pwfdtwisetpty(context ).execute(  0,  0) ;
		new pwfdtwisetcomm(context ).execute(  0,  "") ;
		new pwfdtwisetwrntime(context ).execute(  0,  AV33now) ;
		new pwfdtwisetdlntime(context ).execute(  0,  AV33now) ;
		GXt_int3 = 0;
		// AV49users is later overwritten by the participants, connected users, role users, user
		// list and organizational-unit user calls, in that order.
		new pwfgetworkitemparticipantcandidates(context ).execute(  "",  0, out  AV49users, out  GXt_int3) ;
		GXt_int4 = 0;
		new pwfdtwiassign(context ).execute(  0,  "", out  GXt_int4) ;
		GXt_int5 = 0;
		new pwfdtwiassignrole(context ).execute(  0,  0, out  GXt_int5) ;
		GXt_int6 = 0;
		new pwfdtwireassign(context ).execute(  0,  "",  "", out  GXt_int6) ;
		GXt_int7 = 0;
		new pwfdtwiunassign(context ).execute(  0, out  GXt_int7) ;
		GXt_int8 = 0;
		// AV71WFStrState is the empty string from initialize when passed as the new state.
		new pwfdtwichgstate(context ).execute(  0,  AV71WFStrState, out  GXt_int8) ;
		GXt_int9 = 0;
		new pwfdtwiselopt(context ).execute(  0,  "", out  GXt_int9) ;
		GXt_char10 = "";
		new pwfdtwigetcomm(context ).execute(  0, out  GXt_char10) ;
		GXt_int11 = 0;
		new pwfgetworkitem(context ).execute(  "",  0, out  AV68workitem, out  GXt_int11) ;
		GXt_int12 = 0;
		new pwfgetworkitemcollaborators(context ).execute(  "",  0, out  AV72collaborators, out  GXt_int12) ;
		GXt_int13 = 0;
		new pwfdtwiskip(context ).execute(  0, out  GXt_int13) ;
		GXt_int14 = 0;
		new pwfdtwiundo(context ).execute(  0, out  GXt_int14) ;
		GXt_int15 = 0;
		GXt_int16 = 0;
		// Two-output calls reset both temporaries first. Here the first output is a long
		// (GXt_int15) and the second a short (GXt_int16).
		new pwfdtwidelegateuser(context ).execute(  0,  "", out  GXt_int15, out  GXt_int16) ;
		GXt_int17 = 0;
		GXt_int18 = 0;
		new pwfdtwidelegaterole(context ).execute(  0,  0, out  GXt_int17, out  GXt_int18) ;
		GXt_int19 = 0;
		GXt_int20 = 0;
		// Outputs the document collection plus a long and a short. The same call appears again in
		// the document group with its own temporaries.
		new pwflistdocuments(context ).execute(  "",  AV32filter,  "", out  AV26documents, out  GXt_int19, out  GXt_int20) ;
		new pwfdtwipostcondfailed(context ).execute(  0,  "") ;
		GXt_int21 = 0;
		// pwfdtwithrowerror is called again after the collaborate call with the same arguments,
		// writing GXt_int26 instead.
		new pwfdtwithrowerror(context ).execute(  0,  "", out  GXt_int21) ;
		GXt_int22 = 0;
		new pwfdtwigetprevious(context ).execute(  0, out  GXt_int22) ;
		GXt_int23 = 0;
		new pwfdtwigetpreviousactivity(context ).execute(  0, out  GXt_int23) ;
		GXt_int24 = 0;
		GXt_int25 = 0;
		new pwfdtwicollaborate(context ).execute(  0,  "", out  GXt_int24, out  GXt_int25) ;
		GXt_int26 = 0;
		new pwfdtwithrowerror(context ).execute(  0,  "", out  GXt_int26) ;
		// Both document-action checks write AV75WFBool, so the pending-actions result replaces the
		// authorize result.
		new pwfinternalauthorizedocumentaction(context ).execute(  "",  0,  0,  0, out  AV75WFBool) ;
		new pwfinternalpendingdocumentactions(context ).execute(  0,  0,  0, out  AV75WFBool) ;
		GXt_int27 = 0;
		// Fills AV20attributes. The process-instance, process-definition and document-instance
		// attribute calls overwrite the same collection later.
		new pwfgetworkitemattributes(context ).execute(  "",  0, out  AV20attributes, out  GXt_int27) ;
		GXt_int28 = 0;
		// AV19attribute is still the empty object from initialize when the add and remove calls
		// receive it.
		new pwfworkitemaddattribute(context ).execute(  "",  0,  AV19attribute, out  GXt_int28) ;
		GXt_int29 = 0;
		new pwfworkitemremoveattribute(context ).execute(  "",  0,  AV19attribute, out  GXt_int29) ;
		GXt_int30 = 0;
		// Replaces AV19attribute with the attribute found by name. The process-instance add and
		// remove calls below receive this object.
		new pwfworkitemgetattributebyname(context ).execute(  0,  "", out  AV19attribute, out  GXt_int30) ;
		new pwfgetsuccessorworkitems(context ).execute(  "",  0, out  AV69workitems, out  AV56WFError) ;
		// Writes the same AV69workitems as the successor call, so the predecessor list replaces
		// it.
		new pwfgetpredecessorworkitems(context ).execute(  "",  0, out  AV69workitems, out  AV56WFError) ;
		new pwfdtpisetsubject(context ).execute(  AV57WFInsPrcId,  AV58WFInsPrcSubject) ;
		// Passes the literal 1 as the second argument; the result lands in AV15appData.
		new pwflistprocessinstanceapplicationdata(context ).execute(  "",  1, out  AV15appData, out  AV56WFError) ;
		// The process-instance setters mirror the work-item setters, except that pwfdtpisetpty
		// gets 3 where pwfdtwisetpty got 0.
		new pwfdtpisetpty(context ).execute(  0,  3) ;
		new pwfdtpisetcomm(context ).execute(  0,  "") ;
		new pwfdtpisetwrntime(context ).execute(  0,  AV33now) ;
		new pwfdtpisetdlntime(context ).execute(  0,  AV33now) ;
		GXt_int31 = 0;
		// Lifecycle calls on instance 0 run in this order: start, start-from, abort, resume,
		// reactivate, suspend, then state change.
		new pwfdtpistart(context ).execute(  0, out  GXt_int31) ;
		GXt_int32 = 0;
		new pwfdtpistartfrom(context ).execute(  0,  "", out  GXt_int32) ;
		GXt_int33 = 0;
		new pwfdtpiabort(context ).execute(  0, out  GXt_int33) ;
		GXt_int34 = 0;
		new pwfdtpiresume(context ).execute(  0, out  GXt_int34) ;
		GXt_int35 = 0;
		new pwfdtpireactivate(context ).execute(  0,  "", out  GXt_int35) ;
		GXt_int36 = 0;
		new pwfdtpisuspend(context ).execute(  0, out  GXt_int36) ;
		GXt_int37 = 0;
		// AV74WorkflowWorkitemState is an empty string from initialize when passed as the new
		// state.
		new pwfdtpichgstate(context ).execute(  0,  AV74WorkflowWorkitemState, out  GXt_int37) ;
		GXt_int38 = 0;
		new pwfdtpiaddrst(context ).execute(  0,  "",  0, out  GXt_int38) ;
		GXt_int39 = 0;
		new pwfdtpiremrst(context ).execute(  0,  "",  0, out  GXt_int39) ;
		GXt_int40 = 0;
		GXt_int41 = 0;
		// Outputs a long then a short; pwfdtpigetworkitem below uses the same shape.
		new pwfdtpicreateworkitem(context ).execute(  0,  "", out  GXt_int40, out  GXt_int41) ;
		GXt_int42 = 0;
		GXt_int43 = 0;
		new pwfdtpigetworkitem(context ).execute(  0,  "", out  GXt_int42, out  GXt_int43) ;
		GXt_int44 = 0;
		new pwfdtpiassworkitem(context ).execute(  0,  "",  "", out  GXt_int44) ;
		GXt_int45 = 0;
		new pwfgetprocessinstance(context ).execute(  "",  0, out  AV40processInstance, out  GXt_int45) ;
		GXt_char46 = "";
		new pwfdtpigetcomm(context ).execute(  0, out  GXt_char46) ;
		GXt_int47 = 0;
		new pwfgetprocessinstancechildren(context ).execute(  "",  0, out  AV41processInstances, out  GXt_int47) ;
		GXt_int48 = 0;
		// Writes the same AV41processInstances as the direct-children call, so the recursive
		// result replaces it.
		new pwfgetprocessinstancerecursivechildren(context ).execute(  "",  0, out  AV41processInstances, out  GXt_int48) ;
		GXt_int49 = 0;
		// Passes the literal "N" as the third argument, which the recursive variant below does not
		// take.
		new pwflistprocessinstanceworkitems(context ).execute(  "",  0,  "N", out  AV69workitems, out  GXt_int49) ;
		GXt_int50 = 0;
		new pwflistprocessinstancerecursiveworkitems(context ).execute(  "",  0, out  AV69workitems, out  GXt_int50) ;
		GXt_int51 = 0;
		new pwfgetprocessinstanceparticipants(context ).execute(  "",  0, out  AV49users, out  GXt_int51) ;
		GXt_int52 = 0;
		GXt_int53 = 0;
		// The organizational-unit list comes with a long and a short output.
		new pwflistprocessinstanceorganizationalunits(context ).execute(  "",  0, out  AV45restrictions, out  GXt_int52, out  GXt_int53) ;
		new pwfdtpisetcreator(context ).execute(  0,  "") ;
		GXt_int54 = 0;
		new pwflistprocessinstancedocuments(context ).execute(  "",  0, out  AV26documents, out  GXt_int54) ;
		GXt_int55 = 0;
		new pwfmigratetoactiveversion(context ).execute(  "",  0, out  GXt_int55) ;
		GXt_char56 = "";
		GXt_int57 = 0;
		// Outputs a string value and a short into GXt_char56 and GXt_int57.
		new pwfdtpigetappdatabyname(context ).execute(  0,  "", out  GXt_char56, out  GXt_int57) ;
		GXt_int58 = 0;
		new pwfdtpithrowsignal(context ).execute(  0,  "", out  GXt_int58) ;
		new pwfdtpisetcal(context ).execute(  0,  0) ;
		new pwfdtpihaschildren(context ).execute(  0, out  AV75WFBool) ;
		new pwfupdwrklstprcinst(context ).execute(  0) ;
		GXt_int59 = 0;
		new pwfgetprocessinstanceattributes(context ).execute(  "",  0, out  AV20attributes, out  GXt_int59) ;
		GXt_int60 = 0;
		// Receives the attribute returned by pwfworkitemgetattributebyname, not the empty one from
		// initialize.
		new pwfprocessinstanceaddattribute(context ).execute(  "",  0,  AV19attribute, out  GXt_int60) ;
		GXt_int61 = 0;
		new pwfprocessinstanceremoveattribute(context ).execute(  "",  0,  AV19attribute, out  GXt_int61) ;
		GXt_int62 = 0;
		// Replaces AV19attribute again. The document-instance add and remove calls near the end
		// receive this object.
		new pwfprocessinstancegetattributebyname(context ).execute(  0,  "", out  AV19attribute, out  GXt_int62) ;
		new pwfdtprcgetname(context ).execute(  AV60WFPrcId, out  AV61WFPrcName) ;
		GXt_int63 = 0;
		new pwfgetprocessdefinition(context ).execute(  "",  0, out  AV38process, out  GXt_int63) ;
		GXt_int64 = 0;
		new pwfgetprocessdefinitionattributes(context ).execute(  "",  0, out  AV20attributes, out  GXt_int64) ;
		GXt_int65 = 0;
		// The literal "N" is the third argument, as for the work-item listing above.
		new pwfgetprocessdefinitionactivities(context ).execute(  "",  0,  "N", out  AV11activities, out  GXt_int65) ;
		GXt_int66 = 0;
		// Passes the literal state "disabled". The create, enable and disable calls follow in that
		// order on definition 0.
		new pwfdtprcchgstate(context ).execute(  0,  "disabled", out  GXt_int66) ;
		GXt_int67 = 0;
		GXt_int68 = 0;
		new pwfdtprccreateinstance(context ).execute(  0, out  GXt_int67, out  GXt_int68) ;
		GXt_int69 = 0;
		new pwfdtprcenable(context ).execute(  0, out  GXt_int69) ;
		GXt_int70 = 0;
		new pwfdtprcdisable(context ).execute(  0, out  GXt_int70) ;
		GXt_char71 = "";
		GXt_int72 = 0;
		// The two lookups each return a string plus a short, into separate temporaries.
		new pwfdtprcgetactbyid(context ).execute(  0,  0, out  GXt_char71, out  GXt_int72) ;
		GXt_char73 = "";
		GXt_int74 = 0;
		new pwfdtprcgetactbyname(context ).execute(  0,  "", out  GXt_char73, out  GXt_int74) ;
		GXt_int75 = 0;
		new pwflistdocumentallowedactions(context ).execute(  "",  0,  0,  0,  0, out  AV10actions, out  GXt_int75) ;
		GXt_int76 = 0;
		new pwfgetapplicationdatadefinitions(context ).execute(  "",  0, out  AV15appData, out  GXt_int76) ;
		// Receives the activity state that pwfdtwigetact wrote into AV14actState.
		new pwfdtactgetname(context ).execute(  AV14actState, out  AV65WFTaskName) ;
		GXt_int77 = 0;
		new pwfgetactivity(context ).execute(  "",  0,  0, out  AV12activity, out  GXt_int77) ;
		GXt_int78 = 0;
		new pwfgetactivityroles(context ).execute(  "",  0,  0, out  AV47roles, out  GXt_int78) ;
		GXt_int79 = 0;
		new pwfgetactivityattributes(context ).execute(  "",  0,  0, out  AV20attributes, out  GXt_int79) ;
		GXt_char80 = "";
		GXt_int81 = 0;
		new pwfgetpropertyvalue(context ).execute(  0,  0,  "", out  GXt_char80, out  GXt_int81) ;
		GXt_int82 = 0;
		// Writes the same AV11activities as pwfgetprocessdefinitionactivities. The successive,
		// predecessor and activity list calls overwrite it again.
		new pwfgetactivityattachedbusinessevents(context ).execute(  "",  0,  0, out  AV11activities, out  GXt_int82) ;
		GXt_int83 = 0;
		new pwfactivityassignrole(context ).execute(  0,  0,  0, out  GXt_int83) ;
		GXt_int84 = 0;
		new pwfactivityunassignrole(context ).execute(  0,  0,  0, out  GXt_int84) ;
		GXt_int85 = 0;
		new pwfgetactivityapplications(context ).execute(  "",  0,  0, out  AV63wfsdtactivityapplications, out  GXt_int85) ;
		GXt_int86 = 0;
		// Passes the literals "W" and "C". The by-name call on the next line then replaces
		// AV62WFSDTActivityApplication, and pwfdfsaveformaction receives that replacement.
		new pwfgetactivityapplication(context ).execute(  "",  0,  0,  "W",  "C", out  AV62WFSDTActivityApplication, out  GXt_int86) ;
		GXt_int87 = 0;
		new pwfgetactivityapplicationbyname(context ).execute(  "",  0,  0,  "", out  AV62WFSDTActivityApplication, out  GXt_int87) ;
		GXt_int88 = 0;
		// The literal "F" is passed to both the successive and predecessor activity calls.
		new pwfgetsuccessiveactivities(context ).execute(  "",  0,  0,  "F", out  AV11activities, out  GXt_int88) ;
		GXt_int89 = 0;
		new pwfgetpredecessoractivities(context ).execute(  "",  0,  0,  "F", out  AV11activities, out  GXt_int89) ;
		GXt_int90 = 0;
		new pwfgetapplication(context ).execute(  "",  "", out  AV8wfsdtapplication, out  GXt_int90) ;
		GXt_int91 = 0;
		new pwfgetactivityapplicationparametermappings(context ).execute(  "",  0,  0,  "", out  AV13actParameters, out  GXt_int91) ;
		GXt_int92 = 0;
		new pwfgetactivitydynamicapplicationfieldmappings(context ).execute(  "",  0,  0,  "",  0, out  AV70actFields, out  GXt_int92) ;
		GXt_int93 = 0;
		new pwfgetapplicationparameters(context ).execute(  "",  "", out  AV35parameters, out  GXt_int93) ;
		new pwfcommit(context ).execute(  0) ;
		GXt_char94 = "";
		// The first argument is by ref, so GXt_char94 holds whatever pwfdtserconnect leaves in it.
		new pwfdtserconnect(context ).execute( ref  GXt_char94,  "",  "", out  AV56WFError) ;
		GXt_int95 = 0;
		new pwfvalidatesh(context ).execute(  "", out  GXt_int95) ;
		GXt_char96 = "";
		GXt_int97 = 0;
		// Outputs a string and a short.
		new pwfcsh(context ).execute(  "", out  GXt_char96, out  GXt_int97) ;
		new pwfdtsersetac(context ).execute(  "",  0) ;
		new pwfdtsersetrblwrklst(context ).execute(  "",  0) ;
		GXt_int98 = 0;
		GXt_int99 = 0;
		new pwflistprocessdefinitions(context ).execute(  "",  AV32filter,  "", out  AV39processDefinitions, out  GXt_int98, out  GXt_int99) ;
		GXt_int100 = 0;
		GXt_int101 = 0;
		new pwflistprocessinstances(context ).execute(  "",  AV32filter,  "", out  AV41processInstances, out  GXt_int100, out  GXt_int101) ;
		GXt_int102 = 0;
		GXt_int103 = 0;
		// The activity, work-item, calendar, connected-user, application, user, role, event and
		// menu lists pass the literal "AUTHOR_ASC" as their third argument.
		new pwflistactivities(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV11activities, out  GXt_int102, out  GXt_int103) ;
		GXt_int104 = 0;
		GXt_int105 = 0;
		new pwflistworkitems(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV69workitems, out  GXt_int104, out  GXt_int105) ;
		GXt_int106 = 0;
		GXt_int107 = 0;
		new pwflistcalendars(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV23calendars, out  GXt_int106, out  GXt_int107) ;
		GXt_int108 = 0;
		GXt_int109 = 0;
		GXt_int110 = 0;
		// Returns three values: an int followed by two shorts.
		new pwfgetactivitybyname(context ).execute(  "",  "", out  GXt_int108, out  GXt_int109, out  GXt_int110) ;
		GXt_int111 = 0;
		GXt_int112 = 0;
		GXt_int113 = 0;
		new pwfgetactivitybyguid(context ).execute(  "", out  GXt_int111, out  GXt_int112, out  GXt_int113) ;
		GXt_int114 = 0;
		GXt_int115 = 0;
		new pwfdtsergetprcdefbyname(context ).execute(  "",  "", out  GXt_int114, out  GXt_int115) ;
		GXt_int116 = 0;
		GXt_int117 = 0;
		new pwfdtsergetprcdefbyguid(context ).execute(  "",  "", out  GXt_int116, out  GXt_int117) ;
		GXt_int118 = 0;
		GXt_int119 = 0;
		new pwfdtsergetprcinstbysub(context ).execute(  "",  "", out  GXt_int118, out  GXt_int119) ;
		// The short result goes straight into AV76WFCalId rather than a temporary.
		new pwfdtsergetcalbyname(context ).execute(  "",  "", out  AV76WFCalId) ;
		GXt_int120 = 0;
		GXt_int121 = 0;
		new pwflistconnectedusers(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV49users, out  GXt_int120, out  GXt_int121) ;
		GXt_int122 = 0;
		GXt_int123 = 0;
		new pwflistapplications(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV17applications, out  GXt_int122, out  GXt_int123) ;
		new pwfdtserthrowsignal(context ).execute(  "",  "", out  AV56WFError) ;
		GXt_int124 = 0;
		new pwfgetrole(context ).execute(  "",  0, out  AV46role, out  GXt_int124) ;
		new pwfdtrolhasparent(context ).execute(  0, out  AV75WFBool) ;
		// Writes the same AV75WFBool as the has-parent test, so only the has-children result
		// remains.
		new pwfdtrolhaschildren(context ).execute(  0, out  AV75WFBool) ;
		GXt_char125 = "";
		new pwfdtrolgetname(context ).execute(  0, out  GXt_char125) ;
		GXt_char126 = "";
		new pwfdtrolgetguid(context ).execute(  0, out  GXt_char126) ;
		GXt_int127 = 0;
		// Child roles go into AV47roles. Later role lists (user-restriction roles, roles,
		// application roles) replace them.
		new pwflistchildroles(context ).execute(  "",  0, out  AV47roles, out  GXt_int127) ;
		GXt_int128 = 0;
		new pwflistroleusers(context ).execute(  "",  0, out  AV49users, out  GXt_int128) ;
		GXt_int129 = 0;
		new pwfdtrolgetparent(context ).execute(  0, out  GXt_int129) ;
		GXt_int130 = 0;
		new pwfdtroladdchild(context ).execute(  0,  0, out  GXt_int130) ;
		GXt_int131 = 0;
		new pwfdtroladduser(context ).execute(  0,  "", out  GXt_int131) ;
		GXt_int132 = 0;
		new pwfdtrolremuser(context ).execute(  0,  "", out  GXt_int132) ;
		GXt_int133 = 0;
		new pwfdtrolremchild(context ).execute(  0,  0, out  GXt_int133) ;
		GXt_int134 = 0;
		new pwfgetuser(context ).execute(  "",  "", out  AV48user, out  GXt_int134) ;
		// The user setters receive only empty strings and zeros.
		new pwfdtusrsetname(context ).execute(  "",  "") ;
		new pwfdtusrsetemail(context ).execute(  "",  "") ;
		new pwfdtusrsetpassword(context ).execute(  "",  "") ;
		new pwfdtusrsetblocked(context ).execute(  "",  0) ;
		new pwfdtusrsetoutoffice(context ).execute(  "",  0) ;
		GXt_int135 = 0;
		new pwfdtusrgetwload(context ).execute(  "", out  GXt_int135) ;
		GXt_int136 = 0;
		// Fills AV69workitems and AV24count, with the short output in GXt_int136.
		new pwfgetworklist(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV69workitems, out  AV24count, out  GXt_int136) ;
		new pwfdtusrisconnected(context ).execute(  "", out  AV75WFBool) ;
		GXt_int137 = 0;
		new pwflistusercreatableprocessdefinitions(context ).execute(  "",  AV32filter,  "", out  AV39processDefinitions, out  GXt_int137) ;
		GXt_int138 = 0;
		// Repeats the previous call with identical arguments. The second result replaces the first
		// in AV39processDefinitions, and its short goes to GXt_int138.
		new pwflistusercreatableprocessdefinitions(context ).execute(  "",  AV32filter,  "", out  AV39processDefinitions, out  GXt_int138) ;
		GXt_int139 = 0;
		new pwflistusrrolrst(context ).execute(  "",  "",  0, out  AV45restrictions, out  GXt_int139) ;
		GXt_int140 = 0;
		new pwflistusrrstroles(context ).execute(  "",  "",  "",  "", out  AV47roles, out  GXt_int140) ;
		GXt_int141 = 0;
		new pwfdtusraddrol(context ).execute(  "",  0, out  GXt_int141) ;
		GXt_int142 = 0;
		new pwfdtusraddrst(context ).execute(  "",  "",  0, out  GXt_int142) ;
		GXt_int143 = 0;
		new pwfdtusrremrst(context ).execute(  "",  "",  0, out  GXt_int143) ;
		GXt_int144 = 0;
		new pwfdtusrremrol(context ).execute(  "",  0, out  GXt_int144) ;
		GXt_int145 = 0;
		new pwfdtusrreset(context ).execute(  "", out  GXt_int145) ;
		GXt_int146 = 0;
		new pwfdtusrresetbyemail(context ).execute(  "", out  GXt_int146) ;
		GXt_int147 = 0;
		new pwfdtusrrebuild(context ).execute(  "", out  GXt_int147) ;
		GXt_int148 = 0;
		new pwfdtusrchgpwd(context ).execute(  "",  "",  "", out  GXt_int148) ;
		GXt_int149 = 0;
		new pwfdtusrunblock(context ).execute(  "", out  GXt_int149) ;
		GXt_int150 = 0;
		new pwfdtusrblock(context ).execute(  "", out  GXt_int150) ;
		GXt_char151 = "";
		new pwfdtusrgetpassword(context ).execute(  "", out  GXt_char151) ;
		GXt_int152 = 0;
		// AV9WFSDTOOAData is the empty object built in initialize.
		new pwfoorprc(context ).execute(  "",  AV9WFSDTOOAData, out  GXt_int152) ;
		new pwfuoorprc(context ).execute(  "") ;
		GXt_int153 = 0;
		GXt_int154 = 0;
		new pwflistusers(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV49users, out  GXt_int153, out  GXt_int154) ;
		GXt_int155 = 0;
		GXt_int156 = 0;
		new pwflistroles(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV47roles, out  GXt_int155, out  GXt_int156) ;
		GXt_int157 = 0;
		GXt_int158 = 0;
		new pwflistapplicationroles(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV47roles, out  GXt_int157, out  GXt_int158) ;
		GXt_int159 = 0;
		GXt_int160 = 0;
		new pwflistorganizationalunitdefinitions(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV44restrictionDefinitions, out  GXt_int159, out  GXt_int160) ;
		GXt_int161 = 0;
		GXt_int162 = 0;
		new pwflistorganizationalunits(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV45restrictions, out  GXt_int161, out  GXt_int162) ;
		GXt_int163 = 0;
		GXt_int164 = 0;
		new pwfdtomaddrole(context ).execute(  "",  "", out  GXt_int163, out  GXt_int164) ;
		GXt_char165 = "";
		GXt_int166 = 0;
		// Passes the literal 1 in the fifth position; outputs a string and a short.
		new pwfdtomadduser(context ).execute(  "",  "",  "",  "",  1,  "", out  GXt_char165, out  GXt_int166) ;
		GXt_char167 = "";
		GXt_int168 = 0;
		new pwfdtomaddrstdef(context ).execute(  "",  "",  "",  0, out  GXt_char167, out  GXt_int168) ;
		GXt_char169 = "";
		GXt_int170 = 0;
		new pwfdtomaddrst(context ).execute(  "",  "",  "",  "", out  GXt_char169, out  GXt_int170) ;
		GXt_char171 = "";
		GXt_int172 = 0;
		new pwfdtomgetusrbyid(context ).execute(  "",  "", out  GXt_char171, out  GXt_int172) ;
		GXt_int173 = 0;
		GXt_int174 = 0;
		// Outputs an int and a short, as do the role lookups by name and guid below.
		new pwfdtomgetrolbyid(context ).execute(  "",  0, out  GXt_int173, out  GXt_int174) ;
		GXt_char175 = "";
		GXt_int176 = 0;
		new pwfdtomgetusrbyname(context ).execute(  "",  "", out  GXt_char175, out  GXt_int176) ;
		GXt_char177 = "";
		GXt_int178 = 0;
		new pwfdtomgetrstdefbyname(context ).execute(  "",  "", out  GXt_char177, out  GXt_int178) ;
		GXt_char179 = "";
		GXt_int180 = 0;
		new pwfdtomgetrstbyname(context ).execute(  "",  "",  "", out  GXt_char179, out  GXt_int180) ;
		GXt_int181 = 0;
		GXt_int182 = 0;
		new pwfdtomgetrolbyname(context ).execute(  "",  "", out  GXt_int181, out  GXt_int182) ;
		GXt_int183 = 0;
		GXt_int184 = 0;
		new pwfdtomgetrolbyguid(context ).execute(  "",  "", out  GXt_int183, out  GXt_int184) ;
		GXt_int185 = 0;
		new pwfdtomremuser(context ).execute(  "",  "", out  GXt_int185) ;
		GXt_int186 = 0;
		new pwfdelrst(context ).execute(  "",  "", out  GXt_int186) ;
		GXt_int187 = 0;
		new pwfdelrstval(context ).execute(  "",  "",  "", out  GXt_int187) ;
		GXt_int188 = 0;
		new pwfdelrole(context ).execute(  "",  0, out  GXt_int188) ;
		GXt_int189 = 0;
		new pwfgetorganizationalunitdefinition(context ).execute(  "",  "", out  AV43restrictionDefinition, out  GXt_int189) ;
		GXt_int190 = 0;
		new pwfaddrstval(context ).execute(  "",  "",  "", out  GXt_int190) ;
		GXt_int191 = 0;
		// pwfdelrstval runs a second time, after pwfaddrstval, with the same empty arguments.
		new pwfdelrstval(context ).execute(  "",  "",  "", out  GXt_int191) ;
		GXt_int192 = 0;
		new pwflistorganizationaldefinitionorganizationalunits(context ).execute(  "",  "", out  AV45restrictions, out  GXt_int192) ;
		new pwfdtrstdefsetdsc(context ).execute(  "",  "") ;
		GXt_int193 = 0;
		new pwfdtrstdefsettype(context ).execute(  "",  1, out  GXt_int193) ;
		GXt_int194 = 0;
		// AV42restriction receives the restriction found here and is passed on the next line to
		// pwflistorganizationalunitusers.
		new pwfgetrestriction(context ).execute(  "",  "",  "", out  AV42restriction, out  GXt_int194) ;
		GXt_int195 = 0;
		new pwflistorganizationalunitusers(context ).execute(  "",  AV42restriction, out  AV49users, out  GXt_int195) ;
		new pwfdtrstsetdsc(context ).execute(  "",  "",  "") ;
		GXt_int196 = 0;
		new pwfgeteventbyid(context ).execute(  "",  0, out  AV29event, out  GXt_int196) ;
		GXt_int197 = 0;
		new pwflisteventtypes(context ).execute(  "", out  AV31eventTypes, out  GXt_int197) ;
		GXt_int198 = 0;
		GXt_int199 = 0;
		// Fills AV30events, with a long then a short in the two temporaries.
		new pwflistevents(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV30events, out  GXt_int198, out  GXt_int199) ;
		GXt_char200 = "";
		// Looks up a message for code 0 and an empty string into GXt_char200.
		new pwfgeterrmsg(context ).execute(  0,  "", out  GXt_char200) ;
		GXt_int201 = 0;
		new pwfdtergetenbevn(context ).execute(  "", out  GXt_int201) ;
		new pwfdtersetenbevn(context ).execute(  "",  0) ;
		new pwfdtdrsetenbdocs(context ).execute(  "",  0) ;
		GXt_int202 = 0;
		// Document types are listed here and again after the process-definition attribute call.
		// The second listing replaces AV28documentTypes.
		new pwflistdocumenttypes(context ).execute(  "",  AV32filter, out  AV28documentTypes, out  GXt_int202) ;
		GXt_int203 = 0;
		GXt_int204 = 0;
		new pwflistdocuments(context ).execute(  "",  AV32filter,  "", out  AV26documents, out  GXt_int203, out  GXt_int204) ;
		GXt_int205 = 0;
		GXt_int206 = 0;
		// Outputs a long and a short; the by-name variant below has the same shape.
		new pwfdtdrgetdocdefbyid(context ).execute(  "",  0, out  GXt_int205, out  GXt_int206) ;
		GXt_int207 = 0;
		GXt_int208 = 0;
		new pwfdtdrgetdocdefbyname(context ).execute(  "",  "", out  GXt_int207, out  GXt_int208) ;
		GXt_char209 = "";
		GXt_int210 = 0;
		new pwfdtdrgetdocinstbyid(context ).execute(  "",  0,  0, out  GXt_char209, out  GXt_int210) ;
		GXt_int211 = 0;
		new pwfgetdocumenttype(context ).execute(  "",  0, out  AV27documentType, out  GXt_int211) ;
		GXt_char212 = "";
		GXt_int213 = 0;
		// Creating an instance returns a string plus a short. The from-file variant takes one more
		// string argument.
		new pwfdtdoccreateinstance(context ).execute(  0,  0,  "", out  GXt_char212, out  GXt_int213) ;
		GXt_char214 = "";
		GXt_int215 = 0;
		new pwfdtdoccreateinstancefromfile(context ).execute(  0,  0,  "",  "", out  GXt_char214, out  GXt_int215) ;
		GXt_int216 = 0;
		new pwfgetprocessdefinitionattributes(context ).execute(  "",  0, out  AV20attributes, out  GXt_int216) ;
		GXt_int217 = 0;
		new pwflistdocumenttypes(context ).execute(  "",  AV32filter, out  AV28documentTypes, out  GXt_int217) ;
		GXt_int218 = 0;
		new pwfgetdocument(context ).execute(  "",  0,  0, out  AV25document, out  GXt_int218) ;
		GXt_char219 = "";
		GXt_int220 = 0;
		// Check-out, check-in, signed check-in, read, undo check-out and share follow in this
		// order on empty names and id 0.
		new pwfdtdicheckout(context ).execute(  "",  "",  0,  "", out  GXt_char219, out  GXt_int220) ;
		GXt_int221 = 0;
		// AV21CAConblob is an empty string from initialize. Both check-in calls receive it as
		// content.
		new pwfdtdicheckin(context ).execute(  "",  "",  0,  AV21CAConblob, out  GXt_int221) ;
		GXt_int222 = 0;
		new pwfdtdicheckinwsign(context ).execute(  "",  "",  0,  AV21CAConblob,  "",  "", out  GXt_int222) ;
		GXt_char223 = "";
		GXt_int224 = 0;
		new pwfdtdiread(context ).execute(  "",  "",  0,  "", out  GXt_char223, out  GXt_int224) ;
		GXt_int225 = 0;
		new pwfdtdiundocheckout(context ).execute(  "",  "", out  GXt_int225) ;
		GXt_int226 = 0;
		new pwfdtdishare(context ).execute(  "",  0, out  GXt_int226) ;
		GXt_int227 = 0;
		new pwfinternaldeletedocument(context ).execute(  "",  0,  0,  0, out  GXt_int227) ;
		GXt_int228 = 0;
		// Document versions replace the earlier document lists in AV26documents.
		new pwflistdocumentversions(context ).execute(  "",  0, out  AV26documents, out  GXt_int228) ;
		GXt_int229 = 0;
		new pwfrenamedocument(context ).execute(  "",  0,  0,  "", out  GXt_int229) ;
		GXt_int230 = 0;
		new pwfgetdocumentinstanceextendedattributes(context ).execute(  "",  0,  0, out  AV20attributes, out  GXt_int230) ;
		GXt_int231 = 0;
		// Both document-instance attribute calls receive the attribute returned by
		// pwfprocessinstancegetattributebyname.
		new pwfdocumentinstanceaddattribute(context ).execute(  "",  0,  0,  AV19attribute, out  GXt_int231) ;
		GXt_int232 = 0;
		new pwfdocumentinstanceremoveattribute(context ).execute(  "",  0,  0,  AV19attribute, out  GXt_int232) ;
		new pwfloadcalendar(context ).execute(  0, out  AV22calendar) ;
		// Gx_date is both the input date and the out target. The DateTime is copied at call time,
		// so today's date goes in and the computed workday comes back in the same field.
		new pwfdtcalworkday(context ).execute(  0,  Gx_date,  0, out  Gx_date) ;
		GXt_int233 = 0;
		// Passes the same Gx_date as both range ends, so the count covers a range that starts and
		// ends on one date.
		new pwfdtcalworkdaysbetweendates(context ).execute(  0,  Gx_date,  Gx_date, out  GXt_int233) ;
		GXt_int234 = 0;
		new pwfdtcalworkdayduration(context ).execute(  0,  Gx_date, out  GXt_int234) ;
		// AV33now goes in as DateTime.MinValue, and the computed work time comes back in the same
		// field.
		new pwfdtcalworktime(context ).execute(  0,  AV33now,  0, out  AV33now) ;
		new pwfdtcalnextworkday(context ).execute(  0,  Gx_date, out  Gx_date) ;
		// Both month calls get zeros and write Gx_date, so the last-workday result replaces the
		// first-workday result.
		new pwfdtcalfirstworkdayinmonth(context ).execute(  0,  0,  0, out  Gx_date) ;
		new pwfdtcallastworkdayinmonth(context ).execute(  0,  0,  0, out  Gx_date) ;
		// The workday, weekend and holiday tests all check the date left by
		// pwfdtcallastworkdayinmonth, and each overwrites AV75WFBool.
		new pwfdtcalisworkday(context ).execute(  0,  Gx_date, out  AV75WFBool) ;
		new pwfdtcalisweekend(context ).execute(  0,  Gx_date, out  AV75WFBool) ;
		new pwfdtcalisholiday(context ).execute(  0,  Gx_date, out  AV75WFBool) ;
		GXt_char235 = "";
		new pwfgetserverpreference(context ).execute(  "",  0, out  GXt_char235) ;
		// AV37preferences is filled by the server list, replaced by the user list, then replaced
		// again by the group list.
		new pwfgetserverpreferences(context ).execute( out  AV37preferences) ;
		GXt_char236 = "";
		new pwfgetuserpreference(context ).execute(  "",  0, out  GXt_char236) ;
		new pwfgetuserpreferences(context ).execute(  "",  "", out  AV37preferences) ;
		new pwfsaveserpref(context ).execute(  "",  0,  "") ;
		new pwfsaveusrpref(context ).execute(  "",  0,  "") ;
		// Setting values go into their own collection, AV104preferenceValues.
		new pwfgetsettingvalues(context ).execute(  0, out  AV104preferenceValues) ;
		new pwfgetserverpreferencesbygroup(context ).execute(  "",  0, out  AV37preferences, out  AV56WFError) ;
		GXt_int237 = 0;
		new pwfcheckrights(context ).execute(  0, out  GXt_int237) ;
		// Each listener procedure is called once with 0, in this order: abort, delegate, notify,
		// reassign.
		new pwflistenerabort(context ).execute(  0) ;
		new pwflistenerdelegate(context ).execute(  0) ;
		new pwflistenernotify(context ).execute(  0) ;
		new pwflistenerreassign(context ).execute(  0) ;
		// The license string read here is saved back unchanged, then replaced by the
		// connection-info call.
		new pwfreadlic(context ).execute( out  AV77Lic) ;
		new pwfsavelic(context ).execute(  AV77Lic) ;
		new pwfgetlicconinfo(context ).execute( out  AV77Lic) ;
		GXt_int238 = 0;
		// Starts the dynamic-form group. The form is still the empty object from initialize, and
		// the activity application is the one found by name.
		new pwfdfsaveformaction(context ).execute(  0,  0,  AV92FormDynamicSDT,  0,  AV62WFSDTActivityApplication, out  GXt_int238) ;
		new pwfdfchangeelementposition(context ).execute(  0,  0,  0,  0,  0,  "") ;
		GXt_int239 = 0;
		new pwfdfcheckerrors(context ).execute(  AV92FormDynamicSDT, out  GXt_int239) ;
		GXt_int240 = 0;
		GXt_int241 = 0;
		// A new random Guid is generated for each run and passed as the second argument.
		new pwfdfcreateorgetforminstance(context ).execute(  0,  System.Guid.NewGuid(),  0, out  GXt_int240, out  GXt_int241) ;
		// AV90DynFormDFElem is empty when edited here. The domain, element and element-form calls
		// then replace it in turn.
		new pwfdfeditelemfromdynform(context ).execute(  AV90DynFormDFElem) ;
		new pwfdfeditsubvalues(context ).execute(  0,  AV100FormDynamicSubValuesCol) ;
		GXt_int242 = 0;
		new pwfdfevaluateelementrules(context ).execute(  AV91FormDynamicElement,  AV92FormDynamicSDT, out  GXt_int242) ;
		new pwfdfgetdomain(context ).execute(  0, out  AV90DynFormDFElem) ;
		GXt_char243 = "boolean";
		new pwfdfgetdomtype(context ).execute(  0, out  GXt_char243) ;
		new pwfdfgetelem(context ).execute(  0,  0, out  AV90DynFormDFElem) ;
		new pwfdfgetelemform(context ).execute(  0,  0,  0,  0,  0,  0, out  AV90DynFormDFElem) ;
		new pwfdfgetelemrules(context ).execute(  0,  0,  0,  0, out  AV101DFElemRuleCol) ;
		new pwfdfgetelemrulescnds(context ).execute(  0,  0,  0,  0,  0, out  AV103DFCndElemRuleCol) ;
		// Replaces AV92FormDynamicSDT with the loaded form, which the later form calls use.
		new pwfdfgetform(context ).execute(  0,  0, out  AV92FormDynamicSDT) ;
		GXt_int244 = 0;
		GXt_int245 = 0;
		new pwfdfgetformelems(context ).execute(  0,  0,  AV32filter, out  AV102DynFormDFElemCol, out  GXt_int244, out  GXt_int245) ;
		GXt_int246 = 0;
		GXt_int247 = 0;
		new pwfdfgetforminstance(context ).execute(  "C",  "S",  0,  0,  0, out  GXt_int246, out  AV62WFSDTActivityApplication, out  GXt_int247) ;
		// By ref: pwfdfgetinstanceelementform reads the form loaded above and may write a
		// different one back.
		new pwfdfgetinstanceelementform(context ).execute(  0, ref  AV92FormDynamicSDT) ;
		GXt_int248 = 0;
		new pwfdfgetinstform(context ).execute(  0, out  GXt_int248) ;
		GXt_int249 = 0;
		new pwfdfgetlastcnd(context ).execute(  0,  0,  0,  0,  0, out  GXt_int249) ;
		GXt_int250 = 0;
		GXt_int251 = 0;
		GXt_int252 = 2;
		GXt_char253 = "";
		GXt_int254 = 1;
		// Fills five outputs: two ints, a short, a string and another short.
		new pwfdfgetruleelemcnd(context ).execute(  0,  0,  0,  0,  0,  0,  0, out  GXt_int250, out  GXt_int251, out  GXt_int252, out  GXt_char253, out  GXt_int254) ;
		GXt_char255 = "assign";
		GXt_char256 = "";
		new pwfdfgetruleelemform(context ).execute(  0,  0,  0,  0,  0, out  GXt_char255, out  GXt_char256) ;
		// Replaces the sub-value collection that pwfdfeditsubvalues received empty earlier.
		new pwfdfgetsubvalues(context ).execute(  0, out  AV100FormDynamicSubValuesCol) ;
		GXt_char257 = "";
		// AV94blob receives a blob reference that pwfdfimportarformularioarchivo later reads.
		new pwfdfgetuploadinfo(context ).execute(  "", out  GXt_char257, out  AV94blob) ;
		GXt_char258 = "C";
		GXt_char259 = "S";
		GXt_int260 = 0;
		// Outputs two strings and a short.
		new pwfdfinitializeform(context ).execute(  "",  0,  0,  0, out  GXt_char258, out  GXt_char259, out  GXt_int260) ;
		GXt_int261 = 0;
		new pwfdfprocessexpression(context ).execute(  AV95DynFormExpression, out  GXt_int261) ;
		GXt_int262 = 0;
		new pwfdfremoveformelem(context ).execute(  0,  0,  0,  0, out  GXt_int262) ;
		new pwfdfrmvformelem(context ).execute(  0,  0,  0,  0) ;
		new pwfdfrmvruleelemform(context ).execute(  0,  0,  0,  0,  0) ;
		new pwfdfrmvruleelemformcnd(context ).execute(  0,  0,  0,  0,  0,  0) ;
		new pwfdfsavedynformchanges(context ).execute(  0,  0,  0,  0,  AV90DynFormDFElem,  0) ;
		// The only literals besides zeros are 2, an empty string and 1, in the last three
		// positions.
		new pwfdfsaveelemformcnd(context ).execute(  0,  0,  0,  0,  0,  0,  0,  0,  2,  "",  1) ;
		new pwfdfsaveformelementinstance(context ).execute(  0,  AV92FormDynamicSDT) ;
		new pwfdfsaveforminstance(context ).execute(  0,  AV92FormDynamicSDT) ;
		// Passes "assign" as the fifth argument.
		new pwfdfsaveformrules(context ).execute(  0,  0,  0,  0,  "assign",  "",  0) ;
		new pwfdfupdateruleelemformcndprev(context ).execute(  0,  0,  0,  0) ;
		// The literal "boolean" is the input; the result is a string collection in AV96DynUITypes.
		new pwfdfgetelemdsp(context ).execute(  "boolean", out  AV96DynUITypes) ;
		GXt_int263 = 0;
		GXt_int264 = 0;
		new pwfdfgetparentofsubelement(context ).execute(  0,  0,  0,  0, out  GXt_int263, out  GXt_int264) ;
		GXt_boolean265 = false;
		// GXt_boolean265 receives this result. It is reset and reused by the update-permission
		// call near the end.
		new pwfdfissubelementofelement(context ).execute(  0,  0,  0,  0,  0,  0, out  GXt_boolean265) ;
		GXt_char266 = "autocomplete";
		GXt_char267 = "boolean";
		GXt_boolean268 = false;
		GXt_boolean269 = false;
		GXt_boolean270 = false;
		GXt_char271 = "";
		GXt_char272 = "";
		GXt_int273 = 0;
		GXt_int274 = 0;
		GXt_int275 = 0;
		GXt_char276 = "";
		GXt_char277 = "";
		GXt_char278 = "autocomplete";
		GXt_boolean279 = false;
		GXt_char280 = "left";
		GXt_boolean281 = false;
		GXt_int282 = 0;
		GXt_int283 = 0;
		GXt_int284 = 0;
		GXt_int285 = 0;
		GXt_char286 = "";
		GXt_char287 = "";
		GXt_boolean288 = false;
		// Each of the twenty-three out values is reset just above before this call. Several of
		// these booleans and ints are reused later as targets of the permission calls and
		// pwfdfgetnextid.
		new pwfdfgetcomponentofdomain2(context ).execute(  0, out  GXt_char266, out  GXt_char267, out  GXt_boolean268, out  GXt_boolean269, out  GXt_boolean270, out  GXt_char271, out  GXt_char272, out  GXt_int273, out  GXt_int274, out  GXt_int275, out  GXt_char276, out  GXt_char277, out  GXt_char278, out  GXt_boolean279, out  GXt_char280, out  GXt_boolean281, out  GXt_int282, out  GXt_int283, out  GXt_int284, out  GXt_int285, out  GXt_char286, out  GXt_char287, out  GXt_boolean288) ;
		GXt_char289 = "boolean";
		new pwfdfgetdomaintype(context ).execute(  0, out  GXt_char289) ;
		GXt_char290 = "";
		new pwfdfcopyform(context ).execute(  0,  0, out  GXt_char290) ;
		GXt_char291 = "";
		new pwfdfexportarformulario(context ).execute(  0,  0, out  GXt_char291) ;
		// Builds a link to apwfdfexportarformularioarchivo.aspx with a FileName parameter set to
		// the URL-encoded, right-trimmed empty string, and calls it as a web object.
		CallWebObject(formatLink("apwfdfexportarformularioarchivo.aspx", new object[] {GXUtil.UrlEncode(StringUtil.RTrim(""))}, new string[] {"FileName"}) );
		// Sets the context's wjLocDisableFrm to 2 right after the web-object call.
		context.wjLocDisableFrm = 2;
		GXt_int262 = 0;
		// Reuses GXt_int262 after resetting it.
		new pwfdfimportarformulario(context ).execute(  0,  0,  "", out  GXt_int262) ;
		GXt_char291 = "";
		// Receives the blob reference that pwfdfgetuploadinfo left in AV94blob.
		new pwfdfimportarformularioarchivo(context ).execute(  AV94blob, out  GXt_char291) ;
		new pwfdfloadelement(context ).execute(  0,  0,  0,  0,  0,  0, out  AV90DynFormDFElem) ;
		GXt_boolean288 = false;
		// The four add/delete permission calls each reset a reused boolean and write
		// AV97DynFormGAMError. Each call replaces the previous error collection.
		new pwfdfadddfformactpermissioningam(context ).execute(  0,  0,  "", out  GXt_boolean288, out  AV97DynFormGAMError) ;
		GXt_boolean281 = false;
		new pwfdfadddfformpermissioningam(context ).execute(  "",  "", out  GXt_boolean281, out  AV97DynFormGAMError) ;
		GXt_boolean279 = false;
		new pwfdfdeletedfformactpermissioningam(context ).execute(  0,  0,  "", out  GXt_boolean279, out  AV97DynFormGAMError) ;
		GXt_boolean270 = false;
		new pwfdfdeletedfformpermissioningam(context ).execute(  "",  "", out  GXt_boolean270, out  AV97DynFormGAMError) ;
		new pwfdfgetelemrestrictionsvalue(context ).execute(  0,  0, out  AV98DynFormRestrictionsValue) ;
		// Replaces the element restrictions value from the previous line. pwfdfmatchrestriction
		// then checks this form-level value.
		new pwfdfgetformrestrictionsvalue(context ).execute(  0,  0, out  AV98DynFormRestrictionsValue) ;
		GXt_boolean269 = false;
		// Passes two false flags, two empty strings and the empty filters object from initialize.
		new pwfdfisauthorized(context ).execute(  false,  false,  "",  "",  AV99DynFormRestrictionFilters, out  GXt_boolean269) ;
		GXt_boolean268 = false;
		new pwfdfmatchrestriction(context ).execute(  AV98DynFormRestrictionsValue, out  GXt_boolean268) ;
		GXt_boolean265 = false;
		new pwfdfupdatedfformactpermissioningam(context ).execute(  0,  0,  "",  "", out  GXt_boolean265, out  AV97DynFormGAMError) ;
		GXt_boolean292 = false;
		// GXt_boolean292 is the only boolean here not shared with pwfdfgetcomponentofdomain2. The
		// error collection left after this call is the last one written.
		new pwfdfupdatedfformpermissioningam(context ).execute(  "",  "",  "",  "", out  GXt_boolean292, out  AV97DynFormGAMError) ;
		GXt_int261 = 0;
		// Receives the activity application returned by pwfdfgetforminstance.
		new pwfdfsaverelevantdata(context ).execute(  0,  0,  AV62WFSDTActivityApplication, out  GXt_int261) ;
		new pwfdfdeleteform(context ).execute(  0) ;
		GXt_int285 = 0;
		// Reuses GXt_int285 from the component call.
		new pwfdfgetnextid(context ).execute(  "",  0, out  GXt_int285) ;
		GXt_char290 = "";
		new pwfdfgetparameter(context ).execute(  "", out  GXt_char290) ;
		new pwfdfsetparameter(context ).execute(  "",  "",  false) ;
		GXt_int246 = 0;
		GXt_int260 = 0;
		// Menu, component and action lists reuse earlier temporaries, a long then a short for
		// each. Components and actions are each listed twice into one collection, so the second
		// list replaces the first.
		new pwflistmenus(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV105menus, out  GXt_int246, out  GXt_int260) ;
		GXt_int244 = 0;
		GXt_int254 = 0;
		new pwflistmenucomponents(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV106components, out  GXt_int244, out  GXt_int254) ;
		GXt_int240 = 0;
		GXt_int252 = 0;
		new pwflistcomponents(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV106components, out  GXt_int240, out  GXt_int252) ;
		GXt_int234 = 0;
		GXt_int247 = 0;
		new pwflistactions(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV107menuActions, out  GXt_int234, out  GXt_int247) ;
		GXt_int207 = 0;
		GXt_int245 = 0;
		new pwflistcomponentactions(context ).execute(  "",  AV32filter,  "AUTHOR_ASC", out  AV107menuActions, out  GXt_int207, out  GXt_int245) ;
		GXt_int242 = 0;
		new pwfgetaction(context ).execute(  "",  "", out  AV108action, out  GXt_int242) ;
		GXt_int241 = 0;
		new pwfgetcomponent(context ).execute(  "",  "", out  AV109component, out  GXt_int241) ;
		// Reads the cache-enabled flag and the timeout before loading the six organizational-model
		// caches.
		new pwfisorganizationalmodelcacheenabled(context ).execute( out  AV78boolean) ;
		new pwforganizationalmodelcachetimeout(context ).execute( out  AV86timeout) ;
		// Copies the field into the temporary, lets the loader assign the temporary through out,
		// then copies it back, so the field ends up holding the loader's object.
		GXt_SdtWFCacheActivityRoles293 = AV79cacheActivityRoles;
		new pwfloadactivityrolescache(context ).execute(  0,  0,  false, out  GXt_SdtWFCacheActivityRoles293) ;
		AV79cacheActivityRoles = GXt_SdtWFCacheActivityRoles293;
		GXt_SdtWFCacheUserOrganizationalUnits294 = AV81cacheUserOrganizationalUnits;
		// AV87users1 is the empty string list from initialize. It serves all three user-keyed
		// caches, while the role-users cache takes AV85roles1 instead.
		new pwfloaduserorganizationalunitscache(context ).execute(  AV87users1,  false, out  GXt_SdtWFCacheUserOrganizationalUnits294) ;
		AV81cacheUserOrganizationalUnits = GXt_SdtWFCacheUserOrganizationalUnits294;
		GXt_SdtWFCacheUserRoleOrganizationalUnits295 = AV82cacheUserRoleOrganizationalUnits;
		new pwfloaduserroleorganizationalunitscache(context ).execute(  AV87users1,  false, out  GXt_SdtWFCacheUserRoleOrganizationalUnits295) ;
		AV82cacheUserRoleOrganizationalUnits = GXt_SdtWFCacheUserRoleOrganizationalUnits295;
		GXt_SdtWFCacheUserRoles296 = AV83cacheUserRoles;
		// Keyed by AV66WFUsrCod, an empty string from initialize.
		new pwfloaduserrolescache(context ).execute(  AV66WFUsrCod,  false, out  GXt_SdtWFCacheUserRoles296) ;
		AV83cacheUserRoles = GXt_SdtWFCacheUserRoles296;
		GXt_SdtWFCacheRoleUsers297 = AV80cacheRoleUsers;
		new pwfloadroleuserscache(context ).execute(  AV85roles1,  false, out  GXt_SdtWFCacheRoleUsers297) ;
		AV80cacheRoleUsers = GXt_SdtWFCacheRoleUsers297;
		GXt_SdtWFCacheUserSubstitutes298 = AV84cacheUserSubstitutes;
		new pwfloadusersubstitutescache(context ).execute(  AV87users1,  false, out  GXt_SdtWFCacheUserSubstitutes298) ;
		AV84cacheUserSubstitutes = GXt_SdtWFCacheUserSubstitutes298;
		GXt_int262 = 0;
		// Nominates with AV67WFUsrSH, empty from initialize, and an empty string. The result goes
		// into GXt_int262 again.
		new pwfnominateuser(context ).execute(  AV67WFUsrSH,  "", out  GXt_int262) ;
		// cleanup is called from inside ExecutePrivate, so execute needs no separate cleanup step.
		cleanup();
	}

	/// <summary>
	/// Closes cursors and, only for a main run, the context's connections, then leaves through
	/// ExitApp. A nested run leaves connections to its caller.
	/// </summary>
	public override void cleanup( )
	{
		CloseCursors();
		if ( IsMain )
		{
			// Skipped for a context passed in by a caller, because that context's connections
			// belong to the caller.
			context.CloseConnections();
		}
		// Runs last, after cursors and any owned connections are closed.
		ExitApp();
	}

	/// <summary>
	/// Allocates every SDT and collection the calls use and blanks all strings and dates. execute
	/// runs it before ExecutePrivate, so no input field is null when a call receives it.
	/// </summary>
	public override void initialize( )
	{
		AV16appDataItem = new SdtWFSDTAppData_WFSDTAppDataItem(context) ;
		AV53WFAttId = "";
		AV51WFAttCVal = "";
		// Dates and datetimes start at DateTime.MinValue, which is what the setters receive until
		// a call replaces them.
		AV52WFAttDVal = DateTime.MinValue;
		AV55WFAttTVal = (DateTime)(DateTime.MinValue);
		AV18appState = "";
		AV50value = "";
		AV14actState = "";
		AV33now = (DateTime)(DateTime.MinValue);
		// Collections are created with the context, the item name and a namespace. Most use
		// "GXflow_Stable"; the collaborator and form sub-value collections use an empty namespace,
		// and two form collections use "DynForm".
		AV49users = new GXBaseCollection<SdtWFSDTUsers_WFSDTUser>( context, "WFSDTUser", "GXflow_Stable");
		AV71WFStrState = "";
		GXt_char10 = "";
		AV68workitem = new SdtWFSDTWorkitems_WFSDTWorkitem(context);
		AV72collaborators = new GXBaseCollection<SdtWFSDTCollaborator>( context, "WFSDTCollaborator", "");
		AV32filter = new SdtWFSDTFilter(context);
		AV26documents = new GXBaseCollection<SdtWFSDTDocuments_WFSDTDocument>( context, "WFSDTDocument", "GXflow_Stable");
		AV20attributes = new GXBaseCollection<SdtWFSDTAttributes_WFSDTAttribute>( context, "WFSDTAttribute", "GXflow_Stable");
		AV19attribute = new SdtWFSDTAttributes_WFSDTAttribute(context);
		AV69workitems = new GXBaseCollection<SdtWFSDTWorkitems_WFSDTWorkitem>( context, "WFSDTWorkitem", "GXflow_Stable");
		AV58WFInsPrcSubject = "";
		AV15appData = new GXBaseCollection<SdtWFSDTAppData_WFSDTAppDataItem>( context, "WFSDTAppDataItem", "GXflow_Stable");
		AV74WorkflowWorkitemState = "";
		AV40processInstance = new SdtWFSDTProcessInstances_WFSDTProcessInstance(context);
		GXt_char46 = "";
		AV41processInstances = new GXBaseCollection<SdtWFSDTProcessInstances_WFSDTProcessInstance>( context, "WFSDTProcessInstance", "GXflow_Stable");
		AV45restrictions = new GXBaseCollection<SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit>( context, "WFSDTOrganizationalUnit", "GXflow_Stable");
		GXt_char56 = "";
		AV61WFPrcName = "";
		AV38process = new SdtWFSDTProcessDefinitions_WFSDTProcessDefinition(context);
		AV11activities = new GXBaseCollection<SdtWFSDTTasks_WFSDTTask>( context, "WFSDTTask", "GXflow_Stable");
		GXt_char71 = "";
		GXt_char73 = "";
		AV10actions = new GxSimpleCollection<short>();
		AV65WFTaskName = "";
		AV12activity = new SdtWFSDTTasks_WFSDTTask(context);
		AV47roles = new GXBaseCollection<SdtWFSDTRoles_WFSDTRole>( context, "WFSDTRole", "GXflow_Stable");
		GXt_char80 = "";
		AV63wfsdtactivityapplications = new GXBaseCollection<SdtWFSDTActivityApplication>( context, "WFSDTActivityApplication", "GXflow_Stable");
		AV62WFSDTActivityApplication = new SdtWFSDTActivityApplication(context);
		AV8wfsdtapplication = new SdtWFSDTApplication(context);
		AV13actParameters = new GXBaseCollection<SdtWFSDTActivityApplication_Parameter>( context, "WFSDTActivityApplication.Parameter", "GXflow_Stable");
		AV70actFields = new GXBaseCollection<SdtWFSDTActivityApplication_Field>( context, "WFSDTActivityApplication.Field", "GXflow_Stable");
		AV35parameters = new GXBaseCollection<SdtWFSDTApplication_Parameter>( context, "WFSDTApplication.Parameter", "GXflow_Stable");
		GXt_char94 = "";
		GXt_char96 = "";
		AV39processDefinitions = new GXBaseCollection<SdtWFSDTProcessDefinitions_WFSDTProcessDefinition>( context, "WFSDTProcessDefinition", "GXflow_Stable");
		AV23calendars = new GXBaseCollection<SdtWFSDTCalendar>( context, "WFSDTCalendar", "GXflow_Stable");
		AV17applications = new GXBaseCollection<SdtWFSDTApplication>( context, "WFSDTApplication", "GXflow_Stable");
		AV46role = new SdtWFSDTRoles_WFSDTRole(context);
		GXt_char125 = "";
		GXt_char126 = "";
		AV48user = new SdtWFSDTUsers_WFSDTUser(context);
		GXt_char151 = "";
		AV9WFSDTOOAData = new SdtWFSDTOOAData(context);
		AV44restrictionDefinitions = new GXBaseCollection<SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition>( context, "WFSDTOrganizationalUnitDefinition", "GXflow_Stable");
		GXt_char165 = "";
		GXt_char167 = "";
		GXt_char169 = "";
		GXt_char171 = "";
		GXt_char175 = "";
		GXt_char177 = "";
		GXt_char179 = "";
		AV43restrictionDefinition = new SdtWFSDTOrganizationalUnitDefinitions_WFSDTOrganizationalUnitDefinition(context);
		AV42restriction = new SdtWFSDTOrganizationalUnits_WFSDTOrganizationalUnit(context);
		AV29event = new SdtWFSDTEvents_WFSDTEvent(context);
		AV31eventTypes = new GXBaseCollection<SdtWFSDTEventTypes_WFSDTEventType>( context, "WFSDTEventType", "GXflow_Stable");
		AV30events = new GXBaseCollection<SdtWFSDTEvents_WFSDTEvent>( context, "WFSDTEvent", "GXflow_Stable");
		GXt_char200 = "";
		AV28documentTypes = new GXBaseCollection<SdtWFSDTDocumentTypes_WFSDTDocumentType>( context, "WFSDTDocumentType", "GXflow_Stable");
		GXt_char209 = "";
		AV27documentType = new SdtWFSDTDocumentTypes_WFSDTDocumentType(context);
		GXt_char212 = "";
		GXt_char214 = "";
		AV25document = new SdtWFSDTDocuments_WFSDTDocument(context);
		GXt_char219 = "";
		AV21CAConblob = "";
		GXt_char223 = "";
		AV22calendar = new SdtWFSDTCalendar(context);
		Gx_date = DateTime.MinValue;
		GXt_char235 = "";
		AV37preferences = new GXBaseCollection<SdtWFSDTPreferences_WFSDTPreference>( context, "WFSDTPreference", "GXflow_Stable");
		GXt_char236 = "";
		AV104preferenceValues = new GXBaseCollection<SdtWFSDTPreferenceValues_WFSDTPreferenceValue>( context, "WFSDTPreferenceValue", "GXflow_Stable");
		AV77Lic = "";
		AV92FormDynamicSDT = new SdtFormDynamicSDT(context);
		AV90DynFormDFElem = new SdtDynFormDFElem(context);
		AV100FormDynamicSubValuesCol = new GXBaseCollection<SdtFormDynamicSDT_Element_Value>( context, "FormDynamicSDT.Element.Value", "");
		AV91FormDynamicElement = new SdtFormDynamicSDT_Element(context);
		GXt_char243 = "";
		AV101DFElemRuleCol = new GXBaseCollection<SdtDFElemRule>( context, "DFElemRule", "GXflow_Stable");
		AV103DFCndElemRuleCol = new GXBaseCollection<SdtDFCndElemRule>( context, "DFCndElemRule", "GXflow_Stable");
		AV102DynFormDFElemCol = new GXBaseCollection<SdtDynFormDFElem>( context, "DynFormDFElem", "DynForm");
		GXt_char253 = "";
		GXt_char255 = "";
		GXt_char256 = "";
		GXt_char257 = "";
		AV94blob = "";
		GXt_char258 = "";
		GXt_char259 = "";
		AV95DynFormExpression = new GXBaseCollection<SdtDynFormExpression_Expression>( context, "Expression", "GXflow_Stable");
		AV96DynUITypes = new GxSimpleCollection<String>();
		GXt_char266 = "";
		GXt_char267 = "";
		GXt_char271 = "";
		GXt_char272 = "";
		GXt_char276 = "";
		GXt_char277 = "";
		GXt_char278 = "";
		GXt_char280 = "";
		GXt_char286 = "";
		GXt_char287 = "";
		GXt_char289 = "";
		GXt_char291 = "";
		AV97DynFormGAMError = new GXBaseCollection<SdtDynFormGAMError>( context, "DynFormGAMError", "DynForm");
		AV98DynFormRestrictionsValue = new SdtDynFormRestrictionsValue(context);
		AV99DynFormRestrictionFilters = new SdtDynFormRestrictionFilters(context);
		GXt_char290 = "";
		AV105menus = new GXBaseCollection<SdtWFSDTMenus_WFSDTMenu>( context, "WFSDTMenu", "GXflow_Stable");
		AV106components = new GXBaseCollection<SdtWFSDTComponents_WFSDTComponent>( context, "WFSDTComponent", "GXflow_Stable");
		AV107menuActions = new GXBaseCollection<SdtWFSDTAction>( context, "WFSDTAction", "GXflow_Stable");
		AV108action = new SdtWFSDTAction(context);
		AV109component = new SdtWFSDTComponents_WFSDTComponent(context);
		// Both the cache field and its paired temporary are allocated. The loader's out argument
		// replaces the temporary before it is copied back.
		AV79cacheActivityRoles = new SdtWFCacheActivityRoles(context);
		GXt_SdtWFCacheActivityRoles293 = new SdtWFCacheActivityRoles(context);
		AV81cacheUserOrganizationalUnits = new SdtWFCacheUserOrganizationalUnits(context);
		GXt_SdtWFCacheUserOrganizationalUnits294 = new SdtWFCacheUserOrganizationalUnits(context);
		AV87users1 = new GxSimpleCollection<String>();
		AV82cacheUserRoleOrganizationalUnits = new SdtWFCacheUserRoleOrganizationalUnits(context);
		GXt_SdtWFCacheUserRoleOrganizationalUnits295 = new SdtWFCacheUserRoleOrganizationalUnits(context);
		AV83cacheUserRoles = new SdtWFCacheUserRoles(context);
		GXt_SdtWFCacheUserRoles296 = new SdtWFCacheUserRoles(context);
		AV66WFUsrCod = "";
		AV80cacheRoleUsers = new SdtWFCacheRoleUsers(context);
		GXt_SdtWFCacheRoleUsers297 = new SdtWFCacheRoleUsers(context);
		AV85roles1 = new GxSimpleCollection<int>();
		AV84cacheUserSubstitutes = new SdtWFCacheUserSubstitutes(context);
		GXt_SdtWFCacheUserSubstitutes298 = new SdtWFCacheUserSubstitutes(context);
		AV67WFUsrSH = "";
		// Replaces the MinValue set earlier with today's date from the context, so the first
		// calendar call starts from today.
		Gx_date = DateTimeUtil.Today( context);
		Gx_date = DateTimeUtil.Today( context);
	}

}
}
