/*
 * Creates, reads, updates, or deletes one content record and its stored data, depending on the
 * CAMode value of the parameter object passed to execute. Mode 1 creates, mode 2 updates the title
 * and summary, mode 3 deletes, and mode 4 reads. execute copies both ref arguments into fields,
 * calls initialize to build the cursor buffers and the data-store provider, and then runs
 * ExecutePrivate. After that it hands the objects, possibly changed, back to the caller.
 * ExecutePrivate reads and writes rows through numbered cursors on pr_default and calls other
 * procedures for checks, numbering, audit entries, cloud storage and error texts. Outcomes go into
 * the error object on the parameter object, and data is committed only when CACommit is 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GXflow.Programs {
	/// <summary>
	/// Fields follow a prefix scheme. AV fields are procedure variables. A fields hold the columns
	/// of the row a cursor is positioned on, or the values about to be written. The n booleans are
	/// filled by the same cursor alongside the matching A value.
	/// </summary>
	public class pcaapicon : GeneXus.Procedure.GXProcedure {
		private short AV11CAFlgCtyp ;
		private short AV20CAFlgConId ;
		private short AV13CAFlgEstReq ;
		private short AV12CAFlgEst ;
		private short AV18CACtypSto ;
		private short A714CAConBlobCnt ;
		private short A324CAConChkOut ;
		private short A710CAConTmp ;
		private short A448CAConLstVer ;
		private short A325CAConDel ;
		/// <summary>
		/// Stays 1 while the mode-1 write of the content row counts as successful. It drops to 0
		/// when that write reports status 1, and that skips the blob write, the metadata copy, the
		/// audit entry, the commit and the copy-back of generated values.
		/// </summary>
		private short AV16CAFlgNew ;
		private short A618CAConBlobId ;
		private short AV23CAFlgAtc ;
		/// <summary>
		/// AV40GXLvl288, AV42GXLvl412 and AV43GXLvl501 are row-found flags for modes 2, 3 and 4.
		/// Each is set to 0 before its cursor opens and to 1 inside the loop, so a 0 after the loop
		/// means no row matched and error 1 is reported.
		/// </summary>
		private short AV40GXLvl288 ;
		/// <summary>
		/// Set to 1 when mode 2 or mode 3 applied its change, and to 0 when the row was checked out
		/// to another responsible or was not found. Only a 1 leads to the audit entry in mode 2 and
		/// to the commit in modes 2 and 3.
		/// </summary>
		private short AV17CAFlgFor ;
		private short A600CACtypSto ;
		private short AV42GXLvl412 ;
		private short AV43GXLvl501 ;
		private short A592CAConSigned ;
		private int GX_INS44 ;
		private int A330CAConVers ;
		private int GX_INS45 ;
		private int AV27CAConVers ;
		/// <summary>
		/// GXt_int1, GXt_int2, GXt_char3, GXt_char4 and the GXt_objcol collection are temporaries.
		/// C# cannot pass a property by ref or out, so a property value is copied into one of
		/// these, passed to the called procedure, and then written back to the property.
		/// </summary>
		private long GXt_int1 ;
		private long AV24CACtypId ;
		private long AV30CACtypAppId ;
		private long AV29CATplId ;
		private long AV31CATplAppId ;
		private long A620CATplAppId ;
		private long A619CATplId ;
		private long GXt_int2 ;
		private long A496CAEstId ;
		private long A328CAConId ;
		private long A421CACtypId ;
		private long A427CACtypAppId ;
		private long A621CAEstAppId ;
		private long AV25CAConId ;
		private long A717CAConCertId ;
		private string AV37Pgmname ;
		private string GXt_char3 ;
		private string A338CAConLng ;
		private string A586CAConTit ;
		private string A587CAConResp ;
		private string Gx_emsg ;
		private string A588CAConRspChkOut ;
		private string AV26CAConLng ;
		private string AV22CAAtcDet ;
		private string GXt_char4 ;
		private DateTime A589CAConFchCre ;
		private DateTime A590CAConFchLstMod ;
		private DateTime A591CAConTmeChkOut ;
		private bool n713CATplFleNme ;
		private bool n718CATplBlob ;
		private bool n719CATplLvch ;
		private bool n720CATplURL ;
		private bool n592CAConSigned ;
		private bool n717CAConCertId ;
		private bool n709CAConDigSign ;
		private string A719CATplLvch ;
		private string A602CAConLvch ;
		private string AV21CACtypPathFdr ;
		private string A713CATplFleNme ;
		private string A720CATplURL ;
		private string A601CAConSum ;
		private string A716CAConURL ;
		private string A715CAConChar ;
		private string A708CAConFleNme ;
		private string A709CAConDigSign ;
		private string A718CATplBlob ;
		private string A286CAConBlob ;
		[ObsoleteAttribute("This property is deprecated.")]
		IGxDataStore dsGAM ;
		IGxDataStore dsDefault ;
		private SdtCAConSDT AV8CACon ;
		private SdtCAConSDT aP0_CACon ;
		private SdtCAConApiParmsSDT AV9CAConApiParms ;
		private SdtCAConApiParmsSDT aP1_CAConApiParms ;
		private SdtCAApiParmsSDT AV34CAApiParms ;
		private SdtCACtypSDT AV33CACTyp ;
		private SdtCAAppSDT AV35CAApp ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that cursor 0 fills with the current row. The loops copy element 0
		/// of each buffer into the matching A field. The other P00GJ groups work the same way for
		/// their own cursor numbers.
		/// </summary>
		private long[] P00GJ2_A620CATplAppId ;
		private long[] P00GJ2_A619CATplId ;
		private string[] P00GJ2_A713CATplFleNme ;
		private bool[] P00GJ2_n713CATplFleNme ;
		private string[] P00GJ2_A718CATplBlob ;
		private bool[] P00GJ2_n718CATplBlob ;
		private long[] P00GJ3_A620CATplAppId ;
		private long[] P00GJ3_A619CATplId ;
		private string[] P00GJ3_A719CATplLvch ;
		private bool[] P00GJ3_n719CATplLvch ;
		private string[] P00GJ3_A720CATplURL ;
		private bool[] P00GJ3_n720CATplURL ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV36Messages ;
		private SdtCACopyCtypMdParmsSDT AV28CACopyCtypMdParms ;
		private SdtCAAtcSDT AV14CAAtc ;
		private SdtCAApiParmsSDT AV15CAApiAtcParms ;
		private int[] P00GJ6_A330CAConVers ;
		private string[] P00GJ6_A338CAConLng ;
		private long[] P00GJ6_A328CAConId ;
		private string[] P00GJ6_A588CAConRspChkOut ;
		private short[] P00GJ6_A324CAConChkOut ;
		private string[] P00GJ6_A586CAConTit ;
		private string[] P00GJ6_A601CAConSum ;
		private long[] P00GJ8_A427CACtypAppId ;
		private long[] P00GJ8_A421CACtypId ;
		private long[] P00GJ8_A328CAConId ;
		private string[] P00GJ8_A338CAConLng ;
		private short[] P00GJ8_A325CAConDel ;
		private short[] P00GJ8_A600CACtypSto ;
		private string[] P00GJ8_A716CAConURL ;
		private string[] P00GJ8_A586CAConTit ;
		private int[] P00GJ8_A330CAConVers ;
		private SdtCAConIdKeySDT AV10CAConIdKey ;
		private long[] P00GJ11_A427CACtypAppId ;
		private long[] P00GJ11_A421CACtypId ;
		private string[] P00GJ11_A338CAConLng ;
		private long[] P00GJ11_A328CAConId ;
		private string[] P00GJ11_A588CAConRspChkOut ;
		private short[] P00GJ11_A324CAConChkOut ;
		private short[] P00GJ11_A325CAConDel ;
		private short[] P00GJ11_A600CACtypSto ;
		private string[] P00GJ11_A716CAConURL ;
		private string[] P00GJ11_A586CAConTit ;
		private int[] P00GJ11_A330CAConVers ;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> GXt_objcol_SdtMessages_Message5 ;
		private int[] P00GJ14_A330CAConVers ;
		private string[] P00GJ14_A338CAConLng ;
		private long[] P00GJ14_A328CAConId ;
		private short[] P00GJ14_A600CACtypSto ;
		private string[] P00GJ14_A586CAConTit ;
		private string[] P00GJ14_A601CAConSum ;
		private string[] P00GJ14_A587CAConResp ;
		private long[] P00GJ14_A421CACtypId ;
		private long[] P00GJ14_A427CACtypAppId ;
		private long[] P00GJ14_A621CAEstAppId ;
		private long[] P00GJ14_A496CAEstId ;
		private string[] P00GJ14_A715CAConChar ;
		private short[] P00GJ14_A714CAConBlobCnt ;
		private DateTime[] P00GJ14_A589CAConFchCre ;
		private DateTime[] P00GJ14_A590CAConFchLstMod ;
		private short[] P00GJ14_A710CAConTmp ;
		private short[] P00GJ14_A324CAConChkOut ;
		private DateTime[] P00GJ14_A591CAConTmeChkOut ;
		private string[] P00GJ14_A588CAConRspChkOut ;
		private short[] P00GJ14_A592CAConSigned ;
		private bool[] P00GJ14_n592CAConSigned ;
		private string[] P00GJ14_A602CAConLvch ;
		private string[] P00GJ14_A716CAConURL ;
		private long[] P00GJ15_A328CAConId ;
		private string[] P00GJ15_A338CAConLng ;
		private int[] P00GJ15_A330CAConVers ;
		private short[] P00GJ15_A618CAConBlobId ;
		private long[] P00GJ15_A717CAConCertId ;
		private bool[] P00GJ15_n717CAConCertId ;
		private string[] P00GJ15_A709CAConDigSign ;
		private bool[] P00GJ15_n709CAConDigSign ;
		private long[] P00GJ16_A328CAConId ;
		private string[] P00GJ16_A338CAConLng ;
		private int[] P00GJ16_A330CAConVers ;
		private short[] P00GJ16_A618CAConBlobId ;
		private string[] P00GJ16_A708CAConFleNme ;
		private string[] P00GJ16_A286CAConBlob ;
		/// <summary>
		/// Built in initialize with an empty statement list, and no statement is executed through
		/// it in this class.
		/// </summary>
		private IDataStoreProvider pr_gam ;

		/// <summary>
		/// Data-store name for dsDefault. It is read once from the configuration key
		/// GXflowDataStore and cached in the static _GXflowDataStore, so every instance in the
		/// process sees the first value read. When the key is missing it falls back to "Default".
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				 if ( _GXflowDataStore == null )
				 {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore = "Default";
				 }
				 return _GXflowDataStore ;
			}
		}

		/// <summary>
		/// Schema name read and cached the same way, from the key GXflowDBSchema. It becomes the
		/// empty string when the key is missing, and that later makes the prefix empty.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				 if ( _GXflowDBSchema == null )
				 {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema = "";
				 }
				 return _GXflowDBSchema ;
			}
		}

		/// <summary>
		/// Cached in the same way from the key GXflowDeclareRI, defaulting to the empty string.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				 if ( _GXFlowDeclareRI == null )
				 {
					if (!GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI = "";
				 }
				 return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// Builds a schema qualifier for object names. For example, the schema "wf" gives "wf.",
		/// and an empty schema gives an empty string, so unqualified names are used.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				if( GXflowDBSchema != string.Empty )
					return  GXflowDBSchema+"." ;
				else
					return string.Empty;
			}
		}
		/// <summary>
		/// Standalone entry. It creates its own context, loads the configured data stores and sets
		/// IsMain. Only when IsMain is set does cleanup close the connections at the end of the
		/// run.
		/// </summary>
		public pcaapicon()
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			#pragma warning disable 612, 618
				dsGAM = this.context.GetDataStore("GAM");
			#pragma warning restore 612, 618
			dsDefault = this.context.GetDataStore(GXflowDataStore);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested entry. It reuses the caller's context and its data stores. IsMain is false, so
		/// cleanup leaves the connections open for the caller.
		/// </summary>
		public pcaapicon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			#pragma warning disable 612, 618
				dsGAM = context.GetDataStore("GAM");
			#pragma warning restore 612, 618
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Both arguments are copied into fields before initialize runs and copied back afterwards.
		/// The caller therefore sees any object ExecutePrivate assigned, such as the new error
		/// object or values filled in from the database.
		/// </summary>
		public void execute( ref SdtCAConSDT aP0_CACon ,
							 ref SdtCAConApiParmsSDT aP1_CAConApiParms )
		{
			this.AV8CACon = aP0_CACon;
			this.AV9CAConApiParms = aP1_CAConApiParms;
			initialize();
			ExecutePrivate();
			aP0_CACon=this.AV8CACon;
			aP1_CAConApiParms=this.AV9CAConApiParms;
		}

		/// <summary>
		/// Function-style wrapper. It runs execute and returns the parameter object that
		/// ExecutePrivate worked on.
		/// </summary>
		public SdtCAConApiParmsSDT executeUdp( ref SdtCAConSDT aP0_CACon )
		{
			execute(ref aP0_CACon, ref aP1_CAConApiParms);
			return AV9CAConApiParms ;
		}

		/// <summary>
		/// Handles the arguments like execute, but runs the body through the base class SubmitImpl
		/// instead of calling initialize and ExecutePrivate here.
		/// </summary>
		public void executeSubmit( ref SdtCAConSDT aP0_CACon ,
								   ref SdtCAConApiParmsSDT aP1_CAConApiParms )
		{
			this.AV8CACon = aP0_CACon;
			this.AV9CAConApiParms = aP1_CAConApiParms;
			SubmitImpl();
			aP0_CACon=this.AV8CACon;
			aP1_CAConApiParms=this.AV9CAConApiParms;
		}

		/// <summary>
		/// Dispatches on CAMode: 1 creates, 2 updates the title and summary, 3 deletes, 4 reads.
		/// Any other value skips every branch and only reaches cleanup, and the error object is
		/// left as the caller passed it. Every branch that runs starts from a fresh error object
		/// with CAErr set to 0.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			new GeneXus.Core.genexus.common.SdtLog(context).debug( AV37Pgmname+", ApiParams: "+AV9CAConApiParms.ToJSonString(false, true), "GXFLOW.DOCUMENT_MANAGER");
			// StringUtil.Substring is 1-based here and keeps at most 4000 characters. A
			// 5000-character summary becomes its first 4000 characters, and a shorter one is
			// unchanged. This runs before the mode is chosen, so it applies to every mode.
			AV8CACon.gxTpr_Caconsum = StringUtil.Substring( AV8CACon.gxTpr_Caconsum, 1, 4000);
			if ( AV9CAConApiParms.gxTpr_Camode == 1 )
			{
				AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				// The type check receives the application id by ref and may change it, so the
				// value is written back to the content object before it is used further. A flag of
				// 1 means the type check passed.
				GXt_int1 = AV8CACon.gxTpr_Cactypappid;
				new pcactypchkctyp(context ).execute(  AV8CACon.gxTpr_Cactypid, ref  GXt_int1, out  AV11CAFlgCtyp) ;
				AV8CACon.gxTpr_Cactypappid = GXt_int1;
				// When CANewId is 1, the id is generated later, so the existing-id check is
				// skipped and the flag is treated as passed.
				if ( AV9CAConApiParms.gxTpr_Canewid == 1 )
				{
					AV20CAFlgConId = 1;
				}
				else
				{
					new pcaconchkconid(context ).execute(  AV8CACon.gxTpr_Caconid, out  AV20CAFlgConId) ;
				}
				// Whether an estado id is required is only asked when the type check passed. If
				// none is required, the estado flag is forced to 1. If the type check failed, the
				// flag keeps its field value of 0.
				if ( AV11CAFlgCtyp == 1 )
				{
					GXt_int1 = AV8CACon.gxTpr_Cactypid;
					GXt_int2 = AV8CACon.gxTpr_Cactypappid;
					new pcactypestreq(context ).execute( ref  GXt_int1, ref  GXt_int2, ref  AV13CAFlgEstReq) ;
					AV8CACon.gxTpr_Cactypid = GXt_int1;
					AV8CACon.gxTpr_Cactypappid = GXt_int2;
					if ( AV13CAFlgEstReq == 1 )
					{
						new pcaestchkest(context ).execute(  AV8CACon.gxTpr_Caestid, out  AV12CAFlgEst) ;
					}
					else
					{
						AV12CAFlgEst = 1;
					}
				}
				// Creation proceeds only when all three checks report 1. Otherwise the else branch
				// picks an error code.
				if ( AV11CAFlgCtyp == 1 && AV12CAFlgEst == 1 && AV20CAFlgConId == 1 )
				{
					// Reads the content type through pcaapictyp, using mode 4 on a separate
					// parameter object. It then takes the template keys, the storage kind and the
					// path folder from the returned type.
					AV34CAApiParms.gxTpr_Camode = 4;
					AV33CACTyp.gxTpr_Cactypappid = AV8CACon.gxTpr_Cactypappid;
					AV33CACTyp.gxTpr_Cactypid = AV8CACon.gxTpr_Cactypid;
					new pcaapictyp(context ).execute( ref  AV33CACTyp, ref  AV34CAApiParms) ;
					AV24CACtypId = AV8CACon.gxTpr_Cactypid;
					AV30CACtypAppId = AV8CACon.gxTpr_Cactypappid;
					AV29CATplId = AV33CACTyp.gxTpr_Catplid;
					AV31CATplAppId = AV33CACTyp.gxTpr_Catplappid;
					AV18CACtypSto = AV33CACTyp.gxTpr_Cactypsto;
					AV21CACtypPathFdr = StringUtil.Trim( AV33CACTyp.gxTpr_Cactyppathfdr);
					// A blank folder on the type falls back to the folder of the type's
					// application, which is read through pcaapiapp in the same way.
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV21CACtypPathFdr)) )
					{
						AV34CAApiParms.gxTpr_Camode = 4;
						AV35CAApp.gxTpr_Caappid = AV8CACon.gxTpr_Cactypappid;
						new pcaapiapp(context ).execute( ref  AV35CAApp, ref  AV34CAApiParms) ;
						AV21CACtypPathFdr = AV35CAApp.gxTpr_Caapppathfdr;
					}
					// Template-based content takes its stored data from the type's template
					// instead of from the caller.
					if ( AV9CAConApiParms.gxTpr_Catplbased == 1 )
					{
						// Storage kind 1 copies the template blob and file name from the first
						// matching template row. The break right after that means only one row is
						// read. If no row matches, the caller's blob and file name are kept.
						if ( AV18CACtypSto == 1 )
						{
							/* Using cursor P00GJ2 */
							pr_default.execute(0, new Object[] {AV31CATplAppId, AV29CATplId});
							while ( (pr_default.getStatus(0) != 101) )
							{
								A620CATplAppId = P00GJ2_A620CATplAppId[0];
								A619CATplId = P00GJ2_A619CATplId[0];
								A713CATplFleNme = P00GJ2_A713CATplFleNme[0];
								n713CATplFleNme = P00GJ2_n713CATplFleNme[0];
								A718CATplBlob = P00GJ2_A718CATplBlob[0];
								n718CATplBlob = P00GJ2_n718CATplBlob[0];
								AV8CACon.gxTpr_Caconblob = A718CATplBlob;
								AV8CACon.gxTpr_Caconflenme = A713CATplFleNme;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(0);
						}
						else if ( ( AV18CACtypSto == 2 ) || ( AV18CACtypSto == 3 ) )
						{
							/* Using cursor P00GJ3 */
							pr_default.execute(1, new Object[] {AV31CATplAppId, AV29CATplId});
							// Storage kinds 2 and 3 copy the template's lvch and URL from the
							// first matching row instead.
							while ( (pr_default.getStatus(1) != 101) )
							{
								A620CATplAppId = P00GJ3_A620CATplAppId[0];
								A619CATplId = P00GJ3_A619CATplId[0];
								A719CATplLvch = P00GJ3_A719CATplLvch[0];
								n719CATplLvch = P00GJ3_n719CATplLvch[0];
								A720CATplURL = P00GJ3_A720CATplURL[0];
								n720CATplURL = P00GJ3_n720CATplURL[0];
								AV8CACon.gxTpr_Caconlvch = A719CATplLvch;
								AV8CACon.gxTpr_Caconurl = A720CATplURL;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(1);
						}
						// Template content always counts as supplied data. Setting CAData to 1
						// here drives the blob count, the blob-row write and the indexing call
						// further down.
						AV9CAConApiParms.gxTpr_Cadata = 1;
					}
					else
					{
						// Without a template, storage kinds 1 and 3 keep the caller's blob only
						// when CAData is 1 and the blob is not blank after trimming. Otherwise the
						// blob is cleared.
						if ( ( AV18CACtypSto == 1 ) || ( AV18CACtypSto == 3 ) )
						{
							if ( AV9CAConApiParms.gxTpr_Cadata == 1 && StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 )
							{
								// A CAAbsPath of 0 means the blob holds a path relative to the
								// type folder. If pcafmtpathfdr turns the folder into F, a blob of
								// "a.pdf" becomes F + "a.pdf".
								if ( AV9CAConApiParms.gxTpr_Caabspath == 0 )
								{
									new pcafmtpathfdr(context ).execute( ref  AV21CACtypPathFdr) ;
									AV8CACon.gxTpr_Caconblob = AV21CACtypPathFdr + AV8CACon.gxTpr_Caconblob;
								}
							}
							else
							{
								AV8CACon.gxTpr_Caconblob = "";
							}
						}
					}
					// New ids come from pcanumnxtnum with the key "CAContent", and the number it
					// returns overwrites any id the caller supplied.
					if ( AV9CAConApiParms.gxTpr_Canewid == 1 )
					{
						GXt_int2 = AV8CACon.gxTpr_Caconid;
						new pcanumnxtnum(context ).execute(  "CAContent", out  GXt_int2) ;
						AV8CACon.gxTpr_Caconid = GXt_int2;
					}
					// Unless CAForceVer is set, every created content starts at version 1,
					// whatever version the caller sent.
					if ( AV9CAConApiParms.gxTpr_Caforcever == 0 )
					{
						AV8CACon.gxTpr_Caconvers = 1;
					}
					// When the type requires no estado, the estado id is cleared to 0 before the
					// row is written.
					if ( AV13CAFlgEstReq == 0 )
					{
						AV8CACon.gxTpr_Caestid = 0;
					}
					// Only template blobs of storage kind 1 have their file name passed through
					// pcacfecnvtplflenme.
					if ( ( AV18CACtypSto == 1 ) && ( AV9CAConApiParms.gxTpr_Catplbased == 1 ) )
					{
						GXt_char3 = AV8CACon.gxTpr_Caconflenme;
						new pcacfecnvtplflenme(context ).execute( ref  GXt_char3) ;
						AV8CACon.gxTpr_Caconflenme = GXt_char3;
					}
					// The summary gets a second pass through pcaauxtruncate, on top of the
					// 4000-character cut made at the start.
					GXt_char4 = AV8CACon.gxTpr_Caconsum;
					new pcaauxtruncate(context ).execute( ref  GXt_char4) ;
					AV8CACon.gxTpr_Caconsum = GXt_char4;
					// Storage kind 3 passes the content to pwfcloudstorageaction with action 0.
					// The content object is passed by ref, so that call may change fields that are
					// copied into the row right after.
					if ( AV18CACtypSto == 3 )
					{
						GXt_objcol_SdtMessages_Message5 = AV36Messages;
						new pwfcloudstorageaction(context ).execute( 0, ref  AV8CACon, out  GXt_objcol_SdtMessages_Message5) ;
						AV36Messages = GXt_objcol_SdtMessages_Message5;
					}
					// The A fields become the column values for the write below. They are taken
					// from the content object only after all the adjustments above.
					A328CAConId = AV8CACon.gxTpr_Caconid;
					A338CAConLng = AV8CACon.gxTpr_Caconlng;
					A330CAConVers = AV8CACon.gxTpr_Caconvers;
					A586CAConTit = AV8CACon.gxTpr_Cacontit;
					A601CAConSum = AV8CACon.gxTpr_Caconsum;
					A587CAConResp = AV8CACon.gxTpr_Caconresp;
					A421CACtypId = AV8CACon.gxTpr_Cactypid;
					A427CACtypAppId = AV8CACon.gxTpr_Cactypappid;
					A621CAEstAppId = AV8CACon.gxTpr_Caestappid;
					A496CAEstId = AV8CACon.gxTpr_Caestid;
					A602CAConLvch = AV8CACon.gxTpr_Caconlvch;
					A716CAConURL = AV8CACon.gxTpr_Caconurl;
					A715CAConChar = AV8CACon.gxTpr_Caconchar;
					// Blob count is 1 only for storage kind 1 with CAData set to 1 and a non-blank
					// blob. For example, storage 1 with data and blob "x.pdf" gives 1, while
					// storage 1 with a blank blob, or any storage 2 or 3, gives 0.
					if ( AV18CACtypSto == 1 )
					{
						if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
						{
							if ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 )
							{
								A714CAConBlobCnt = 1;
							}
							else
							{
								A714CAConBlobCnt = 0;
							}
						}
						else
						{
							A714CAConBlobCnt = 0;
						}
					}
					else
					{
						A714CAConBlobCnt = 0;
					}
					// Creation and last-modified times are both taken from the clock at this
					// point. The row starts not checked out, marked as the last version and not
					// deleted.
					A589CAConFchCre = DateTimeUtil.Now( context);
					A590CAConFchLstMod = DateTimeUtil.Now( context);
					A324CAConChkOut = 0;
					A710CAConTmp = AV8CACon.gxTpr_Cacontmp;
					A448CAConLstVer = 1;
					A325CAConDel = 0;
					AV16CAFlgNew = 1;
					// Statement 2 takes these twenty values in a fixed order that must match the
					// statement definition given to pr_default. SetUpdated marks the CACon table
					// as changed for the smart cache.
					pr_default.execute(2, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A587CAConResp, A427CACtypAppId, A421CACtypId, A586CAConTit, A601CAConSum, A621CAEstAppId, A496CAEstId, A589CAConFchCre, A590CAConFchLstMod, A324CAConChkOut, A715CAConChar, A710CAConTmp, A602CAConLvch, A716CAConURL, A714CAConBlobCnt, A448CAConLstVer, A325CAConDel});
					pr_default.close(2);
					pr_default.SmartCacheProvider.SetUpdated("CACon");
					// A status of 1 after the write is treated as a failure. It sets error id 3
					// with its text from pcaerrgetdscerr and clears AV16CAFlgNew.
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 3;
						GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
						AV16CAFlgNew = 0;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					// A blob row with blob id 1 is written only for storage kind 1, with supplied
					// data and a non-blank blob. A failure here only sets Gx_err and Gx_emsg and
					// leaves the error object untouched.
					if ( AV16CAFlgNew == 1 )
					{
						if ( AV18CACtypSto == 1 )
						{
							if ( AV9CAConApiParms.gxTpr_Cadata == 1 && StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 )
							{
								A328CAConId = AV8CACon.gxTpr_Caconid;
								A338CAConLng = AV8CACon.gxTpr_Caconlng;
								A330CAConVers = AV8CACon.gxTpr_Caconvers;
								A618CAConBlobId = 1;
								A286CAConBlob = AV8CACon.gxTpr_Caconblob;
								A708CAConFleNme = AV8CACon.gxTpr_Caconflenme;
								pr_default.execute(3, new Object[] {A328CAConId, A338CAConLng, A330CAConVers, A618CAConBlobId, A286CAConBlob, A708CAConFleNme});
								pr_default.close(3);
								pr_default.SmartCacheProvider.SetUpdated("CAConBlob");
								if ( (pr_default.getStatus(3) == 1) )
								{
									context.Gx_err = 1;
									Gx_emsg = context.GetMessage( "GXM_noupdate", "");
								}
								else
								{
									context.Gx_err = 0;
									Gx_emsg = "";
								}
							}
						}
					}
					// With supplied data, pcadetindexcon receives the content. For storage kind 1,
					// the blob value is then passed to pwfdeletefile, the same value just stored,
					// including any folder prefix added earlier.
					if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
					{
						new pcadetindexcon(context ).execute(  AV8CACon) ;
						if ( ( AV18CACtypSto == 1 ) && ( StringUtil.StrCmp(StringUtil.Trim( AV8CACon.gxTpr_Caconblob), "") != 0 ) )
						{
							new pwfdeletefile(context ).execute(  AV8CACon.gxTpr_Caconblob) ;
						}
					}
					if ( AV16CAFlgNew == 1 )
					{
						// Metadata is copied from the type only on request, and the copy passes
						// the caller's CACommit setting along.
						if ( AV9CAConApiParms.gxTpr_Cacopymd == 1 )
						{
							AV28CACopyCtypMdParms = new SdtCACopyCtypMdParmsSDT(context);
							AV28CACopyCtypMdParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
							new pcactypmdcopy(context ).execute(  AV8CACon,  AV28CACopyCtypMdParms) ;
						}
						// pcaatcreqaud with action 1 decides whether an audit entry is needed. If
						// it is, pcaapiatc in mode 1 records action 1 for this id, language and
						// version, with CAResp as the responsible.
						new pcaatcreqaud(context ).execute(  AV8CACon,  1, out  AV23CAFlgAtc) ;
						if ( AV23CAFlgAtc == 1 )
						{
							AV14CAAtc = new SdtCAAtcSDT(context);
							AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
							AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
							AV15CAApiAtcParms.gxTpr_Camode = 1;
							AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
							AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
							AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
							AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
							AV14CAAtc.gxTpr_Caatcact = 1;
							new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
						}
						// Without CACommit set to 1, nothing is committed here, and the changes
						// stay in the caller's open transaction.
						if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
						{
							context.CommitDataStores("pcaapicon",pr_default);
						}
						// Returns the generated id, version, blob count and timestamps to the
						// caller. The checkout time and checkout responsible are not read in this
						// mode, so they carry the A field values as set in initialize:
						// DateTime.MinValue and "".
						AV8CACon.gxTpr_Caconid = A328CAConId;
						AV8CACon.gxTpr_Caconvers = A330CAConVers;
						AV8CACon.gxTpr_Caconblobcnt = A714CAConBlobCnt;
						AV8CACon.gxTpr_Caconfchcre = A589CAConFchCre;
						AV8CACon.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
						AV8CACon.gxTpr_Caconchkout = A324CAConChkOut;
						AV8CACon.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
						AV8CACon.gxTpr_Caconrspchkout = A588CAConRspChkOut;
					}
				}
				else
				{
					// A failed id check takes precedence and reports error id 10. Otherwise the
					// type or estado check failed, and error id 2 is reported. Both texts come
					// from pcaerrgetdscerr.
					if ( AV20CAFlgConId == 0 )
					{
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 10;
						GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
					}
					else
					{
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 2;
						GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
					}
				}
			}
			else if ( AV9CAConApiParms.gxTpr_Camode == 2 )
			{
				GXt_char4 = AV8CACon.gxTpr_Caconsum;
				new pcaauxtruncate(context ).execute( ref  GXt_char4) ;
				AV8CACon.gxTpr_Caconsum = GXt_char4;
				AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				AV25CAConId = AV8CACon.gxTpr_Caconid;
				AV26CAConLng = AV8CACon.gxTpr_Caconlng;
				AV27CAConVers = AV8CACon.gxTpr_Caconvers;
				// Mode 2 looks up exactly one row by id, language and version, and the break ends
				// the loop after the first row.
				AV40GXLvl288 = 0;
				/* Using cursor P00GJ6 */
				pr_default.execute(4, new Object[] {AV25CAConId, AV26CAConLng, AV27CAConVers});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A330CAConVers = P00GJ6_A330CAConVers[0];
					A338CAConLng = P00GJ6_A338CAConLng[0];
					A328CAConId = P00GJ6_A328CAConId[0];
					A588CAConRspChkOut = P00GJ6_A588CAConRspChkOut[0];
					A324CAConChkOut = P00GJ6_A324CAConChkOut[0];
					A586CAConTit = P00GJ6_A586CAConTit[0];
					A601CAConSum = P00GJ6_A601CAConSum[0];
					AV40GXLvl288 = 1;
					// The change is allowed when the row is not checked out, or when it is checked
					// out to the same responsible as CAResp, compared case-insensitively. For
					// example, "abc" and "ABC" match. Any other responsible gets error id 5.
					if ( ( A324CAConChkOut == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A588CAConRspChkOut), StringUtil.Upper( AV9CAConApiParms.gxTpr_Caresp)) == 0 ) )
					{
						A586CAConTit = AV8CACon.gxTpr_Cacontit;
						A601CAConSum = AV8CACon.gxTpr_Caconsum;
						AV17CAFlgFor = 1;
					}
					else
					{
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 5;
						GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
						AV17CAFlgFor = 0;
					}
					// Statement 5 runs in both branches. In the refused branch, the title and
					// summary still hold the values just read from the row.
					pr_default.execute(5, new Object[] {A586CAConTit, A601CAConSum, A328CAConId, A338CAConLng, A330CAConVers});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("CACon");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(4);
				// If no row matched, error id 1 is reported and the audit entry and commit are
				// skipped.
				if ( AV40GXLvl288 == 0 )
				{
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
					AV17CAFlgFor = 0;
				}
				// Audit action 2 is checked and recorded the same way as creation, and the commit
				// again depends on CACommit.
				if ( AV17CAFlgFor == 1 )
				{
					new pcaatcreqaud(context ).execute(  AV8CACon,  2, out  AV23CAFlgAtc) ;
					if ( AV23CAFlgAtc == 1 )
					{
						AV14CAAtc = new SdtCAAtcSDT(context);
						AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
						AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
						AV15CAApiAtcParms.gxTpr_Camode = 1;
						AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
						AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
						AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
						AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
						AV14CAAtc.gxTpr_Caatcact = 2;
						new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
					}
					if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores("pcaapicon",pr_default);
					}
				}
			}
			else if ( AV9CAConApiParms.gxTpr_Camode == 3 )
			{
				AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				// With CADltAllLngVer set to 1, cursor 6 selects every row with the given id,
				// across all languages and versions. readNext at the end of the loop moves to the
				// next row.
				if ( AV9CAConApiParms.gxTpr_Cadltalllngver == 1 )
				{
					AV25CAConId = AV8CACon.gxTpr_Caconid;
					/* Using cursor P00GJ8 */
					pr_default.execute(6, new Object[] {AV25CAConId});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A427CACtypAppId = P00GJ8_A427CACtypAppId[0];
						A421CACtypId = P00GJ8_A421CACtypId[0];
						A328CAConId = P00GJ8_A328CAConId[0];
						A338CAConLng = P00GJ8_A338CAConLng[0];
						A325CAConDel = P00GJ8_A325CAConDel[0];
						A600CACtypSto = P00GJ8_A600CACtypSto[0];
						A716CAConURL = P00GJ8_A716CAConURL[0];
						A586CAConTit = P00GJ8_A586CAConTit[0];
						A330CAConVers = P00GJ8_A330CAConVers[0];
						A600CACtypSto = P00GJ8_A600CACtypSto[0];
						// The id and language of the current row are copied into the content
						// object so the deletion and audit calls below target that row. The
						// version stays the one the caller passed.
						AV8CACon.gxTpr_Caconid = A328CAConId;
						AV8CACon.gxTpr_Caconlng = A338CAConLng;
						// CALogicalDelete set to 1 keeps the row and sets its deleted flag. For
						// storage kind 3, the stored URL is also formatted into the file name and
						// passed to the cloud action with action 2.
						if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 1 )
						{
							A325CAConDel = 1;
							if ( A600CACtypSto == 3 )
							{
								GXt_char4 = "";
								new pwfformaturl(context ).execute(  A716CAConURL, out  GXt_char4) ;
								AV8CACon.gxTpr_Caconflenme = GXt_char4;
								GXt_objcol_SdtMessages_Message5 = AV36Messages;
								new pwfcloudstorageaction(context ).execute( 2, ref  AV8CACon, out  GXt_objcol_SdtMessages_Message5) ;
								AV36Messages = GXt_objcol_SdtMessages_Message5;
							}
						}
						else
						{
							// Without a logical delete, the key is passed in turn to pcaconkwdlt,
							// pcaconmddlt and pcaconblobdlt before statement 7 runs on the row.
							AV10CAConIdKey = new SdtCAConIdKeySDT(context);
							AV10CAConIdKey.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
							AV10CAConIdKey.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
							AV10CAConIdKey.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
							new pcaconkwdlt(context ).execute(  AV10CAConIdKey) ;
							new pcaconmddlt(context ).execute(  AV10CAConIdKey) ;
							new pcaconblobdlt(context ).execute(  AV10CAConIdKey) ;
						}
						// The title is kept as the audit detail for action 3.
						AV22CAAtcDet = A586CAConTit;
						new pcaatcreqaud(context ).execute(  AV8CACon,  3, out  AV23CAFlgAtc) ;
						if ( AV23CAFlgAtc == 1 )
						{
							AV14CAAtc = new SdtCAAtcSDT(context);
							AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
							AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
							AV15CAApiAtcParms.gxTpr_Camode = 1;
							AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
							AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
							AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
							AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
							AV14CAAtc.gxTpr_Caatcact = 3;
							AV14CAAtc.gxTpr_Caatcdet = AV22CAAtcDet;
							new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
						}
						if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 0 )
						{
							pr_default.execute(7, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
							pr_default.close(7);
							pr_default.SmartCacheProvider.SetUpdated("CACon");
						}
						AV17CAFlgFor = 1;
						// Statement 8 writes the deleted flag for every row the loop visits.
						// Without a logical delete, it writes the flag value that was read from
						// the row.
						pr_default.execute(8, new Object[] {A325CAConDel, A328CAConId, A338CAConLng, A330CAConVers});
						pr_default.close(8);
						pr_default.SmartCacheProvider.SetUpdated("CACon");
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				else
				{
					// The single-delete path opens cursor 9 with the id and language only. Each
					// row it returns goes through the checkout rule and the delete steps below.
					AV25CAConId = AV8CACon.gxTpr_Caconid;
					AV26CAConLng = AV8CACon.gxTpr_Caconlng;
					AV27CAConVers = AV8CACon.gxTpr_Caconvers;
					AV42GXLvl412 = 0;
					/* Using cursor P00GJ11 */
					pr_default.execute(9, new Object[] {AV25CAConId, AV26CAConLng});
					while ( (pr_default.getStatus(9) != 101) )
					{
						A427CACtypAppId = P00GJ11_A427CACtypAppId[0];
						A421CACtypId = P00GJ11_A421CACtypId[0];
						A338CAConLng = P00GJ11_A338CAConLng[0];
						A328CAConId = P00GJ11_A328CAConId[0];
						A588CAConRspChkOut = P00GJ11_A588CAConRspChkOut[0];
						A324CAConChkOut = P00GJ11_A324CAConChkOut[0];
						A325CAConDel = P00GJ11_A325CAConDel[0];
						A600CACtypSto = P00GJ11_A600CACtypSto[0];
						A716CAConURL = P00GJ11_A716CAConURL[0];
						A586CAConTit = P00GJ11_A586CAConTit[0];
						A330CAConVers = P00GJ11_A330CAConVers[0];
						A600CACtypSto = P00GJ11_A600CACtypSto[0];
						AV42GXLvl412 = 1;
						// The same checkout rule as mode 2 applies to each row. A refused row sets
						// error id 5 and AV17CAFlgFor to 0, but the loop continues with the next
						// row.
						if ( ( A324CAConChkOut == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( A588CAConRspChkOut), StringUtil.Upper( AV9CAConApiParms.gxTpr_Caresp)) == 0 ) )
						{
							if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 1 )
							{
								A325CAConDel = 1;
								if ( A600CACtypSto == 3 )
								{
									GXt_char4 = "";
									new pwfformaturl(context ).execute(  A716CAConURL, out  GXt_char4) ;
									AV8CACon.gxTpr_Caconflenme = GXt_char4;
									GXt_objcol_SdtMessages_Message5 = AV36Messages;
									new pwfcloudstorageaction(context ).execute( 2, ref  AV8CACon, out  GXt_objcol_SdtMessages_Message5) ;
									AV36Messages = GXt_objcol_SdtMessages_Message5;
								}
							}
							else
							{
								AV10CAConIdKey = new SdtCAConIdKeySDT(context);
								AV10CAConIdKey.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
								AV10CAConIdKey.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
								AV10CAConIdKey.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
								new pcaconkwdlt(context ).execute(  AV10CAConIdKey) ;
								new pcaconmddlt(context ).execute(  AV10CAConIdKey) ;
								new pcaconblobdlt(context ).execute(  AV10CAConIdKey) ;
							}
							AV22CAAtcDet = A586CAConTit;
							new pcaatcreqaud(context ).execute(  AV8CACon,  3, out  AV23CAFlgAtc) ;
							if ( AV23CAFlgAtc == 1 )
							{
								AV14CAAtc = new SdtCAAtcSDT(context);
								AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
								AV15CAApiAtcParms.gxTpr_Cacommit = AV9CAConApiParms.gxTpr_Cacommit;
								AV15CAApiAtcParms.gxTpr_Camode = 1;
								AV14CAAtc.gxTpr_Caconid = AV8CACon.gxTpr_Caconid;
								AV14CAAtc.gxTpr_Caconlng = AV8CACon.gxTpr_Caconlng;
								AV14CAAtc.gxTpr_Caconvers = AV8CACon.gxTpr_Caconvers;
								AV14CAAtc.gxTpr_Caatcresp = AV9CAConApiParms.gxTpr_Caresp;
								AV14CAAtc.gxTpr_Caatcact = 3;
								AV14CAAtc.gxTpr_Caatcdet = AV22CAAtcDet;
								new pcaapiatc(context ).execute( ref  AV14CAAtc, ref  AV15CAApiAtcParms) ;
							}
							if ( AV9CAConApiParms.gxTpr_Calogicaldelete == 0 )
							{
								pr_default.execute(10, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
								pr_default.close(10);
								pr_default.SmartCacheProvider.SetUpdated("CACon");
							}
							AV17CAFlgFor = 1;
						}
						else
						{
							AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
							AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 5;
							GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
							new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
							AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
							AV17CAFlgFor = 0;
						}
						// Statement 11 runs for every row, refused ones included, and writes the
						// deleted flag held at that moment.
						pr_default.execute(11, new Object[] {A325CAConDel, A328CAConId, A338CAConLng, A330CAConVers});
						pr_default.close(11);
						pr_default.SmartCacheProvider.SetUpdated("CACon");
						pr_default.readNext(9);
					}
					pr_default.close(9);
					if ( AV42GXLvl412 == 0 )
					{
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
						GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
						new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
						AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
						AV17CAFlgFor = 0;
					}
				}
				// AV17CAFlgFor holds the value set for the last row visited. With several rows, a
				// refused last row blocks the commit even when earlier rows were processed.
				if ( AV17CAFlgFor == 1 )
				{
					if ( AV9CAConApiParms.gxTpr_Cacommit == 1 )
					{
						context.CommitDataStores("pcaapicon",pr_default);
					}
				}
			}
			else if ( AV9CAConApiParms.gxTpr_Camode == 4 )
			{
				// Mode 4 reads exactly one row by id, language and version into the content
				// object, and the final break stops after that row.
				AV9CAConApiParms.gxTpr_Caerror = new SdtCAErrSDT(context);
				AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 0;
				AV25CAConId = AV8CACon.gxTpr_Caconid;
				AV26CAConLng = AV8CACon.gxTpr_Caconlng;
				AV27CAConVers = AV8CACon.gxTpr_Caconvers;
				AV43GXLvl501 = 0;
				/* Using cursor P00GJ14 */
				pr_default.execute(12, new Object[] {AV25CAConId, AV26CAConLng, AV27CAConVers});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A330CAConVers = P00GJ14_A330CAConVers[0];
					A338CAConLng = P00GJ14_A338CAConLng[0];
					A328CAConId = P00GJ14_A328CAConId[0];
					A600CACtypSto = P00GJ14_A600CACtypSto[0];
					A586CAConTit = P00GJ14_A586CAConTit[0];
					A601CAConSum = P00GJ14_A601CAConSum[0];
					A587CAConResp = P00GJ14_A587CAConResp[0];
					A421CACtypId = P00GJ14_A421CACtypId[0];
					A427CACtypAppId = P00GJ14_A427CACtypAppId[0];
					A621CAEstAppId = P00GJ14_A621CAEstAppId[0];
					A496CAEstId = P00GJ14_A496CAEstId[0];
					A715CAConChar = P00GJ14_A715CAConChar[0];
					A714CAConBlobCnt = P00GJ14_A714CAConBlobCnt[0];
					A589CAConFchCre = P00GJ14_A589CAConFchCre[0];
					A590CAConFchLstMod = P00GJ14_A590CAConFchLstMod[0];
					A710CAConTmp = P00GJ14_A710CAConTmp[0];
					A324CAConChkOut = P00GJ14_A324CAConChkOut[0];
					A591CAConTmeChkOut = P00GJ14_A591CAConTmeChkOut[0];
					A588CAConRspChkOut = P00GJ14_A588CAConRspChkOut[0];
					A592CAConSigned = P00GJ14_A592CAConSigned[0];
					n592CAConSigned = P00GJ14_n592CAConSigned[0];
					A602CAConLvch = P00GJ14_A602CAConLvch[0];
					A716CAConURL = P00GJ14_A716CAConURL[0];
					A600CACtypSto = P00GJ14_A600CACtypSto[0];
					AV43GXLvl501 = 1;
					// The storage kind of the row found decides below where the signature and the
					// data are read from.
					AV18CACtypSto = A600CACtypSto;
					AV8CACon.gxTpr_Caconid = A328CAConId;
					AV8CACon.gxTpr_Caconlng = A338CAConLng;
					AV8CACon.gxTpr_Caconvers = A330CAConVers;
					AV8CACon.gxTpr_Cacontit = A586CAConTit;
					AV8CACon.gxTpr_Caconsum = A601CAConSum;
					AV8CACon.gxTpr_Caconresp = A587CAConResp;
					AV8CACon.gxTpr_Cactypid = A421CACtypId;
					AV8CACon.gxTpr_Cactypappid = A427CACtypAppId;
					AV8CACon.gxTpr_Caestappid = A621CAEstAppId;
					AV8CACon.gxTpr_Caestid = A496CAEstId;
					AV8CACon.gxTpr_Caconchar = A715CAConChar;
					AV8CACon.gxTpr_Caconblobcnt = A714CAConBlobCnt;
					AV8CACon.gxTpr_Caconfchcre = A589CAConFchCre;
					AV8CACon.gxTpr_Caconfchlstmod = A590CAConFchLstMod;
					AV8CACon.gxTpr_Cacontmp = A710CAConTmp;
					AV8CACon.gxTpr_Caconchkout = A324CAConChkOut;
					AV8CACon.gxTpr_Cacontmechkout = A591CAConTmeChkOut;
					AV8CACon.gxTpr_Caconrspchkout = A588CAConRspChkOut;
					AV8CACon.gxTpr_Caconsigned = A592CAConSigned;
					// Only signed contents of storage kind 1 fill the certificate id and digital
					// signature, taken from their first blob row.
					if ( ( AV18CACtypSto == 1 ) && ( AV8CACon.gxTpr_Caconsigned == 1 ) )
					{
						/* Using cursor P00GJ15 */
						pr_default.execute(13, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
						while ( (pr_default.getStatus(13) != 101) )
						{
							A618CAConBlobId = P00GJ15_A618CAConBlobId[0];
							A717CAConCertId = P00GJ15_A717CAConCertId[0];
							n717CAConCertId = P00GJ15_n717CAConCertId[0];
							A709CAConDigSign = P00GJ15_A709CAConDigSign[0];
							n709CAConDigSign = P00GJ15_n709CAConDigSign[0];
							AV8CACon.gxTpr_Caconcertid = A717CAConCertId;
							AV8CACon.gxTpr_Cacondigsign = A709CAConDigSign;
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(13);
					}
					// Data is returned only when CAData is 1. Storage kind 1 reads the blob and
					// file name from the first blob row, kind 2 returns lvch and URL, and kind 3
					// returns the URL only.
					if ( AV9CAConApiParms.gxTpr_Cadata == 1 )
					{
						if ( AV18CACtypSto == 1 )
						{
							/* Using cursor P00GJ16 */
							pr_default.execute(14, new Object[] {A328CAConId, A338CAConLng, A330CAConVers});
							while ( (pr_default.getStatus(14) != 101) )
							{
								A618CAConBlobId = P00GJ16_A618CAConBlobId[0];
								A708CAConFleNme = P00GJ16_A708CAConFleNme[0];
								A286CAConBlob = P00GJ16_A286CAConBlob[0];
								AV8CACon.gxTpr_Caconblob = A286CAConBlob;
								AV8CACon.gxTpr_Caconflenme = A708CAConFleNme;
								/* Exit For each command. Update data (if necessary), close cursors & exit. */
								if (true) break;
							}
							pr_default.close(14);
						}
						else if ( AV18CACtypSto == 2 )
						{
							AV8CACon.gxTpr_Caconlvch = A602CAConLvch;
							AV8CACon.gxTpr_Caconurl = A716CAConURL;
						}
						else if ( AV18CACtypSto == 3 )
						{
							AV8CACon.gxTpr_Caconurl = A716CAConURL;
						}
					}
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(12);
				// No matching row gives error id 1, and the content object keeps the values the
				// caller passed in.
				if ( AV43GXLvl501 == 0 )
				{
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerr = 1;
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid = 1;
					GXt_char4 = AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc;
					new pcaerrgetdscerr(context ).execute(  AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrid, out  GXt_char4) ;
					AV9CAConApiParms.gxTpr_Caerror.gxTpr_Caerrdsc = GXt_char4;
				}
			}
			cleanup();
		}

		/// <summary>
		/// Closes this procedure's cursors on every run. Connections are closed only when the
		/// procedure owns its context.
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
		/// Runs before every execute. It resets working values, allocates the one-element cursor
		/// buffers, and builds the data-store provider that the cursors fill.
		/// </summary>
		public override void initialize( )
		{
			AV37Pgmname = "";
			AV34CAApiParms = new SdtCAApiParmsSDT(context);
			AV33CACTyp = new SdtCACtypSDT(context);
			AV21CACtypPathFdr = "";
			AV35CAApp = new SdtCAAppSDT(context);
			P00GJ2_A620CATplAppId = new long[1] ;
			P00GJ2_A619CATplId = new long[1] ;
			P00GJ2_A713CATplFleNme = new string[] {""} ;
			P00GJ2_n713CATplFleNme = new bool[] {false} ;
			P00GJ2_A718CATplBlob = new string[] {""} ;
			P00GJ2_n718CATplBlob = new bool[] {false} ;
			A713CATplFleNme = "";
			A718CATplBlob = "";
			P00GJ3_A620CATplAppId = new long[1] ;
			P00GJ3_A619CATplId = new long[1] ;
			P00GJ3_A719CATplLvch = new string[] {""} ;
			P00GJ3_n719CATplLvch = new bool[] {false} ;
			P00GJ3_A720CATplURL = new string[] {""} ;
			P00GJ3_n720CATplURL = new bool[] {false} ;
			A719CATplLvch = "";
			A720CATplURL = "";
			GXt_char3 = "";
			AV36Messages = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			A338CAConLng = "";
			A586CAConTit = "";
			A601CAConSum = "";
			A587CAConResp = "";
			A602CAConLvch = "";
			A716CAConURL = "";
			A715CAConChar = "";
			A589CAConFchCre = (DateTime)(DateTime.MinValue);
			A590CAConFchLstMod = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			A286CAConBlob = "";
			A708CAConFleNme = "";
			AV28CACopyCtypMdParms = new SdtCACopyCtypMdParmsSDT(context);
			AV14CAAtc = new SdtCAAtcSDT(context);
			AV15CAApiAtcParms = new SdtCAApiParmsSDT(context);
			A591CAConTmeChkOut = (DateTime)(DateTime.MinValue);
			A588CAConRspChkOut = "";
			AV26CAConLng = "";
			P00GJ6_A330CAConVers = new int[1] ;
			P00GJ6_A338CAConLng = new string[] {""} ;
			P00GJ6_A328CAConId = new long[1] ;
			P00GJ6_A588CAConRspChkOut = new string[] {""} ;
			P00GJ6_A324CAConChkOut = new short[1] ;
			P00GJ6_A586CAConTit = new string[] {""} ;
			P00GJ6_A601CAConSum = new string[] {""} ;
			P00GJ8_A427CACtypAppId = new long[1] ;
			P00GJ8_A421CACtypId = new long[1] ;
			P00GJ8_A328CAConId = new long[1] ;
			P00GJ8_A338CAConLng = new string[] {""} ;
			P00GJ8_A325CAConDel = new short[1] ;
			P00GJ8_A600CACtypSto = new short[1] ;
			P00GJ8_A716CAConURL = new string[] {""} ;
			P00GJ8_A586CAConTit = new string[] {""} ;
			P00GJ8_A330CAConVers = new int[1] ;
			AV10CAConIdKey = new SdtCAConIdKeySDT(context);
			AV22CAAtcDet = "";
			P00GJ11_A427CACtypAppId = new long[1] ;
			P00GJ11_A421CACtypId = new long[1] ;
			P00GJ11_A338CAConLng = new string[] {""} ;
			P00GJ11_A328CAConId = new long[1] ;
			P00GJ11_A588CAConRspChkOut = new string[] {""} ;
			P00GJ11_A324CAConChkOut = new short[1] ;
			P00GJ11_A325CAConDel = new short[1] ;
			P00GJ11_A600CACtypSto = new short[1] ;
			P00GJ11_A716CAConURL = new string[] {""} ;
			P00GJ11_A586CAConTit = new string[] {""} ;
			P00GJ11_A330CAConVers = new int[1] ;
			GXt_objcol_SdtMessages_Message5 = new GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			P00GJ14_A330CAConVers = new int[1] ;
			P00GJ14_A338CAConLng = new string[] {""} ;
			P00GJ14_A328CAConId = new long[1] ;
			P00GJ14_A600CACtypSto = new short[1] ;
			P00GJ14_A586CAConTit = new string[] {""} ;
			P00GJ14_A601CAConSum = new string[] {""} ;
			P00GJ14_A587CAConResp = new string[] {""} ;
			P00GJ14_A421CACtypId = new long[1] ;
			P00GJ14_A427CACtypAppId = new long[1] ;
			P00GJ14_A621CAEstAppId = new long[1] ;
			P00GJ14_A496CAEstId = new long[1] ;
			P00GJ14_A715CAConChar = new string[] {""} ;
			P00GJ14_A714CAConBlobCnt = new short[1] ;
			P00GJ14_A589CAConFchCre = new DateTime[] {DateTime.MinValue} ;
			P00GJ14_A590CAConFchLstMod = new DateTime[] {DateTime.MinValue} ;
			P00GJ14_A710CAConTmp = new short[1] ;
			P00GJ14_A324CAConChkOut = new short[1] ;
			P00GJ14_A591CAConTmeChkOut = new DateTime[] {DateTime.MinValue} ;
			P00GJ14_A588CAConRspChkOut = new string[] {""} ;
			P00GJ14_A592CAConSigned = new short[1] ;
			P00GJ14_n592CAConSigned = new bool[] {false} ;
			P00GJ14_A602CAConLvch = new string[] {""} ;
			P00GJ14_A716CAConURL = new string[] {""} ;
			P00GJ15_A328CAConId = new long[1] ;
			P00GJ15_A338CAConLng = new string[] {""} ;
			P00GJ15_A330CAConVers = new int[1] ;
			P00GJ15_A618CAConBlobId = new short[1] ;
			P00GJ15_A717CAConCertId = new long[1] ;
			P00GJ15_n717CAConCertId = new bool[] {false} ;
			P00GJ15_A709CAConDigSign = new string[] {""} ;
			P00GJ15_n709CAConDigSign = new bool[] {false} ;
			A709CAConDigSign = "";
			P00GJ16_A328CAConId = new long[1] ;
			P00GJ16_A338CAConLng = new string[] {""} ;
			P00GJ16_A330CAConVers = new int[1] ;
			P00GJ16_A618CAConBlobId = new short[1] ;
			P00GJ16_A708CAConFleNme = new string[] {""} ;
			P00GJ16_A286CAConBlob = new string[] {""} ;
			GXt_char4 = "";
			#pragma warning disable 613
			// Provider for the GAM store, created with no statements.
			pr_gam = new GeneXus.Data.NTier.DataStoreProvider(context, new pcaapicon__gam(),
				 new Object[][] {
				}
			);
			// The position of each buffer group in this array is the statement number used in
			// ExecutePrivate. Group 0 holds the P00GJ2 buffers, group 1 holds P00GJ3, and so on up
			// to 14. Statements that return no columns, such as 2, 3, 5, 7, 8, 10 and 11, get
			// empty groups, so inserting or removing a group shifts every later number.
			pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new pcaapicon__default(),
				 new Object[][] {
					 new Object[] {
					 P00GJ2_A620CATplAppId, P00GJ2_A619CATplId, P00GJ2_A713CATplFleNme, P00GJ2_n713CATplFleNme, P00GJ2_A718CATplBlob, P00GJ2_n718CATplBlob
					 }
					 , new Object[] {
					 P00GJ3_A620CATplAppId, P00GJ3_A619CATplId, P00GJ3_A719CATplLvch, P00GJ3_n719CATplLvch, P00GJ3_A720CATplURL, P00GJ3_n720CATplURL
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 P00GJ6_A330CAConVers, P00GJ6_A338CAConLng, P00GJ6_A328CAConId, P00GJ6_A588CAConRspChkOut, P00GJ6_A324CAConChkOut, P00GJ6_A586CAConTit, P00GJ6_A601CAConSum
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 P00GJ8_A427CACtypAppId, P00GJ8_A421CACtypId, P00GJ8_A328CAConId, P00GJ8_A338CAConLng, P00GJ8_A325CAConDel, P00GJ8_A600CACtypSto, P00GJ8_A716CAConURL, P00GJ8_A586CAConTit, P00GJ8_A330CAConVers
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 P00GJ11_A427CACtypAppId, P00GJ11_A421CACtypId, P00GJ11_A338CAConLng, P00GJ11_A328CAConId, P00GJ11_A588CAConRspChkOut, P00GJ11_A324CAConChkOut, P00GJ11_A325CAConDel, P00GJ11_A600CACtypSto, P00GJ11_A716CAConURL, P00GJ11_A586CAConTit, 
					 P00GJ11_A330CAConVers
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 }
					 , new Object[] {
					 P00GJ14_A330CAConVers, P00GJ14_A338CAConLng, P00GJ14_A328CAConId, P00GJ14_A600CACtypSto, P00GJ14_A586CAConTit, P00GJ14_A601CAConSum, P00GJ14_A587CAConResp, P00GJ14_A421CACtypId, P00GJ14_A427CACtypAppId, P00GJ14_A621CAEstAppId, 
					 P00GJ14_A496CAEstId, P00GJ14_A715CAConChar, P00GJ14_A714CAConBlobCnt, P00GJ14_A589CAConFchCre, P00GJ14_A590CAConFchLstMod, P00GJ14_A710CAConTmp, P00GJ14_A324CAConChkOut, P00GJ14_A591CAConTmeChkOut, P00GJ14_A588CAConRspChkOut, P00GJ14_A592CAConSigned, 
					 P00GJ14_n592CAConSigned, P00GJ14_A602CAConLvch, P00GJ14_A716CAConURL
					 }
					 , new Object[] {
					 P00GJ15_A328CAConId, P00GJ15_A338CAConLng, P00GJ15_A330CAConVers, P00GJ15_A618CAConBlobId, P00GJ15_A717CAConCertId, P00GJ15_n717CAConCertId, P00GJ15_A709CAConDigSign, P00GJ15_n709CAConDigSign
					 }
					 , new Object[] {
					 P00GJ16_A328CAConId, P00GJ16_A338CAConLng, P00GJ16_A330CAConVers, P00GJ16_A618CAConBlobId, P00GJ16_A708CAConFleNme, P00GJ16_A286CAConBlob
					 }
				}
			);
			#pragma warning restore 613
			AV37Pgmname = "PCAApiCon";
			AV37Pgmname = "PCAApiCon";
		}

		/// <summary>
		/// Static caches behind the configuration properties. null means not read yet, so each key
		/// is looked up at most once per process.
		/// </summary>
		private static string _GXflowDataStore=null  ;
		private static string _GXflowDBSchema=null  ;
		private static string _GXFlowDeclareRI=null  ;
	}

}
