/*
 * Loads seed data from an XML document into the workflow database, one named section at a time,
 * and adds rows that are not already there. ExecutePrivate moves a forward-only reader through a
 * fixed sequence of sections: languages, errors, states, events, users, roles, preferences, menus,
 * templates and others. For each Data element it reads child values in a set order, checks the
 * table through a numbered cursor on pr_default, and inserts only when nothing matched. Users and
 * preferences also have update rules. After the last section, S121 handles one preference row,
 * caches are cleared and the default data store is committed.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GXflow.Programs {
	/// <summary>
	/// A procedure object with two constructors: the parameterless one makes it a standalone entry
	/// point, and the other runs it inside a caller's context. Callers use execute or executeUdp,
	/// and both run initialize before ExecutePrivate. That order matters because initialize creates
	/// the cursor providers and the row buffers that every section below reads from.
	/// </summary>
	public class pwfloaddataxml : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Process-wide cache of the GXflowDataStore setting. Null means the setting has not been
		/// read yet; once filled, every instance in the process shares it and configuration is not
		/// consulted again.
		/// </summary>
		static String _GXflowDataStore = null ;
		String GXflowDataStore
		{
			get {
				if ( _GXflowDataStore == null )
				{
					// A missing key falls back to the data store name "Default". Both constructors
					// use this name to resolve dsDefault.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore = "Default" ;
				}
				return _GXflowDataStore ;
			}
		}
		/// <summary>
		/// Same lazy, process-wide caching as the data store name, but for the GXflowDBSchema key.
		/// </summary>
		static String _GXflowDBSchema = null ;
		String GXflowDBSchema
		{
			get {
				if ( _GXflowDBSchema == null )
				{
					// An absent key stores an empty string rather than null, so the lookup is not
					// repeated on later reads.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		/// <summary>
		/// Cached from the configuration key GXflowDeclareRI. When the key is missing, an empty
		/// string is stored, so configuration is read at most once per process.
		/// </summary>
		static String _GXFlowDeclareRI = null ;
		String GXFlowDeclareRI
		{
			get {
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		/// <summary>
		/// Builds a prefix that can sit directly in front of a table name. For example, schema "wf"
		/// gives "wf.", and an empty schema gives an empty string.
		/// </summary>
		String GXflowDBSchemaPrefix
		{
			get {
				if ( GXflowDBSchema != string.Empty )
					return GXflowDBSchema + "." ;
				return string.Empty ;
			}
		}

		/// <summary>
		/// Standalone constructor. It creates its own context, loads every configured data store,
		/// and resolves the GAM store and the configured workflow store. Setting IsMain to true
		/// makes cleanup close the connections this instance opened.
		/// </summary>
		public pwfloaddataxml( )
		{
			context = new GxContext( ) ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);

			IsMain = true;
			// Applies the GXflowDS theme to the new context; the nested constructor does not set a
			// theme.
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Nested constructor. It reuses the caller's context and its open connections. IsMain is
		/// false, so cleanup leaves those connections open for the caller.
		/// </summary>
		public pwfloaddataxml(IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore(GXflowDataStore);
		}

		/// <summary>
		/// Stores the reader, resets the result to 0, builds the providers and runs the load. aP1_e
		/// receives whatever the last ReadType call in ExecutePrivate stored. That is 0 when the
		/// opening Tables section is missing, and otherwise the result of the last section lookup
		/// reached.
		/// </summary>
		public void execute( GeneXus.XML.GXXMLReader aP0_xml ,
							out short aP1_e )
		{
			this.AV120xml = aP0_xml;
			this.AV32e = 0 ;
			initialize();
			ExecutePrivate();
			aP1_e=this.AV32e;
		}

		/// <summary>
		/// Function-style wrapper around execute. The out argument goes into the aP1_e field, and
		/// the method returns AV32e, which execute has just copied into that field, so the two
		/// values are equal.
		/// </summary>
		public short executeUdp( GeneXus.XML.GXXMLReader aP0_xml )
		{
			execute(aP0_xml, out aP1_e);
			return AV32e ;
		}

		/// <summary>
		/// Stores the inputs and hands the run to the base class's SubmitImpl instead of calling
		/// ExecutePrivate directly. aP1_e receives the value AV32e holds at the moment SubmitImpl
		/// returns.
		/// </summary>
		public void executeSubmit( GeneXus.XML.GXXMLReader aP0_xml ,
								  out short aP1_e )
		{
			this.AV120xml = aP0_xml;
			this.AV32e = 0 ;
			SubmitImpl();
			aP1_e=this.AV32e;
		}

		/// <summary>
		/// Runs the whole load in one pass over the reader. Each section is found with ReadType,
		/// and because the reader only moves forward, sections must appear in the XML in the order
		/// used here. Inside a section, each Read steps to the next node and values are taken by
		/// position. A missing or extra child therefore shifts every later field of that row.
		/// Errors from single inserts are recorded in Gx_err but never stop the loop. Work is
		/// committed only at the very end.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			// Without a Tables section nothing is loaded. The reader is closed and cleanup runs
			// before any cursor executes, so execute returns 0.
			AV32e = AV120xml.ReadType(1, "Tables") ;
			if ( (0==AV32e) )
			{
				AV120xml.Close();
				cleanup();
				return  ;
			}
			// Each ReadType result from here on is stored in AV32e, but only the WFCAL result is
			// tested. The loops rely solely on whether the current node is named Data.
			AV32e = AV120xml.ReadType(1, "WFLANGUAGE") ;
			AV120xml.Read();
			// The Read after ReadType lands on the first row. The loop continues while the current
			// node is a Data element and stops at the first node with any other name, so a section
			// without rows runs zero iterations.
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				// A language row has two children, id then description; each is reached with one
				// Read and trimmed.
				AV120xml.Read();
				AV74WFLngId = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV73WFLngDsc = StringUtil.Trim( AV120xml.Value );
				AV146GXLvl17 = 0;
				/* Using cursor P00CB2 */
				pr_default.execute(0, new Object[] {AV73WFLngDsc, AV74WFLngId});
				// Cursor 0 receives the new description and the id, and WFLanguage is then marked
				// changed in the smart cache. A status other than 101 means the cursor matched a
				// row, so the found flag blocks the insert below.
				if ( (pr_default.getStatus(0) != 101) )
				{
					AV146GXLvl17 = 1;
				}
				pr_default.close(0);
				pr_default.SmartCacheProvider.SetUpdated("WFLanguage") ;
				// Reached only when cursor 0 matched nothing. n237WFLngId is set to false so the
				// id is sent as a real value, not a null, in the insert parameters.
				if ( AV146GXLvl17 == 0 )
				{
					A237WFLngId = AV74WFLngId;
					n237WFLngId = false;
					A238WFLngDsc = AV73WFLngDsc;
					/*
						INSERT RECORD ON TABLE WFLanguage

					*/
					/* Using cursor P00CB3 */
					pr_default.execute(1, new Object[] {n237WFLngId, A237WFLngId, A238WFLngDsc});
					pr_default.close(1);
					pr_default.SmartCacheProvider.SetUpdated("WFLanguage") ;
					// Status 1 from the insert is recorded as an error: Gx_err becomes 1 and
					// Gx_emsg gets the GXM_noupdate message. Any other status clears both. Every
					// insert in the run repeats this, so at the end they reflect only the last
					// insert attempted.
					if ( (pr_default.getStatus(1) == 1) )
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
				// Two reads move past the end of this row onto the next node, whose name the loop
				// condition then tests for Data.
				AV120xml.Read();
				AV120xml.Read();
			}
			// An error row has a single numeric code. NumberUtil.Val parses with "." as the
			// decimal separator, and the cast to short drops any fraction, so "12.7" becomes 12.
			AV32e = AV120xml.ReadType(1, "WFERROR") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV60WFErrCod = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV147GXLvl39 = 0;
				/* Using cursor P00CB4 */
				pr_default.execute(2, new Object[] {AV60WFErrCod});
				// Only the first match matters: the loop copies the code, sets the found flag and
				// breaks immediately. Existing error codes are never changed by this section.
				while ( (pr_default.getStatus(2) != 101) )
				{
					A673WFErrCod = P00CB4_A673WFErrCod[0];
					AV147GXLvl39 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(2);
				// A new code is inserted only when cursor 2 returned no row, that is, when its
				// status was 101 on the first check.
				if ( AV147GXLvl39 == 0 )
				{
					A673WFErrCod = AV60WFErrCod;
					/*
						INSERT RECORD ON TABLE WFError

					*/
					/* Using cursor P00CB5 */
					pr_default.execute(3, new Object[] {A673WFErrCod});
					pr_default.close(3);
					pr_default.SmartCacheProvider.SetUpdated("WFError") ;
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A state row has a text code, then a numeric value cast to short. Cursor 4 looks up
			// the code only, so a state that already exists keeps its stored value even if the XML
			// differs.
			AV32e = AV120xml.ReadType(1, "WFSTATES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV106WFStsCod = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV105WFStsAct = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV148GXLvl62 = 0;
				/* Using cursor P00CB6 */
				pr_default.execute(4, new Object[] {AV106WFStsCod});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A251WFStsCod = P00CB6_A251WFStsCod[0];
					AV148GXLvl62 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(4);
				// Both the code and the numeric value from the XML go into the new WFStates row.
				if ( AV148GXLvl62 == 0 )
				{
					A251WFStsCod = AV106WFStsCod;
					A781WFStsAct = AV105WFStsAct;
					/*
						INSERT RECORD ON TABLE WFStates

					*/
					/* Using cursor P00CB7 */
					pr_default.execute(5, new Object[] {A251WFStsCod, A781WFStsAct});
					pr_default.close(5);
					pr_default.SmartCacheProvider.SetUpdated("WFStates") ;
					if ( (pr_default.getStatus(5) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An event type row has a numeric type, then a description. As with languages, cursor
			// 6 receives both, and its status alone decides whether the insert runs.
			AV32e = AV120xml.ReadType(1, "WFEVENTTYPES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV64WFEvnType = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV65WFEvnTypeDsc = StringUtil.Trim( AV120xml.Value );
				AV149GXLvl86 = 0;
				// The null flag is cleared before cursor 6 runs, because cursor 6 receives it
				// ahead of the description.
				n700WFEvnTypeDsc = false;
				/* Using cursor P00CB8 */
				pr_default.execute(6, new Object[] {n700WFEvnTypeDsc, AV65WFEvnTypeDsc, AV64WFEvnType});
				if ( (pr_default.getStatus(6) != 101) )
				{
					AV149GXLvl86 = 1;
				}
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("WFEvnTypes") ;
				if ( AV149GXLvl86 == 0 )
				{
					A315WFEvnType = AV64WFEvnType;
					A700WFEvnTypeDsc = AV65WFEvnTypeDsc;
					n700WFEvnTypeDsc = false;
					/*
						INSERT RECORD ON TABLE WFEvnTypes

					*/
					/* Using cursor P00CB9 */
					pr_default.execute(7, new Object[] {A315WFEvnType, n700WFEvnTypeDsc, A700WFEvnTypeDsc});
					pr_default.close(7);
					pr_default.SmartCacheProvider.SetUpdated("WFEvnTypes") ;
					if ( (pr_default.getStatus(7) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An event target row has a numeric type, then a description. Cursor 8 gets the
			// description and the type, and a status other than 101 skips the insert.
			AV32e = AV120xml.ReadType(1, "WFEVENTTARGETS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV63WFEvnTarType = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV62WFEvnTarDsc = StringUtil.Trim( AV120xml.Value );
				AV150GXLvl112 = 0;
				/* Using cursor P00CB10 */
				pr_default.execute(8, new Object[] {AV62WFEvnTarDsc, AV63WFEvnTarType});
				if ( (pr_default.getStatus(8) != 101) )
				{
					AV150GXLvl112 = 1;
				}
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("WFEvnTargets") ;
				if ( AV150GXLvl112 == 0 )
				{
					A306WFEvnTarType = AV63WFEvnTarType;
					A567WFEvnTarDsc = AV62WFEvnTarDsc;
					/*
						INSERT RECORD ON TABLE WFEvnTargets

					*/
					/* Using cursor P00CB11 */
					pr_default.execute(9, new Object[] {A306WFEvnTarType, A567WFEvnTarDsc});
					pr_default.close(9);
					pr_default.SmartCacheProvider.SetUpdated("WFEvnTargets") ;
					if ( (pr_default.getStatus(9) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A document action row has a numeric id, then a description. Cursor 10 receives both,
			// and only an unmatched id pair reaches the WFDocActions insert.
			AV32e = AV120xml.ReadType(1, "WFDOCACTIONS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV38WFAcnId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV37WFAcnDsc = StringUtil.Trim( AV120xml.Value );
				AV151GXLvl138 = 0;
				/* Using cursor P00CB12 */
				pr_default.execute(10, new Object[] {AV37WFAcnDsc, AV38WFAcnId});
				if ( (pr_default.getStatus(10) != 101) )
				{
					AV151GXLvl138 = 1;
				}
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("WFDocActions") ;
				if ( AV151GXLvl138 == 0 )
				{
					A423WFDocAcnId = AV38WFAcnId;
					A780WFDocAcnDsc = AV37WFAcnDsc;
					/*
						INSERT RECORD ON TABLE WFDocActions

					*/
					/* Using cursor P00CB13 */
					pr_default.execute(11, new Object[] {A423WFDocAcnId, A780WFDocAcnDsc});
					pr_default.close(11);
					pr_default.SmartCacheProvider.SetUpdated("WFDocActions") ;
					if ( (pr_default.getStatus(11) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// Unlike the other sections, only the presence of WFCAL matters and none of its rows
			// are read. When ReadType finds it and cursor 12 returns no calendar row at all, a
			// calendar with id 0 named "No Calendar" is created.
			AV32e = AV120xml.ReadType(1, "WFCAL") ;
			// ReadType returns a value above 0 when it found the section. On 0 the calendar check
			// is skipped entirely.
			if ( AV32e > 0 )
			{
				AV152GXLvl157 = 0;
				/* Using cursor P00CB14 */
				pr_default.execute(12);
				while ( (pr_default.getStatus(12) != 101) )
				{
					A432WFCalId = P00CB14_A432WFCalId[0];
					n432WFCalId = P00CB14_n432WFCalId[0];
					AV152GXLvl157 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(12);
				if ( AV152GXLvl157 == 0 )
				{
					// Id 0 is the calendar that new users receive in the WFUSERS section, so this
					// block comes before that section.
					A432WFCalId = 0;
					n432WFCalId = false;
					A466WFCalName = "No Calendar";
					n466WFCalName = false;
					A467WFCalDsc = "No Calendar";
					n467WFCalDsc = false;
					/*
						INSERT RECORD ON TABLE WFCalendars

					*/
					/* Using cursor P00CB15 */
					pr_default.execute(13, new Object[] {n432WFCalId, A432WFCalId, n466WFCalName, A466WFCalName, n467WFCalDsc, A467WFCalDsc});
					pr_default.close(13);
					pr_default.SmartCacheProvider.SetUpdated("WFCalendars") ;
					if ( (pr_default.getStatus(13) == 1) )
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
			// A user row has seven children in this order: code, name, encrypted password, access
			// level, internal flag, account type and UID. The password is copied as read; this
			// procedure does not transform it.
			AV32e = AV120xml.ReadType(1, "WFUSERS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV116WFUsrCod = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV119WFUsrName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV117WFUsrEncPwd = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				// Only levels 0 to 3 are assigned. Any other value, or an empty one that parses to
				// something else, leaves AV114WFUsrAccLev as it was: the previous row's level, or
				// 0 if no row has set it yet.
				if ( NumberUtil.Val( AV120xml.Value, ".") == 0 )
				{
					AV114WFUsrAccLev = 0;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 1 )
				{
					AV114WFUsrAccLev = 1;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 2 )
				{
					AV114WFUsrAccLev = 2;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 3 )
				{
					AV114WFUsrAccLev = 3;
				}
				AV120xml.Read();
				// The internal flag is normalized: exactly 1 gives 1, and anything else, including
				// empty text, gives 0.
				if ( NumberUtil.Val( AV120xml.Value, ".") == 1 )
				{
					AV118WFUsrInternal = 1;
				}
				else
				{
					AV118WFUsrInternal = 0;
				}
				AV120xml.Read();
				// An account type equal to "U" is kept, and any other value, including empty,
				// becomes "A".
				if ( StringUtil.StrCmp(AV120xml.Value, "U") == 0 )
				{
					AV115WFUsrAccType = "U";
				}
				else
				{
					AV115WFUsrAccType = "A";
				}
				AV120xml.Read();
				AV144WFUsrUID = StringUtil.Trim( AV120xml.Value );
				AV153GXLvl214 = 0;
				/* Using cursor P00CB16 */
				pr_default.execute(14, new Object[] {AV116WFUsrCod});
				// An existing user keeps all stored values except one. If the stored UID is blank
				// after trimming, the UID from the XML fills it. Cursor 15 then writes the row
				// back whether or not the UID changed, and the break limits this to the first
				// match.
				while ( (pr_default.getStatus(14) != 101) )
				{
					A80WFUsrCod = P00CB16_A80WFUsrCod[0];
					A1029WFUsrUID = P00CB16_A1029WFUsrUID[0];
					AV153GXLvl214 = 1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A1029WFUsrUID)) )
					{
						A1029WFUsrUID = AV144WFUsrUID;
					}
					/*
						UPDATE RECORD ON TABLE WFUsers

					*/
					/* Using cursor P00CB17 */
					pr_default.execute(15, new Object[] {A1029WFUsrUID, A80WFUsrCod});
					pr_default.close(15);
					pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(14);
				// A new user gets the seven values read above, plus language "eng" and calendar 0.
				// Their null flags are cleared so both references are stored as values.
				if ( AV153GXLvl214 == 0 )
				{
					A80WFUsrCod = AV116WFUsrCod;
					A240WFUsrName = AV119WFUsrName;
					A530WFUsrEncPwd = AV117WFUsrEncPwd;
					A473WFUsrAccType = AV115WFUsrAccType;
					A628WFUsrAccLev = AV114WFUsrAccLev;
					A479WFUsrInternal = AV118WFUsrInternal;
					A237WFLngId = "eng";
					n237WFLngId = false;
					A432WFCalId = 0;
					n432WFCalId = false;
					A1029WFUsrUID = AV144WFUsrUID;
					/*
						INSERT RECORD ON TABLE WFUsers

					*/
					/* Using cursor P00CB18 */
					pr_default.execute(16, new Object[] {A80WFUsrCod, A240WFUsrName, A530WFUsrEncPwd, n432WFCalId, A432WFCalId, A628WFUsrAccLev, A473WFUsrAccType, n237WFLngId, A237WFLngId, A479WFUsrInternal, A1029WFUsrUID});
					pr_default.close(16);
					pr_default.SmartCacheProvider.SetUpdated("WFUsers") ;
					if ( (pr_default.getStatus(16) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A role row has a numeric code, a description and a UID. Cursor 17 receives the UID
			// and the code, and its status decides whether the WFRoles insert follows.
			AV32e = AV120xml.ReadType(1, "WFROLES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV104WFRolDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV127WFRolUID = StringUtil.Trim( AV120xml.Value );
				AV154GXLvl252 = 0;
				/* Using cursor P00CB19 */
				pr_default.execute(17, new Object[] {AV127WFRolUID, AV103WFRolCod});
				if ( (pr_default.getStatus(17) != 101) )
				{
					AV154GXLvl252 = 1;
				}
				pr_default.close(17);
				pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
				if ( AV154GXLvl252 == 0 )
				{
					A86WFRolCod = AV103WFRolCod;
					A244WFRolDsc = AV104WFRolDsc;
					A693WFRolUID = AV127WFRolUID;
					/*
						INSERT RECORD ON TABLE WFRoles

					*/
					/* Using cursor P00CB20 */
					pr_default.execute(18, new Object[] {A86WFRolCod, A244WFRolDsc, A693WFRolUID});
					pr_default.close(18);
					pr_default.SmartCacheProvider.SetUpdated("WFRoles") ;
					if ( (pr_default.getStatus(18) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// Each membership row pairs a role code with a user code. Cursor 19 checks the pair,
			// so one user can belong to several roles and one role can have many users.
			AV32e = AV120xml.ReadType(1, "WFROLES1") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV103WFRolCod = (int)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV116WFUsrCod = StringUtil.Trim( AV120xml.Value );
				AV155GXLvl279 = 0;
				/* Using cursor P00CB21 */
				pr_default.execute(19, new Object[] {AV103WFRolCod, AV116WFUsrCod});
				while ( (pr_default.getStatus(19) != 101) )
				{
					A80WFUsrCod = P00CB21_A80WFUsrCod[0];
					A86WFRolCod = P00CB21_A86WFRolCod[0];
					AV155GXLvl279 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(19);
				if ( AV155GXLvl279 == 0 )
				{
					A86WFRolCod = AV103WFRolCod;
					A80WFUsrCod = AV116WFUsrCod;
					/*
						INSERT RECORD ON TABLE WFRoles1

					*/
					/* Using cursor P00CB22 */
					pr_default.execute(20, new Object[] {A86WFRolCod, A80WFUsrCod});
					pr_default.close(20);
					pr_default.SmartCacheProvider.SetUpdated("WFRoles1") ;
					if ( (pr_default.getStatus(20) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A data type access row has a type, a method and an access level. Levels outside 0 to
			// 3 keep the previous row's value, as for users. Cursor 21 checks type and method
			// together, so an existing pair keeps its stored level.
			AV32e = AV120xml.ReadType(1, "WFDATATYPESACCCTRL") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV57WFDtaType = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV59WFDtaTypeMethod = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				if ( NumberUtil.Val( AV120xml.Value, ".") == 0 )
				{
					AV58WFDtaTypeAccLev = 0;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 1 )
				{
					AV58WFDtaTypeAccLev = 1;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 2 )
				{
					AV58WFDtaTypeAccLev = 2;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 3 )
				{
					AV58WFDtaTypeAccLev = 3;
				}
				AV156GXLvl317 = 0;
				/* Using cursor P00CB23 */
				pr_default.execute(21, new Object[] {AV57WFDtaType, AV59WFDtaTypeMethod});
				while ( (pr_default.getStatus(21) != 101) )
				{
					A686WFDtaTypeMethod = P00CB23_A686WFDtaTypeMethod[0];
					A685WFDtaType = P00CB23_A685WFDtaType[0];
					AV156GXLvl317 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(21);
				if ( AV156GXLvl317 == 0 )
				{
					A685WFDtaType = AV57WFDtaType;
					A686WFDtaTypeMethod = AV59WFDtaTypeMethod;
					A687WFDtaTypeAccLev = AV58WFDtaTypeAccLev;
					/*
						INSERT RECORD ON TABLE WFDataTypesAccCtrl

					*/
					/* Using cursor P00CB24 */
					pr_default.execute(22, new Object[] {A685WFDtaType, A686WFDtaTypeMethod, A687WFDtaTypeAccLev});
					pr_default.close(22);
					pr_default.SmartCacheProvider.SetUpdated("WFDataTypesAccCtrl") ;
					if ( (pr_default.getStatus(22) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An API access row has a name and an access level limited to 0 to 3 in the same way.
			// Only the name is checked, so an API already present keeps its stored level.
			AV32e = AV120xml.ReadType(1, "WFAPIACCCONTROL") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV44WFAPIName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				if ( NumberUtil.Val( AV120xml.Value, ".") == 0 )
				{
					AV43WFAPIAccLvl = 0;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 1 )
				{
					AV43WFAPIAccLvl = 1;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 2 )
				{
					AV43WFAPIAccLvl = 2;
				}
				else if ( NumberUtil.Val( AV120xml.Value, ".") == 3 )
				{
					AV43WFAPIAccLvl = 3;
				}
				AV157GXLvl353 = 0;
				/* Using cursor P00CB25 */
				pr_default.execute(23, new Object[] {AV44WFAPIName});
				while ( (pr_default.getStatus(23) != 101) )
				{
					A684WFAPIName = P00CB25_A684WFAPIName[0];
					AV157GXLvl353 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(23);
				if ( AV157GXLvl353 == 0 )
				{
					A684WFAPIName = AV44WFAPIName;
					A773WFAPIAccLvl = AV43WFAPIAccLvl;
					/*
						INSERT RECORD ON TABLE WFAPIAccControl

					*/
					/* Using cursor P00CB26 */
					pr_default.execute(24, new Object[] {A684WFAPIName, A773WFAPIAccLvl});
					pr_default.close(24);
					pr_default.SmartCacheProvider.SetUpdated("WFAPIAccControl") ;
					if ( (pr_default.getStatus(24) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A client application row has five children: id, name, description, object and
			// parameters. Cursor 25 receives all five, and the insert runs only when its status is
			// 101.
			AV32e = AV120xml.ReadType(1, "WFCLIAPP") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				// The id is copied through AV36value without trimming, unlike the other four
				// fields, so surrounding spaces in the XML stay part of the id.
				AV36value = AV120xml.Value;
				AV48WFCAppId = AV36value;
				AV120xml.Read();
				AV141WFCAppName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV121WFCAppDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV136WFCAppObj = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV133WFCAppParm = StringUtil.Trim( AV120xml.Value );
				AV158GXLvl387 = 0;
				/* Using cursor P00CB27 */
				pr_default.execute(25, new Object[] {AV133WFCAppParm, AV136WFCAppObj, AV121WFCAppDsc, AV141WFCAppName, AV48WFCAppId});
				if ( (pr_default.getStatus(25) != 101) )
				{
					AV158GXLvl387 = 1;
				}
				pr_default.close(25);
				pr_default.SmartCacheProvider.SetUpdated("WFCApp") ;
				if ( AV158GXLvl387 == 0 )
				{
					A759WFCAppId = AV48WFCAppId;
					A812WFCAppName = AV141WFCAppName;
					A797WFCAppDsc = AV121WFCAppDsc;
					A810WFCAppObj = AV136WFCAppObj;
					A811WFCAppParm = AV133WFCAppParm;
					/*
						INSERT RECORD ON TABLE WFCApp

					*/
					/* Using cursor P00CB28 */
					pr_default.execute(26, new Object[] {A759WFCAppId, A812WFCAppName, A797WFCAppDsc, A810WFCAppObj, A811WFCAppParm});
					pr_default.close(26);
					pr_default.SmartCacheProvider.SetUpdated("WFCApp") ;
					if ( (pr_default.getStatus(26) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An action row has nine children: id, name, description, access level, icon id,
			// object, and three numeric flags. The icon id is parsed as long, and all other
			// numbers as short.
			AV32e = AV120xml.ReadType(1, "WFACTIONS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV41WFActId = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV142WFActName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV134WFActDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV36value = AV120xml.Value;
				AV39WFActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
				AV120xml.Read();
				AV131WFActIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV135WFActObj = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV137WFActBch = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV138WFActAplSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV139WFActMulSel = (short)(NumberUtil.Val( AV120xml.Value, "."));
				// Both null flags are cleared before the lookup, because cursor 27 takes each one
				// together with its value. They are cleared again before the insert.
				AV159GXLvl441 = 0;
				n808WFActIconId = false;
				n798WFActAccLvl = false;
				/* Using cursor P00CB29 */
				pr_default.execute(27, new Object[] {AV139WFActMulSel, AV138WFActAplSel, AV137WFActBch, AV135WFActObj, n808WFActIconId, AV131WFActIconId, n798WFActAccLvl, AV39WFActAccLvl, AV134WFActDsc, AV142WFActName, AV41WFActId});
				if ( (pr_default.getStatus(27) != 101) )
				{
					AV159GXLvl441 = 1;
				}
				pr_default.close(27);
				pr_default.SmartCacheProvider.SetUpdated("WFActions") ;
				if ( AV159GXLvl441 == 0 )
				{
					A765WFActId = AV41WFActId;
					A813WFActName = AV142WFActName;
					A778WFActDsc = AV134WFActDsc;
					A798WFActAccLvl = AV39WFActAccLvl;
					n798WFActAccLvl = false;
					A808WFActIconId = AV131WFActIconId;
					n808WFActIconId = false;
					A779WFActObj = AV135WFActObj;
					A806WFActBch = AV137WFActBch;
					A807WFActAplSel = AV138WFActAplSel;
					A809WFActMulSel = AV139WFActMulSel;
					/*
						INSERT RECORD ON TABLE WFActions

					*/
					/* Using cursor P00CB30 */
					pr_default.execute(28, new Object[] {A765WFActId, A813WFActName, A778WFActDsc, n798WFActAccLvl, A798WFActAccLvl, A779WFActObj, A806WFActBch, A807WFActAplSel, A809WFActMulSel, n808WFActIconId, A808WFActIconId});
					pr_default.close(28);
					pr_default.SmartCacheProvider.SetUpdated("WFActions") ;
					if ( (pr_default.getStatus(28) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An application action row has an application id (untrimmed, as in WFCLIAPP), an
			// action id, an order and an access level. The ids are the same kinds of keys loaded
			// by the two previous sections.
			AV32e = AV120xml.ReadType(1, "WFCLIAPPACTIONS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV36value = AV120xml.Value;
				AV48WFCAppId = AV36value;
				AV120xml.Read();
				AV41WFActId = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV47WFCAppActOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV36value = AV120xml.Value;
				AV45WFCAppActAccLvl = (short)(NumberUtil.Val( AV36value, "."));
				AV160GXLvl491 = 0;
				// Cursor 29 takes the access level with its null flag, so the flag is cleared
				// before the lookup.
				n799WFCAppActAccLvl = false;
				/* Using cursor P00CB31 */
				pr_default.execute(29, new Object[] {n799WFCAppActAccLvl, AV45WFCAppActAccLvl, AV47WFCAppActOrder, AV48WFCAppId, AV41WFActId});
				if ( (pr_default.getStatus(29) != 101) )
				{
					AV160GXLvl491 = 1;
				}
				pr_default.close(29);
				pr_default.SmartCacheProvider.SetUpdated("WFCAppAct") ;
				if ( AV160GXLvl491 == 0 )
				{
					A759WFCAppId = AV48WFCAppId;
					A765WFActId = AV41WFActId;
					A796WFCAppActOrder = AV47WFCAppActOrder;
					A799WFCAppActAccLvl = AV45WFCAppActAccLvl;
					n799WFCAppActAccLvl = false;
					/*
						INSERT RECORD ON TABLE WFCAppAct

					*/
					/* Using cursor P00CB32 */
					pr_default.execute(30, new Object[] {A759WFCAppId, A765WFActId, A796WFCAppActOrder, n799WFCAppActAccLvl, A799WFCAppActAccLvl});
					pr_default.close(30);
					pr_default.SmartCacheProvider.SetUpdated("WFCAppAct") ;
					if ( (pr_default.getStatus(30) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A preference group row has six children: id, name, order, description, type and
			// parent group id. Cursor 31 receives all six, and the group is inserted only when the
			// status is 101.
			AV32e = AV120xml.ReadType(1, "WFPREFGRP") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV87WFPrefGrpName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV88WFPrefGrpOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV85WFPrefGrpDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV90WFPrefGrpType = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV89WFPrefGrpParGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV161GXLvl535 = 0;
				/* Using cursor P00CB33 */
				pr_default.execute(31, new Object[] {AV89WFPrefGrpParGrpId, AV90WFPrefGrpType, AV85WFPrefGrpDsc, AV88WFPrefGrpOrder, AV87WFPrefGrpName, AV86WFPrefGrpId});
				if ( (pr_default.getStatus(31) != 101) )
				{
					AV161GXLvl535 = 1;
				}
				pr_default.close(31);
				pr_default.SmartCacheProvider.SetUpdated("WFPrefGrp") ;
				if ( AV161GXLvl535 == 0 )
				{
					A760WFPrefGrpId = AV86WFPrefGrpId;
					A788WFPrefGrpName = AV87WFPrefGrpName;
					A763WFPrefGrpOrder = AV88WFPrefGrpOrder;
					A761WFPrefGrpDsc = AV85WFPrefGrpDsc;
					A762WFPrefGrpType = AV90WFPrefGrpType;
					A764WFPrefGrpParGrpId = AV89WFPrefGrpParGrpId;
					/*
						INSERT RECORD ON TABLE WFPrefGrp

					*/
					/* Using cursor P00CB34 */
					pr_default.execute(32, new Object[] {A760WFPrefGrpId, A788WFPrefGrpName, A761WFPrefGrpDsc, A762WFPrefGrpType, A763WFPrefGrpOrder, A764WFPrefGrpParGrpId});
					pr_default.close(32);
					pr_default.SmartCacheProvider.SetUpdated("WFPrefGrp") ;
					if ( (pr_default.getStatus(32) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A preference row has eighteen children in a fixed order. The defined value,
			// visibility and enabled default (AV78, AV102 and AV84) are copied without trimming;
			// every other text field is trimmed.
			AV32e = AV120xml.ReadType(1, "WFPREFERENCES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV98WFPrefType = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV101WFPrefValue = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV79WFPrefDefValue = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV83WFPrefEnb = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV93WFPrefName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV82WFPrefDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV96WFPrefScope = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV86WFPrefGrpId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV94WFPrefOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV77WFPrefCtrlType = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV78WFPrefDef = AV120xml.Value;
				AV120xml.Read();
				AV102WFPrefVis = AV120xml.Value;
				AV120xml.Read();
				AV84WFPrefEnbDef = AV120xml.Value;
				AV120xml.Read();
				AV80WFPrefDepId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV81WFPrefDepVal = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV95WFPrefPro = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV92WFPrefIsPwd = StringUtil.Trim( AV120xml.Value );
				AV162GXLvl619 = 0;
				/* Using cursor P00CB35 */
				pr_default.execute(33, new Object[] {AV91WFPrefId});
				// A preference that already exists is refreshed from the XML in every column
				// except value and visibility. Those keep their stored contents unless one of the
				// id rules below replaces them.
				while ( (pr_default.getStatus(33) != 101) )
				{
					A85WFPrefId = P00CB35_A85WFPrefId[0];
					A750WFPrefType = P00CB35_A750WFPrefType[0];
					A786WFPrefDefValue = P00CB35_A786WFPrefDefValue[0];
					A755WFPrefEnb = P00CB35_A755WFPrefEnb[0];
					A753WFPrefName = P00CB35_A753WFPrefName[0];
					A782WFPrefDsc = P00CB35_A782WFPrefDsc[0];
					A751WFPrefScope = P00CB35_A751WFPrefScope[0];
					A760WFPrefGrpId = P00CB35_A760WFPrefGrpId[0];
					A789WFPrefOrder = P00CB35_A789WFPrefOrder[0];
					A783WFPrefCtrlType = P00CB35_A783WFPrefCtrlType[0];
					A754WFPrefDef = P00CB35_A754WFPrefDef[0];
					A787WFPrefEnbDef = P00CB35_A787WFPrefEnbDef[0];
					A756WFPrefDepId = P00CB35_A756WFPrefDepId[0];
					A757WFPrefDepVal = P00CB35_A757WFPrefDepVal[0];
					A758WFPrefPro = P00CB35_A758WFPrefPro[0];
					A795WFPrefIsPwd = P00CB35_A795WFPrefIsPwd[0];
					n795WFPrefIsPwd = P00CB35_n795WFPrefIsPwd[0];
					A83WFPrefValue = P00CB35_A83WFPrefValue[0];
					A752WFPrefVis = P00CB35_A752WFPrefVis[0];
					AV162GXLvl619 = 1;
					// Set once any preference in this section has been updated, and never reset
					// during the run. It therefore also decides whether S111 runs for later new
					// preferences.
					AV145update = true;
					A750WFPrefType = AV98WFPrefType;
					A786WFPrefDefValue = AV79WFPrefDefValue;
					A755WFPrefEnb = AV83WFPrefEnb;
					A753WFPrefName = AV93WFPrefName;
					A782WFPrefDsc = AV82WFPrefDsc;
					A751WFPrefScope = AV96WFPrefScope;
					A760WFPrefGrpId = AV86WFPrefGrpId;
					A789WFPrefOrder = AV94WFPrefOrder;
					A783WFPrefCtrlType = AV77WFPrefCtrlType;
					A754WFPrefDef = AV78WFPrefDef;
					A787WFPrefEnbDef = AV84WFPrefEnbDef;
					A756WFPrefDepId = AV80WFPrefDepId;
					A757WFPrefDepVal = AV81WFPrefDepVal;
					A758WFPrefPro = AV95WFPrefPro;
					A795WFPrefIsPwd = AV92WFPrefIsPwd;
					n795WFPrefIsPwd = false;
					// Per-id rules: id 1230 takes its value and default value from the XML; 1081
					// has visibility forced to "N"; 140 and 133 have it forced to "Y"; id 2 gets a
					// value derived from pwfiscsharp.
					if ( AV91WFPrefId == 1230 )
					{
						A83WFPrefValue = AV101WFPrefValue;
						A786WFPrefDefValue = AV79WFPrefDefValue;
					}
					if ( AV91WFPrefId == 1081 )
					{
						A752WFPrefVis = "N";
					}
					if ( AV91WFPrefId == 140 )
					{
						A752WFPrefVis = "Y";
					}
					if ( AV91WFPrefId == 133 )
					{
						A752WFPrefVis = "Y";
					}
					if ( AV91WFPrefId == 2 )
					{
						GXt_boolean1 = false;
						new pwfiscsharp(context ).execute( out  GXt_boolean1) ;
						GXt_boolean2 = false;
						new pwfiscsharp(context ).execute( out  GXt_boolean2) ;
						// StringUtil.Str(12, 10, 0) formats 12 right-aligned in ten characters
						// with no decimals, and Trim reduces it to "12". The second pwfiscsharp
						// result chooses the value: false gives "12" and true gives "15".
						A83WFPrefValue = (!GXt_boolean2 ? StringUtil.Trim( StringUtil.Str( 12, 10, 0)) : StringUtil.Trim( StringUtil.Str( 15, 10, 0)));
					}
					/*
						UPDATE RECORD ON TABLE WFPref

					*/
					/* Using cursor P00CB36 */
					pr_default.execute(34, new Object[] {A750WFPrefType, A786WFPrefDefValue, A755WFPrefEnb, A753WFPrefName, A782WFPrefDsc, A751WFPrefScope, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A754WFPrefDef, A787WFPrefEnbDef, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd, A83WFPrefValue, A752WFPrefVis, A85WFPrefId});
					pr_default.close(34);
					pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(33);
				// A new preference takes every value from the XML, including visibility, which an
				// update never does.
				if ( AV162GXLvl619 == 0 )
				{
					if ( AV145update )
					{
						// S111 can replace AV101WFPrefValue, which is copied into A83WFPrefValue a
						// few lines below, so it must run before these assignments. A set
						// returnInSub ends the run without committing.
						S111 ();
						if ( returnInSub )
						{
							cleanup();
							return  ;
						}
					}
					A85WFPrefId = AV91WFPrefId;
					A750WFPrefType = AV98WFPrefType;
					A83WFPrefValue = AV101WFPrefValue;
					A786WFPrefDefValue = AV79WFPrefDefValue;
					A755WFPrefEnb = AV83WFPrefEnb;
					A753WFPrefName = AV93WFPrefName;
					A782WFPrefDsc = AV82WFPrefDsc;
					A751WFPrefScope = AV96WFPrefScope;
					A760WFPrefGrpId = AV86WFPrefGrpId;
					A789WFPrefOrder = AV94WFPrefOrder;
					A783WFPrefCtrlType = AV77WFPrefCtrlType;
					A754WFPrefDef = AV78WFPrefDef;
					A752WFPrefVis = AV102WFPrefVis;
					A787WFPrefEnbDef = AV84WFPrefEnbDef;
					A756WFPrefDepId = AV80WFPrefDepId;
					A757WFPrefDepVal = AV81WFPrefDepVal;
					A758WFPrefPro = AV95WFPrefPro;
					A795WFPrefIsPwd = AV92WFPrefIsPwd;
					n795WFPrefIsPwd = false;
					/*
						INSERT RECORD ON TABLE WFPref

					*/
					/* Using cursor P00CB37 */
					pr_default.execute(35, new Object[] {A85WFPrefId, A753WFPrefName, A782WFPrefDsc, A750WFPrefType, A751WFPrefScope, A83WFPrefValue, A786WFPrefDefValue, A754WFPrefDef, A755WFPrefEnb, A787WFPrefEnbDef, A752WFPrefVis, A760WFPrefGrpId, A789WFPrefOrder, A783WFPrefCtrlType, A756WFPrefDepId, A757WFPrefDepVal, A758WFPrefPro, n795WFPrefIsPwd, A795WFPrefIsPwd});
					pr_default.close(35);
					pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
					if ( (pr_default.getStatus(35) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A preference option row has a preference id, a value, a text and an order. Cursor 36
			// receives all four, and the WFPref1 insert runs only when its status is 101.
			AV32e = AV120xml.ReadType(1, "WFPREFERENCES1") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV91WFPrefId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV99WFPrefVal = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV97WFPrefText = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV100WFPrefValOrder = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV163GXLvl713 = 0;
				/* Using cursor P00CB38 */
				pr_default.execute(36, new Object[] {AV100WFPrefValOrder, AV97WFPrefText, AV91WFPrefId, AV99WFPrefVal});
				if ( (pr_default.getStatus(36) != 101) )
				{
					AV163GXLvl713 = 1;
				}
				pr_default.close(36);
				pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
				if ( AV163GXLvl713 == 0 )
				{
					A85WFPrefId = AV91WFPrefId;
					A785WFPrefVal = AV99WFPrefVal;
					A784WFPrefText = AV97WFPrefText;
					A790WFPrefValOrder = AV100WFPrefValOrder;
					/*
						INSERT RECORD ON TABLE WFPref1

					*/
					/* Using cursor P00CB39 */
					pr_default.execute(37, new Object[] {A85WFPrefId, A785WFPrefVal, A784WFPrefText, A790WFPrefValOrder});
					pr_default.close(37);
					pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
					if ( (pr_default.getStatus(37) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A CA error row has an id parsed as long, then a description. Only the id is looked
			// up, so an existing error keeps its stored description.
			AV32e = AV120xml.ReadType(1, "CAERROR") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV20CAErrId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV19CAErrDsc = StringUtil.Trim( AV120xml.Value );
				AV164GXLvl745 = 0;
				/* Using cursor P00CB40 */
				pr_default.execute(38, new Object[] {AV20CAErrId});
				while ( (pr_default.getStatus(38) != 101) )
				{
					A614CAErrId = P00CB40_A614CAErrId[0];
					AV164GXLvl745 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(38);
				if ( AV164GXLvl745 == 0 )
				{
					A614CAErrId = AV20CAErrId;
					A615CAErrDsc = AV19CAErrDsc;
					/*
						INSERT RECORD ON TABLE CAError

					*/
					/* Using cursor P00CB41 */
					pr_default.execute(39, new Object[] {A614CAErrId, A615CAErrDsc});
					pr_default.close(39);
					pr_default.SmartCacheProvider.SetUpdated("CAError") ;
					if ( (pr_default.getStatus(39) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A conversion row has a source extension and a target extension. Only the source
			// extension is looked up, so a later row with an already stored source extension is
			// skipped even if its target differs.
			AV32e = AV120xml.ReadType(1, "CACVTFLE") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV17CACfeFrmExt = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV18CACfeToExt = StringUtil.Trim( AV120xml.Value );
				AV165GXLvl769 = 0;
				/* Using cursor P00CB42 */
				pr_default.execute(40, new Object[] {AV17CACfeFrmExt});
				while ( (pr_default.getStatus(40) != 101) )
				{
					A727CACfeFrmExt = P00CB42_A727CACfeFrmExt[0];
					AV165GXLvl769 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(40);
				if ( AV165GXLvl769 == 0 )
				{
					A727CACfeFrmExt = AV17CACfeFrmExt;
					A728CACfeToExt = AV18CACfeToExt;
					/*
						INSERT RECORD ON TABLE CACvtFleExt

					*/
					/* Using cursor P00CB43 */
					pr_default.execute(41, new Object[] {A727CACfeFrmExt, A728CACfeToExt});
					pr_default.close(41);
					pr_default.SmartCacheProvider.SetUpdated("CACvtFleExt") ;
					if ( (pr_default.getStatus(41) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A CA application row has seven children, but only the id, description and path
			// folder come from the XML. The other four Reads only step past their nodes, and those
			// columns are set to 1 for every new row.
			AV32e = AV120xml.ReadType(1, "CAAPP") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV14CAAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV12CAAppDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV13CAAppEstReq = 1;
				AV120xml.Read();
				AV10CAAppAudReq = 1;
				AV120xml.Read();
				AV16CAAppTyp = 1;
				AV120xml.Read();
				AV15CAAppPathFdr = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV11CAAppAutInsCert = 1;
				AV166GXLvl808 = 0;
				/* Using cursor P00CB44 */
				pr_default.execute(42, new Object[] {AV14CAAppId});
				while ( (pr_default.getStatus(42) != 101) )
				{
					A2CAAppId = P00CB44_A2CAAppId[0];
					AV166GXLvl808 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(42);
				if ( AV166GXLvl808 == 0 )
				{
					A2CAAppId = AV14CAAppId;
					A603CAAppDsc = AV12CAAppDsc;
					A604CAAppEstReq = AV13CAAppEstReq;
					A605CAAppAudReq = AV10CAAppAudReq;
					A606CAAppTyp = AV16CAAppTyp;
					A607CAAppPathFdr = AV15CAAppPathFdr;
					n607CAAppPathFdr = false;
					A737CAAppAutInsCert = AV11CAAppAutInsCert;
					n737CAAppAutInsCert = false;
					/*
						INSERT RECORD ON TABLE CAApp

					*/
					/* Using cursor P00CB45 */
					pr_default.execute(43, new Object[] {A2CAAppId, A603CAAppDsc, A604CAAppEstReq, A605CAAppAudReq, A606CAAppTyp, n607CAAppPathFdr, A607CAAppPathFdr, n737CAAppAutInsCert, A737CAAppAutInsCert});
					pr_default.close(43);
					pr_default.SmartCacheProvider.SetUpdated("CAApp") ;
					if ( (pr_default.getStatus(43) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// An estate row has an application id, an estate id and a description. The two ids are
			// looked up together, so the same estate id can exist under several applications.
			AV32e = AV120xml.ReadType(1, "CAESTATE") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV21CAEstAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV23CAEstId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV22CAEstDsc = StringUtil.Trim( AV120xml.Value );
				AV167GXLvl839 = 0;
				/* Using cursor P00CB46 */
				pr_default.execute(44, new Object[] {AV21CAEstAppId, AV23CAEstId});
				while ( (pr_default.getStatus(44) != 101) )
				{
					A496CAEstId = P00CB46_A496CAEstId[0];
					A621CAEstAppId = P00CB46_A621CAEstAppId[0];
					AV167GXLvl839 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(44);
				if ( AV167GXLvl839 == 0 )
				{
					A621CAEstAppId = AV21CAEstAppId;
					A496CAEstId = AV23CAEstId;
					A777CAEstDsc = AV22CAEstDsc;
					/*
						INSERT RECORD ON TABLE CAEstate

					*/
					/* Using cursor P00CB47 */
					pr_default.execute(45, new Object[] {A621CAEstAppId, A496CAEstId, A777CAEstDsc});
					pr_default.close(45);
					pr_default.SmartCacheProvider.SetUpdated("CAEstate") ;
					if ( (pr_default.getStatus(45) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A CA type row has six children: application id, type id, name, extension, MIME type
			// and icon. Cursor 46 receives them all together with the cleared null flags for the
			// three optional columns.
			AV32e = AV120xml.ReadType(1, "CATYPES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV24CATypAppId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV27CATypId = (int)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV29CATypName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV25CATypExt = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV28CATypMime = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV26CATypIcon = StringUtil.Trim( AV120xml.Value );
				AV168GXLvl877 = 0;
				n595CATypIcon = false;
				n704CATypMime = false;
				n702CATypExt = false;
				/* Using cursor P00CB48 */
				pr_default.execute(46, new Object[] {n595CATypIcon, AV26CATypIcon, n704CATypMime, AV28CATypMime, n702CATypExt, AV25CATypExt, AV29CATypName, AV24CATypAppId, AV27CATypId});
				if ( (pr_default.getStatus(46) != 101) )
				{
					AV168GXLvl877 = 1;
				}
				pr_default.close(46);
				pr_default.SmartCacheProvider.SetUpdated("CATypes") ;
				if ( AV168GXLvl877 == 0 )
				{
					A7CATypAppId = AV24CATypAppId;
					A594CATypId = AV27CATypId;
					A703CAtypName = AV29CATypName;
					A702CATypExt = AV25CATypExt;
					n702CATypExt = false;
					A704CATypMime = AV28CATypMime;
					n704CATypMime = false;
					A595CATypIcon = AV26CATypIcon;
					n595CATypIcon = false;
					/*
						INSERT RECORD ON TABLE CATypes

					*/
					/* Using cursor P00CB49 */
					pr_default.execute(47, new Object[] {A7CATypAppId, A594CATypId, A703CAtypName, n702CATypExt, A702CATypExt, n704CATypMime, A704CATypMime, n595CATypIcon, A595CATypIcon});
					pr_default.close(47);
					pr_default.SmartCacheProvider.SetUpdated("CATypes") ;
					if ( (pr_default.getStatus(47) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// Not driven by the XML. If cursor 48 returns no template row, a placeholder template
			// with id 0 for application 1, described as "No Template", is inserted.
			AV169GXLvl902 = 0;
			/* Using cursor P00CB50 */
			pr_default.execute(48);
			while ( (pr_default.getStatus(48) != 101) )
			{
				A619CATplId = P00CB50_A619CATplId[0];
				A620CATplAppId = P00CB50_A620CATplAppId[0];
				AV169GXLvl902 = 1;
				/* Exit For each command */
				if (true) break;
			}
			pr_default.close(48);
			if ( AV169GXLvl902 == 0 )
			{
				A620CATplAppId = 1;
				A619CATplId = 0;
				A818CATplDsc = "No Template";
				/*
					INSERT RECORD ON TABLE CATpl

				*/
				/* Using cursor P00CB51 */
				pr_default.execute(49, new Object[] {A620CATplAppId, A619CATplId, A818CATplDsc});
				pr_default.close(49);
				pr_default.SmartCacheProvider.SetUpdated("CATpl") ;
				if ( (pr_default.getStatus(49) == 1) )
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
			// A menu row has id, name and description, all taken untrimmed, then access level,
			// order and icon id as numbers. Cursor 50 receives all six with the icon's null flag.
			AV32e = AV120xml.ReadType(1, "WFMENUS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV76WFMenuId = AV120xml.Value;
				AV120xml.Read();
				AV143WFMenuName = AV120xml.Value;
				AV120xml.Read();
				AV128WFMenuDsc = AV120xml.Value;
				AV120xml.Read();
				AV129WFMenuAccLvl = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV130WFMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV132WFMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV170GXLvl936 = 0;
				n803WFMenuIconId = false;
				/* Using cursor P00CB52 */
				pr_default.execute(50, new Object[] {n803WFMenuIconId, AV132WFMenuIconId, AV130WFMenuOrd, AV129WFMenuAccLvl, AV128WFMenuDsc, AV143WFMenuName, AV76WFMenuId});
				if ( (pr_default.getStatus(50) != 101) )
				{
					AV170GXLvl936 = 1;
				}
				pr_default.close(50);
				pr_default.SmartCacheProvider.SetUpdated("WFMenus") ;
				if ( AV170GXLvl936 == 0 )
				{
					A794WFMenuId = AV76WFMenuId;
					A814WFMenuName = AV143WFMenuName;
					A800WFMenuDsc = AV128WFMenuDsc;
					A801WFMenuAccLvl = AV129WFMenuAccLvl;
					A802WFMenuOrd = AV130WFMenuOrd;
					A803WFMenuIconId = AV132WFMenuIconId;
					n803WFMenuIconId = false;
					/*
						INSERT RECORD ON TABLE WFMenus

					*/
					/* Using cursor P00CB53 */
					pr_default.execute(51, new Object[] {A794WFMenuId, A814WFMenuName, A800WFMenuDsc, A801WFMenuAccLvl, A802WFMenuOrd, n803WFMenuIconId, A803WFMenuIconId});
					pr_default.close(51);
					pr_default.SmartCacheProvider.SetUpdated("WFMenus") ;
					if ( (pr_default.getStatus(51) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A submenu row has a menu id and a submenu id, both trimmed here, then visibility,
			// order and icon id. Visibility is 1 only when the value parses to exactly 1, and 0
			// otherwise.
			AV32e = AV120xml.ReadType(1, "WFSUBMENUS") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV76WFMenuId = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV108WFSubMenuId = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				if ( NumberUtil.Val( AV120xml.Value, ".") == 1 )
				{
					AV113WFSubMenuVis = 1;
				}
				else
				{
					AV113WFSubMenuVis = 0;
				}
				AV120xml.Read();
				AV111WFSubMenuOrd = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV140WFSubMenuIconId = (long)(NumberUtil.Val( AV120xml.Value, "."));
				AV171GXLvl983 = 0;
				n805WFSubMenuIconId = false;
				/* Using cursor P00CB54 */
				pr_default.execute(52, new Object[] {n805WFSubMenuIconId, AV140WFSubMenuIconId, AV111WFSubMenuOrd, AV113WFSubMenuVis, AV76WFMenuId, AV108WFSubMenuId});
				if ( (pr_default.getStatus(52) != 101) )
				{
					AV171GXLvl983 = 1;
				}
				pr_default.close(52);
				pr_default.SmartCacheProvider.SetUpdated("WFSubMenus") ;
				if ( AV171GXLvl983 == 0 )
				{
					A794WFMenuId = AV76WFMenuId;
					A791WFSubMenuId = AV108WFSubMenuId;
					A793WFSubMenuVis = AV113WFSubMenuVis;
					A792WFSubMenuOrd = AV111WFSubMenuOrd;
					A805WFSubMenuIconId = AV140WFSubMenuIconId;
					n805WFSubMenuIconId = false;
					/*
						INSERT RECORD ON TABLE WFSubMenus

					*/
					/* Using cursor P00CB55 */
					pr_default.execute(53, new Object[] {A794WFMenuId, A791WFSubMenuId, A793WFSubMenuVis, A792WFSubMenuOrd, n805WFSubMenuIconId, A805WFSubMenuIconId});
					pr_default.close(53);
					pr_default.SmartCacheProvider.SetUpdated("WFSubMenus") ;
					if ( (pr_default.getStatus(53) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// A notification template row has five children: id, name, description, subject and
			// body. Only the id is looked up, so an existing template keeps its stored text.
			AV32e = AV120xml.ReadType(1, "WFTEMPLATES") ;
			AV120xml.Read();
			while ( StringUtil.StrCmp(AV120xml.Name, "Data") == 0 )
			{
				AV120xml.Read();
				AV122WFNotTplId = (short)(NumberUtil.Val( AV120xml.Value, "."));
				AV120xml.Read();
				AV123WFNotTplName = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV124WFNotTplDsc = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV125WFNotTplSub = StringUtil.Trim( AV120xml.Value );
				AV120xml.Read();
				AV126WFNotTplBody = StringUtil.Trim( AV120xml.Value );
				AV172GXLvl1025 = 0;
				/* Using cursor P00CB56 */
				pr_default.execute(54, new Object[] {AV122WFNotTplId});
				while ( (pr_default.getStatus(54) != 101) )
				{
					A532WFNotTplId = P00CB56_A532WFNotTplId[0];
					AV172GXLvl1025 = 1;
					/* Exit For each command */
					if (true) break;
				}
				pr_default.close(54);
				if ( AV172GXLvl1025 == 0 )
				{
					A532WFNotTplId = AV122WFNotTplId;
					A568WFNotTplName = AV123WFNotTplName;
					A569WFNotTplDsc = AV124WFNotTplDsc;
					A570WFNotTplSub = AV125WFNotTplSub;
					A571WFNotTplBody = AV126WFNotTplBody;
					/*
						INSERT RECORD ON TABLE WFNotTpl

					*/
					/* Using cursor P00CB57 */
					pr_default.execute(55, new Object[] {A532WFNotTplId, A568WFNotTplName, A569WFNotTplDsc, A570WFNotTplSub, A571WFNotTplBody});
					pr_default.close(55);
					pr_default.SmartCacheProvider.SetUpdated("WFNotTpl") ;
					if ( (pr_default.getStatus(55) == 1) )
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
				AV120xml.Read();
				AV120xml.Read();
			}
			// The reader is closed once all sections are read. Errors recorded in Gx_err during
			// the inserts do not prevent the commit that follows.
			AV120xml.Close();
			S121 ();
			// S121 clears returnInSub on entry. If it is set, the run ends through cleanup before
			// the caches are cleared or anything is committed.
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Clears the database query cache and the workflow settings cache, then commits all
			// work done through pr_default in one step. Both clears happen before the commit.
			GeneXus.Utils.CacheAPI.Database.Clear();
			new pwfclearsettingscache(context ).execute( ) ;
			context.CommitDataStores("pwfloaddataxml",pr_default);
			cleanup();
		}

		/// <summary>
		/// Adjusts a new preference before its insert. Id 1393 gets the fixed value "TWOFISH" in
		/// place of the one read from the XML. Id 2 gets "12" or "15" in A83WFPrefValue, chosen by
		/// the second pwfiscsharp result. returnInSub is cleared at entry, and the caller tests it
		/// afterwards.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			if ( AV91WFPrefId == 1393 )
			{
				AV101WFPrefValue = "TWOFISH";
			}
			if ( AV91WFPrefId == 2 )
			{
				GXt_boolean2 = false;
				new pwfiscsharp(context ).execute( out  GXt_boolean2) ;
				GXt_boolean1 = false;
				new pwfiscsharp(context ).execute( out  GXt_boolean1) ;
				A83WFPrefValue = (!GXt_boolean1 ? StringUtil.Trim( StringUtil.Str( 12, 10, 0)) : StringUtil.Trim( StringUtil.Str( 15, 10, 0)));
			}
		}

		/// <summary>
		/// Takes the first row cursor 56 returns. With that row's id it runs cursor 57 on WFPref1
		/// and then cursor 58 on WFPref, marking each table changed. The break limits the work to a
		/// single row, and when cursor 56 returns nothing, neither table is touched.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			/* Using cursor P00CB58 */
			pr_default.execute(56);
			while ( (pr_default.getStatus(56) != 101) )
			{
				A85WFPrefId = P00CB58_A85WFPrefId[0];
				/* Using cursor P00CB59 */
				pr_default.execute(57, new Object[] {A85WFPrefId});
				pr_default.close(57);
				pr_default.SmartCacheProvider.SetUpdated("WFPref1") ;
				/* Using cursor P00CB60 */
				pr_default.execute(58, new Object[] {A85WFPrefId});
				pr_default.close(58);
				pr_default.SmartCacheProvider.SetUpdated("WFPref") ;
				/* Exit For each command */
				if (true) break;
			}
			pr_default.close(56);
		}

		/// <summary>
		/// Closes every cursor, closes the connections only when this instance created its own
		/// context, and ends through ExitApp. Every exit path of ExecutePrivate passes through
		/// here.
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
		/// Resets the string fields and allocates the one-element buffers into which the select
		/// cursors write the current row. It then builds both providers. This must run before
		/// ExecutePrivate, because every pr_default call and every buffer read depends on what is
		/// created here.
		/// </summary>
		public override void initialize( )
		{
			AV74WFLngId = "";
			AV73WFLngDsc = "";
			A238WFLngDsc = "";
			A237WFLngId = "";
			Gx_emsg = "";
			P00CB4_A673WFErrCod = new short[1] ;
			AV106WFStsCod = "";
			P00CB6_A251WFStsCod = new String[] {""} ;
			A251WFStsCod = "";
			AV65WFEvnTypeDsc = "";
			A700WFEvnTypeDsc = "";
			AV62WFEvnTarDsc = "";
			A567WFEvnTarDsc = "";
			AV37WFAcnDsc = "";
			A780WFDocAcnDsc = "";
			P00CB14_A432WFCalId = new short[1] ;
			P00CB14_n432WFCalId = new bool[] {false} ;
			A466WFCalName = "";
			A467WFCalDsc = "";
			AV116WFUsrCod = "";
			AV119WFUsrName = "";
			AV117WFUsrEncPwd = "";
			AV115WFUsrAccType = "";
			AV144WFUsrUID = "";
			P00CB16_A80WFUsrCod = new String[] {""} ;
			P00CB16_A1029WFUsrUID = new String[] {""} ;
			A80WFUsrCod = "";
			A1029WFUsrUID = "";
			A240WFUsrName = "";
			A530WFUsrEncPwd = "";
			A473WFUsrAccType = "";
			AV104WFRolDsc = "";
			AV127WFRolUID = "";
			A693WFRolUID = "";
			A244WFRolDsc = "";
			P00CB21_A80WFUsrCod = new String[] {""} ;
			P00CB21_A86WFRolCod = new int[1] ;
			AV57WFDtaType = "";
			AV59WFDtaTypeMethod = "";
			P00CB23_A686WFDtaTypeMethod = new String[] {""} ;
			P00CB23_A685WFDtaType = new String[] {""} ;
			A686WFDtaTypeMethod = "";
			A685WFDtaType = "";
			AV44WFAPIName = "";
			P00CB25_A684WFAPIName = new String[] {""} ;
			A684WFAPIName = "";
			AV36value = "";
			AV48WFCAppId = "";
			AV141WFCAppName = "";
			AV121WFCAppDsc = "";
			AV136WFCAppObj = "";
			AV133WFCAppParm = "";
			A811WFCAppParm = "";
			A810WFCAppObj = "";
			A797WFCAppDsc = "";
			A812WFCAppName = "";
			A759WFCAppId = "";
			AV41WFActId = "";
			AV142WFActName = "";
			AV134WFActDsc = "";
			AV135WFActObj = "";
			AV137WFActBch = 0;
			AV138WFActAplSel = 0;
			AV139WFActMulSel = 0;
			A779WFActObj = "";
			A778WFActDsc = "";
			A813WFActName = "";
			A765WFActId = "";
			AV87WFPrefGrpName = "";
			AV85WFPrefGrpDsc = "";
			AV90WFPrefGrpType = "";
			A762WFPrefGrpType = "";
			A761WFPrefGrpDsc = "";
			A788WFPrefGrpName = "";
			AV98WFPrefType = "";
			AV101WFPrefValue = "";
			AV79WFPrefDefValue = "";
			AV83WFPrefEnb = "";
			AV93WFPrefName = "";
			AV82WFPrefDsc = "";
			AV96WFPrefScope = "";
			AV77WFPrefCtrlType = "";
			AV78WFPrefDef = "";
			AV102WFPrefVis = "";
			AV84WFPrefEnbDef = "";
			AV81WFPrefDepVal = "";
			AV95WFPrefPro = "";
			AV92WFPrefIsPwd = "";
			P00CB35_A85WFPrefId = new short[1] ;
			P00CB35_A750WFPrefType = new String[] {""} ;
			P00CB35_A786WFPrefDefValue = new String[] {""} ;
			P00CB35_A755WFPrefEnb = new String[] {""} ;
			P00CB35_A753WFPrefName = new String[] {""} ;
			P00CB35_A782WFPrefDsc = new String[] {""} ;
			P00CB35_A751WFPrefScope = new String[] {""} ;
			P00CB35_A760WFPrefGrpId = new short[1] ;
			P00CB35_A789WFPrefOrder = new short[1] ;
			P00CB35_A783WFPrefCtrlType = new String[] {""} ;
			P00CB35_A754WFPrefDef = new String[] {""} ;
			P00CB35_A787WFPrefEnbDef = new String[] {""} ;
			P00CB35_A756WFPrefDepId = new short[1] ;
			P00CB35_A757WFPrefDepVal = new String[] {""} ;
			P00CB35_A758WFPrefPro = new String[] {""} ;
			P00CB35_A795WFPrefIsPwd = new String[] {""} ;
			P00CB35_n795WFPrefIsPwd = new bool[] {false} ;
			P00CB35_A83WFPrefValue = new String[] {""} ;
			P00CB35_A752WFPrefVis = new String[] {""} ;
			A750WFPrefType = "";
			A786WFPrefDefValue = "";
			A755WFPrefEnb = "";
			A753WFPrefName = "";
			A782WFPrefDsc = "";
			A751WFPrefScope = "";
			A783WFPrefCtrlType = "";
			A754WFPrefDef = "";
			A787WFPrefEnbDef = "";
			A757WFPrefDepVal = "";
			A758WFPrefPro = "";
			A795WFPrefIsPwd = "";
			A83WFPrefValue = "";
			A752WFPrefVis = "";
			AV99WFPrefVal = "";
			AV97WFPrefText = "";
			A784WFPrefText = "";
			A785WFPrefVal = "";
			AV19CAErrDsc = "";
			P00CB40_A614CAErrId = new long[1] ;
			A615CAErrDsc = "";
			AV17CACfeFrmExt = "";
			AV18CACfeToExt = "";
			P00CB42_A727CACfeFrmExt = new String[] {""} ;
			A727CACfeFrmExt = "";
			A728CACfeToExt = "";
			AV12CAAppDsc = "";
			AV15CAAppPathFdr = "";
			P00CB44_A2CAAppId = new long[1] ;
			A603CAAppDsc = "";
			A607CAAppPathFdr = "";
			AV22CAEstDsc = "";
			P00CB46_A496CAEstId = new long[1] ;
			P00CB46_A621CAEstAppId = new long[1] ;
			A777CAEstDsc = "";
			AV29CATypName = "";
			AV25CATypExt = "";
			AV28CATypMime = "";
			AV26CATypIcon = "";
			A595CATypIcon = "";
			A704CATypMime = "";
			A702CATypExt = "";
			A703CAtypName = "";
			P00CB50_A619CATplId = new long[1] ;
			P00CB50_A620CATplAppId = new long[1] ;
			A818CATplDsc = "";
			AV76WFMenuId = "";
			AV143WFMenuName = "";
			AV128WFMenuDsc = "";
			A800WFMenuDsc = "";
			A814WFMenuName = "";
			A794WFMenuId = "";
			AV108WFSubMenuId = "";
			A791WFSubMenuId = "";
			AV123WFNotTplName = "";
			AV124WFNotTplDsc = "";
			AV125WFNotTplSub = "";
			AV126WFNotTplBody = "";
			P00CB56_A532WFNotTplId = new short[1] ;
			A568WFNotTplName = "";
			A569WFNotTplDsc = "";
			A570WFNotTplSub = "";
			A571WFNotTplBody = "";
			P00CB58_A85WFPrefId = new short[1] ;
			// The GAM provider is built with an empty cursor list; no statement in this class runs
			// on it.
			pr_gam = new DataStoreProvider(context, new pwfloaddataxml__gam(),
				 new Object[][] {
				}
			);
			// The nested arrays are matched by position to the indexes passed to
			// pr_default.execute. Entry 33, for example, lists the nineteen P00CB35 buffers for
			// the preference lookup, and an empty entry means that cursor fills no buffer here.
			// Adding or removing a cursor requires keeping this list aligned with those indexes.
			pr_default = new DataStoreProvider(context, new pwfloaddataxml__default(),
				 new Object[][] {
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB4_A673WFErrCod
					},
					new Object[]{
					},
					new Object[]{
					P00CB6_A251WFStsCod
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB14_A432WFCalId
					},
					new Object[]{
					},
					new Object[]{
					P00CB16_A80WFUsrCod, P00CB16_A1029WFUsrUID
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB21_A80WFUsrCod, P00CB21_A86WFRolCod
					},
					new Object[]{
					},
					new Object[]{
					P00CB23_A686WFDtaTypeMethod, P00CB23_A685WFDtaType
					},
					new Object[]{
					},
					new Object[]{
					P00CB25_A684WFAPIName
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB35_A85WFPrefId, P00CB35_A750WFPrefType, P00CB35_A786WFPrefDefValue, P00CB35_A755WFPrefEnb, P00CB35_A753WFPrefName, P00CB35_A782WFPrefDsc, P00CB35_A751WFPrefScope, P00CB35_A760WFPrefGrpId, P00CB35_A789WFPrefOrder, P00CB35_A783WFPrefCtrlType,
					P00CB35_A754WFPrefDef, P00CB35_A787WFPrefEnbDef, P00CB35_A756WFPrefDepId, P00CB35_A757WFPrefDepVal, P00CB35_A758WFPrefPro, P00CB35_A795WFPrefIsPwd, P00CB35_n795WFPrefIsPwd, P00CB35_A83WFPrefValue, P00CB35_A752WFPrefVis
					}
					,
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[] {
					},
					new Object[]{
					P00CB40_A614CAErrId
					},
					new Object[]{
					},
					new Object[]{
					P00CB42_A727CACfeFrmExt
					},
					new Object[]{
					},
					new Object[]{
					P00CB44_A2CAAppId
					},
					new Object[]{
					},
					new Object[]{
					P00CB46_A496CAEstId, P00CB46_A621CAEstAppId
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB50_A619CATplId, P00CB50_A620CATplAppId
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					},
					new Object[]{
					P00CB56_A532WFNotTplId
					},
					new Object[]{
					},
					new Object[]{
					P00CB58_A85WFPrefId
					},
					new Object[]{
					},
					new Object[]{
					}
				}
			);
		}

		/// <summary>
		/// The most recent ReadType result, copied to callers as aP1_e.
		/// </summary>
		private short AV32e ;
		/// <summary>
		/// The GXLvl fields are found flags, one per section. Each is 0 before its lookup and
		/// becomes 1 once a matching row is seen; 0 leads to an insert.
		/// </summary>
		private short AV146GXLvl17 ;
		private short AV60WFErrCod ;
		private short AV147GXLvl39 ;
		private short A673WFErrCod ;
		private short AV105WFStsAct ;
		private short AV148GXLvl62 ;
		private short A781WFStsAct ;
		private short AV64WFEvnType ;
		private short AV149GXLvl86 ;
		private short A315WFEvnType ;
		private short AV63WFEvnTarType ;
		private short AV150GXLvl112 ;
		private short A306WFEvnTarType ;
		private short AV38WFAcnId ;
		private short AV151GXLvl138 ;
		private short A423WFDocAcnId ;
		private short AV152GXLvl157 ;
		private short A432WFCalId ;
		private short AV114WFUsrAccLev ;
		private short AV118WFUsrInternal ;
		private short AV153GXLvl214 ;
		private short A628WFUsrAccLev ;
		private short A479WFUsrInternal ;
		private short AV154GXLvl252 ;
		private short AV155GXLvl279 ;
		private short AV58WFDtaTypeAccLev ;
		private short AV156GXLvl317 ;
		private short A687WFDtaTypeAccLev ;
		private short AV43WFAPIAccLvl ;
		private short AV157GXLvl353 ;
		private short A773WFAPIAccLvl ;
		private short AV158GXLvl387 ;
		private short AV39WFActAccLvl ;
		private short AV137WFActBch ;
		private short AV138WFActAplSel ;
		private short AV139WFActMulSel ;
		private short AV159GXLvl441 ;
		private short A809WFActMulSel ;
		private short A807WFActAplSel ;
		private short A806WFActBch ;
		private short A798WFActAccLvl ;
		private short AV47WFCAppActOrder ;
		private short AV45WFCAppActAccLvl ;
		private short AV160GXLvl491 ;
		private short A799WFCAppActAccLvl ;
		private short A796WFCAppActOrder ;
		private short AV86WFPrefGrpId ;
		private short AV88WFPrefGrpOrder ;
		private short AV89WFPrefGrpParGrpId ;
		private short AV161GXLvl535 ;
		private short A764WFPrefGrpParGrpId ;
		private short A763WFPrefGrpOrder ;
		private short A760WFPrefGrpId ;
		/// <summary>
		/// Current preference id, shared by ExecutePrivate's id rules and S111. Because it is a
		/// field, S111 sees the id of the row being inserted.
		/// </summary>
		private short AV91WFPrefId ;
		private short AV94WFPrefOrder ;
		private short AV80WFPrefDepId ;
		private short AV162GXLvl619 ;
		private short A85WFPrefId ;
		private short A789WFPrefOrder ;
		private short A756WFPrefDepId ;
		private short AV100WFPrefValOrder ;
		private short AV163GXLvl713 ;
		private short A790WFPrefValOrder ;
		private short AV164GXLvl745 ;
		private short AV165GXLvl769 ;
		private short AV13CAAppEstReq ;
		private short AV10CAAppAudReq ;
		private short AV16CAAppTyp ;
		private short AV11CAAppAutInsCert ;
		private short AV166GXLvl808 ;
		private short A604CAAppEstReq ;
		private short A605CAAppAudReq ;
		private short A606CAAppTyp ;
		private short A737CAAppAutInsCert ;
		private short AV167GXLvl839 ;
		private short AV168GXLvl877 ;
		private short AV169GXLvl902 ;
		private short AV129WFMenuAccLvl ;
		private short AV130WFMenuOrd ;
		private short AV170GXLvl936 ;
		private short A802WFMenuOrd ;
		private short A801WFMenuAccLvl ;
		private short AV113WFSubMenuVis ;
		private short AV111WFSubMenuOrd ;
		private short AV171GXLvl983 ;
		private short A792WFSubMenuOrd ;
		private short A793WFSubMenuVis ;
		private short AV122WFNotTplId ;
		private short AV172GXLvl1025 ;
		private short A532WFNotTplId ;
		private int GX_INS107 ;
		private int GX_INS89 ;
		private int GX_INS148 ;
		private int GX_INS100 ;
		private int GX_INS99 ;
		private int GX_INS80 ;
		private int GX_INS69 ;
		private int GX_INS161 ;
		private int AV103WFRolCod ;
		private int GX_INS139 ;
		private int A86WFRolCod ;
		private int GX_INS159 ;
		private int GX_INS78 ;
		private int GX_INS62 ;
		private int GX_INS73 ;
		private int GX_INS61 ;
		private int GX_INS74 ;
		private int GX_INS133 ;
		private int GX_INS131 ;
		private int GX_INS132 ;
		private int GX_INS53 ;
		private int GX_INS52 ;
		private int GX_INS40 ;
		private int GX_INS54 ;
		private int AV27CATypId ;
		private int GX_INS60 ;
		private int A594CATypId ;
		private int GX_INS59 ;
		private int GX_INS109 ;
		private int GX_INS110 ;
		private int GX_INS119 ;
		private long AV131WFActIconId ;
		private long A808WFActIconId ;
		private long AV20CAErrId ;
		private long A614CAErrId ;
		private long AV14CAAppId ;
		private long A2CAAppId ;
		private long AV21CAEstAppId ;
		private long AV23CAEstId ;
		private long A496CAEstId ;
		private long A621CAEstAppId ;
		private long AV24CATypAppId ;
		private long A7CATypAppId ;
		private long A619CATplId ;
		private long A620CATplAppId ;
		private long AV132WFMenuIconId ;
		private long A803WFMenuIconId ;
		private long AV140WFSubMenuIconId ;
		private long A805WFSubMenuIconId ;
		/// <summary>
		/// The AV fields hold the values read from the current XML row. The A fields receive those
		/// values or a stored row's values just before they are passed to a cursor.
		/// </summary>
		private String AV74WFLngId ;
		private String A237WFLngId ;
		private String Gx_emsg ;
		private String AV106WFStsCod ;
		private String A251WFStsCod ;
		private String AV65WFEvnTypeDsc ;
		private String A700WFEvnTypeDsc ;
		private String AV62WFEvnTarDsc ;
		private String A567WFEvnTarDsc ;
		private String AV117WFUsrEncPwd ;
		private String AV115WFUsrAccType ;
		private String AV144WFUsrUID ;
		private String A1029WFUsrUID ;
		private String A530WFUsrEncPwd ;
		private String A473WFUsrAccType ;
		private String AV127WFRolUID ;
		private String A693WFRolUID ;
		private String AV57WFDtaType ;
		private String AV59WFDtaTypeMethod ;
		private String A686WFDtaTypeMethod ;
		private String A685WFDtaType ;
		private String AV44WFAPIName ;
		private String A684WFAPIName ;
		private String AV36value ;
		private String AV48WFCAppId ;
		private String AV136WFCAppObj ;
		private String AV133WFCAppParm ;
		private String A811WFCAppParm ;
		private String A810WFCAppObj ;
		private String A759WFCAppId ;
		private String AV41WFActId ;
		private String AV135WFActObj ;
		private String A779WFActObj ;
		private String A765WFActId ;
		private String AV90WFPrefGrpType ;
		private String A762WFPrefGrpType ;
		private String AV98WFPrefType ;
		private String AV83WFPrefEnb ;
		private String AV96WFPrefScope ;
		private String AV77WFPrefCtrlType ;
		private String AV78WFPrefDef ;
		private String AV102WFPrefVis ;
		private String AV84WFPrefEnbDef ;
		private String AV95WFPrefPro ;
		private String AV92WFPrefIsPwd ;
		private String A750WFPrefType ;
		private String A755WFPrefEnb ;
		private String A751WFPrefScope ;
		private String A783WFPrefCtrlType ;
		private String A754WFPrefDef ;
		private String A787WFPrefEnbDef ;
		private String A758WFPrefPro ;
		private String A795WFPrefIsPwd ;
		private String A752WFPrefVis ;
		private String AV97WFPrefText ;
		private String A784WFPrefText ;
		private String AV19CAErrDsc ;
		private String A615CAErrDsc ;
		private String AV17CACfeFrmExt ;
		private String AV18CACfeToExt ;
		private String A727CACfeFrmExt ;
		private String A728CACfeToExt ;
		private String AV12CAAppDsc ;
		private String A603CAAppDsc ;
		private String AV22CAEstDsc ;
		private String A777CAEstDsc ;
		private String AV29CATypName ;
		private String AV25CATypExt ;
		private String AV28CATypMime ;
		private String AV26CATypIcon ;
		private String A595CATypIcon ;
		private String A704CATypMime ;
		private String A702CATypExt ;
		private String A703CAtypName ;
		private String A818CATplDsc ;
		private String AV76WFMenuId ;
		private String A794WFMenuId ;
		private String AV108WFSubMenuId ;
		private String A791WFSubMenuId ;
		private String AV125WFNotTplSub ;
		private String A570WFNotTplSub ;
		/// <summary>
		/// The n fields travel to the cursors right before their matching value. The code sets them
		/// to false before each write so the value is sent rather than a null.
		/// </summary>
		private bool n237WFLngId ;
		private bool n700WFEvnTypeDsc ;
		private bool n432WFCalId ;
		private bool n466WFCalName ;
		private bool n467WFCalDsc ;
		private bool n808WFActIconId ;
		private bool n798WFActAccLvl ;
		private bool n799WFCAppActAccLvl ;
		private bool n795WFPrefIsPwd ;
		/// <summary>
		/// Becomes true after the first preference update in this run and stays true, which decides
		/// whether S111 runs for later new preferences.
		/// </summary>
		private bool AV145update ;
		/// <summary>
		/// Exit signal from S111 and S121. Both clear it at entry, and ExecutePrivate ends the run
		/// through cleanup when it is set after either call.
		/// </summary>
		private bool returnInSub ;
		private bool n607CAAppPathFdr ;
		private bool n737CAAppAutInsCert ;
		private bool n595CATypIcon ;
		private bool n704CATypMime ;
		private bool n702CATypExt ;
		private bool n803WFMenuIconId ;
		private bool n805WFSubMenuIconId ;
		/// <summary>
		/// Out targets for pwfiscsharp. The preference value for id 2 is chosen from the second
		/// result obtained in each place.
		/// </summary>
		private bool GXt_boolean2 ;
		private bool GXt_boolean1 ;
		private String AV124WFNotTplDsc ;
		private String AV126WFNotTplBody ;
		private String A569WFNotTplDsc ;
		private String A571WFNotTplBody ;
		private String AV73WFLngDsc ;
		private String A238WFLngDsc ;
		private String AV37WFAcnDsc ;
		private String A780WFDocAcnDsc ;
		private String A466WFCalName ;
		private String A467WFCalDsc ;
		private String AV116WFUsrCod ;
		private String AV119WFUsrName ;
		private String A80WFUsrCod ;
		private String A240WFUsrName ;
		private String AV104WFRolDsc ;
		private String A244WFRolDsc ;
		private String AV141WFCAppName ;
		private String AV121WFCAppDsc ;
		private String A797WFCAppDsc ;
		private String A812WFCAppName ;
		private String AV142WFActName ;
		private String AV134WFActDsc ;
		private String A778WFActDsc ;
		private String A813WFActName ;
		private String AV87WFPrefGrpName ;
		private String AV85WFPrefGrpDsc ;
		private String A761WFPrefGrpDsc ;
		private String A788WFPrefGrpName ;
		private String AV101WFPrefValue ;
		private String AV79WFPrefDefValue ;
		private String AV93WFPrefName ;
		private String AV82WFPrefDsc ;
		private String AV81WFPrefDepVal ;
		private String A786WFPrefDefValue ;
		private String A753WFPrefName ;
		private String A782WFPrefDsc ;
		private String A757WFPrefDepVal ;
		private String A83WFPrefValue ;
		private String AV99WFPrefVal ;
		private String A785WFPrefVal ;
		private String AV15CAAppPathFdr ;
		private String A607CAAppPathFdr ;
		private String AV143WFMenuName ;
		private String AV128WFMenuDsc ;
		private String A800WFMenuDsc ;
		private String A814WFMenuName ;
		private String AV123WFNotTplName ;
		private String A568WFNotTplName ;
		/// <summary>
		/// Reader supplied by the caller. ExecutePrivate advances it and closes it on the normal
		/// path and on the missing-Tables path.
		/// </summary>
		private GeneXus.XML.GXXMLReader AV120xml ;
		/// <summary>
		/// Data stores resolved by both constructors: the GAM store and the one named by
		/// GXflowDataStore.
		/// </summary>
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Cursor providers created in initialize. Everything in this class runs on pr_default, and
		/// cleanup closes the cursors.
		/// </summary>
		private IDataStoreProvider pr_gam ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that select cursors fill; index 0 holds the row currently
		/// positioned, which ExecutePrivate copies into the matching A fields.
		/// </summary>
		private short[] P00CB4_A673WFErrCod ;
		private String[] P00CB6_A251WFStsCod ;
		private short[] P00CB14_A432WFCalId ;
		private bool[] P00CB14_n432WFCalId ;
		private String[] P00CB16_A80WFUsrCod ;
		private String[] P00CB16_A1029WFUsrUID ;
		private String[] P00CB21_A80WFUsrCod ;
		private int[] P00CB21_A86WFRolCod ;
		private String[] P00CB23_A686WFDtaTypeMethod ;
		private String[] P00CB23_A685WFDtaType ;
		private String[] P00CB25_A684WFAPIName ;
		private short[] P00CB35_A85WFPrefId ;
		private String[] P00CB35_A750WFPrefType ;
		private String[] P00CB35_A786WFPrefDefValue ;
		private String[] P00CB35_A755WFPrefEnb ;
		private String[] P00CB35_A753WFPrefName ;
		private String[] P00CB35_A782WFPrefDsc ;
		private String[] P00CB35_A751WFPrefScope ;
		private short[] P00CB35_A760WFPrefGrpId ;
		private short[] P00CB35_A789WFPrefOrder ;
		private String[] P00CB35_A783WFPrefCtrlType ;
		private String[] P00CB35_A754WFPrefDef ;
		private String[] P00CB35_A787WFPrefEnbDef ;
		private short[] P00CB35_A756WFPrefDepId ;
		private String[] P00CB35_A757WFPrefDepVal ;
		private String[] P00CB35_A758WFPrefPro ;
		private String[] P00CB35_A795WFPrefIsPwd ;
		private bool[] P00CB35_n795WFPrefIsPwd ;
		private String[] P00CB35_A83WFPrefValue ;
		private String[] P00CB35_A752WFPrefVis ;
		private long[] P00CB40_A614CAErrId ;
		private String[] P00CB42_A727CACfeFrmExt ;
		private long[] P00CB44_A2CAAppId ;
		private long[] P00CB46_A496CAEstId ;
		private long[] P00CB46_A621CAEstAppId ;
		private long[] P00CB50_A619CATplId ;
		private long[] P00CB50_A620CATplAppId ;
		private short[] P00CB56_A532WFNotTplId ;
		private short[] P00CB58_A85WFPrefId ;
		/// <summary>
		/// Target of the out argument in executeUdp; it ends up equal to AV32e.
		/// </summary>
		private short aP1_e ;
	}

}
