/*
 * Holds the SQL Server statements that save an imported dynamic form and copy query results back
 * to the caller. It covers the form row, its elements, the element-to-form links, filters, rules
 * with their conditions and parameters, element restrictions and sub-elements. Configuration
 * decides the data store name and an optional schema prefix, which are read once and kept in
 * static fields. getCursors first makes sure the static def array of 24 definitions exists, then
 * wraps each one by index. Cursors 0, 3, 8, 20 and 22 read rows, and getResults copies their
 * columns into the caller's single-slot buffers. The other cursors insert, update or delete.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GXflow.Programs {
	/// <summary>
	/// Cursor indexes 0 to 23 are shared by def, getCursors and getResults, so any added or
	/// reordered statement must change all three in step.
	/// </summary>
	public class pwfdfimportarformulario__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Name of the data store these cursors run against; getDataStoreName returns it.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					// GetValueOf reports whether the key exists; if it returns false, a default is
					// stored in its place.
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
					{
						// A missing "GXflowDataStore" setting falls back to "Default". The null
						// check above means the configuration is read once per process and the
						// result kept in the static field.
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}

		/// <summary>
		/// Schema name put in front of every table name in the SQL text, cached like the data store
		/// name.
		/// </summary>
		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
					{
						// An empty string here means "no schema", and GXflowDBSchemaPrefix then
						// adds nothing.
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}

		/// <summary>
		/// Reads the "GXflowDeclareRI" setting with the same caching pattern and an empty default;
		/// the SQL in this class does not refer to it.
		/// </summary>
		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null)
				{
					if ( ! GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		/// <summary>
		/// Built again on every read from the cached schema, so it costs one comparison and at most
		/// one concatenation.
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
				// For example, a schema of "wf" gives "wf." and the query text becomes
				// "wf.[DFForm]". An empty schema gives "" and the text becomes "[DFForm]".
				string scPrefix =  ( (GXflowDBSchema != String.Empty) ? GXflowDBSchema+".":String.Empty);
				return scPrefix;
			}
		}

		/// <summary>
		/// Tells the data layer which configured store to open for these cursors; the value is
		/// "Default" unless configured.
		/// </summary>
		public override string getDataStoreName( ) {
			return GXflowDataStore;
		}

		/// <summary>
		/// These three caches are static, so all instances of the helper share them, and the values
		/// are fixed for the life of the process after the first read.
		/// </summary>
		private static string _GXflowDataStore=null;
		private static string _GXflowDBSchema=null;
		private static string _GXFlowDeclareRI=null;
		/// <summary>
		/// Holds the 24 statement definitions, filled once by cursorDefinitions and shared by all
		/// instances. Because the SQL text is built at that moment, the schema prefix in use then
		/// is the one kept.
		/// </summary>
		private static CursorDef[] def ;
		/// <summary>
		/// Builds a new set of cursor objects on each call but reuses the shared definitions.
		/// cursorDefinitions must run first, or def would still be null when indexed below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array length must equal the length of def; an index missing from either side
			// would give a null entry or an out-of-range error.
			Cursor[] cursors = new Cursor[24]  ;
			// Each SELECT is wrapped in a ForEachCursor so rows can be fetched. Each INSERT,
			// UPDATE or DELETE is wrapped in an UpdateCursor, which is why 0, 3, 8, 20 and 22
			// differ from the rest.
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new UpdateCursor(def[1]) ;
			cursors[2] = new UpdateCursor(def[2]) ;
			cursors[3] = new ForEachCursor(def[3]) ;
			cursors[4] = new UpdateCursor(def[4]) ;
			cursors[5] = new UpdateCursor(def[5]) ;
			cursors[6] = new UpdateCursor(def[6]) ;
			cursors[7] = new UpdateCursor(def[7]) ;
			cursors[8] = new ForEachCursor(def[8]) ;
			cursors[9] = new UpdateCursor(def[9]) ;
			cursors[10] = new UpdateCursor(def[10]) ;
			cursors[11] = new UpdateCursor(def[11]) ;
			cursors[12] = new UpdateCursor(def[12]) ;
			cursors[13] = new UpdateCursor(def[13]) ;
			cursors[14] = new UpdateCursor(def[14]) ;
			cursors[15] = new UpdateCursor(def[15]) ;
			cursors[16] = new UpdateCursor(def[16]) ;
			cursors[17] = new UpdateCursor(def[17]) ;
			cursors[18] = new UpdateCursor(def[18]) ;
			cursors[19] = new UpdateCursor(def[19]) ;
			cursors[20] = new ForEachCursor(def[20]) ;
			cursors[21] = new UpdateCursor(def[21]) ;
			cursors[22] = new ForEachCursor(def[22]) ;
			cursors[23] = new UpdateCursor(def[23]) ;
			return cursors;
		}

		/// <summary>
		/// Creates the SQL definitions lazily; each ParDef list follows the order in which its @
		/// placeholders appear in the SQL text.
		/// </summary>
		private void cursorDefinitions()
		{
			// The null check builds the definitions only on the first call; later calls reuse the
			// SQL text built at that time.
			if ( def == null )
			{
				 def = new CursorDef[24] ;
				// Looks up an existing form by its GUID and returns its id and version. TOP 1
				// limits the result to a single row even if several share the GUID. WITH (NOLOCK)
				// reads without shared locks, so uncommitted rows can be seen.
				def[0] = new CursorDef("P00NZ2", "SELECT TOP 1 [DFFormGuid], [DFFormId], [DFFormVer] FROM " + GXflowDBSchemaPrefix + "[DFForm] WITH (NOLOCK) WHERE [DFFormGuid] = @AV12DFFormGUID ORDER BY [DFFormGuid] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV12DFFormGUID", GXType.UniqueIdentifier, 4, 0)}, 1, GxCacheFrequency.OFF ,false,true );
				// Creates a form row from the given values. DFFormAct is always written as 0, so a
				// newly inserted version starts inactive until cursor 5 marks it.
				def[1] = new CursorDef("P00NZ3", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFForm]([DFFormId], [DFFormVer], [DFFormGuid], [DFFormName], [DFFormPmtWth], [DFFormPmtHgh], [DFFormPrefix], [DFFormHelpURL], [DFFormRunDLT], [DFFormAct]) VALUES(@DFFormId, @DFFormVer, @DFFormGuid, @DFFormName, @DFFormPmtWth, @DFFormPmtHgh, @DFFormPrefix, @DFFormHelpURL, @DFFormRunDLT, convert(bit, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFFormGuid", GXType.UniqueIdentifier, 4, 0) ,new ParDef("@DFFormName", GXType.NChar, 40, 0) ,new ParDef("@DFFormPmtWth", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFFormPmtHgh", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFFormPrefix", GXType.NVarChar, 256, 0) ,new ParDef("@DFFormHelpURL", GXType.NVarChar, 1000, 0) ,new ParDef("@DFFormRunDLT", GXType.Boolean, 4, 0)});
				// Overwrites the descriptive columns of one form version, found by id plus version
				// rather than by GUID. The width and height parameters may be null.
				def[2] = new CursorDef("P00NZ4", "UPDATE " + GXflowDBSchemaPrefix + "[DFForm] SET [DFFormRunDLT]=@DFFormRunDLT, [DFFormHelpURL]=@DFFormHelpURL, [DFFormPrefix]=@DFFormPrefix, [DFFormPmtHgh]=@DFFormPmtHgh, [DFFormPmtWth]=@DFFormPmtWth, [DFFormName]=@DFFormName, [DFFormGuid]=@DFFormGuid  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@DFFormRunDLT", GXType.Boolean, 4, 0) ,new ParDef("@DFFormHelpURL", GXType.NVarChar, 1000, 0) ,new ParDef("@DFFormPrefix", GXType.NVarChar, 256, 0) ,new ParDef("@DFFormPmtHgh", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFFormPmtWth", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFFormName", GXType.NChar, 40, 0) ,new ParDef("@DFFormGuid", GXType.UniqueIdentifier, 4, 0) ,new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0)});
				// Finds an element by GUID and returns its id and version. Cursor 20 runs the same
				// query text under another index.
				def[3] = new CursorDef("P00NZ5", "SELECT TOP 1 [DFElemGuid], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemGuid] = @AV20Elemento__Dfelemguid ORDER BY [DFElemGuid] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV20Elemento__Dfelemguid", GXType.UniqueIdentifier, 4, 0)}, 1, GxCacheFrequency.OFF ,false,true );
				// Clears the active flag on every version of the form id that has it set. Run
				// before cursor 5, this leaves only the version chosen there with DFFormAct = 1.
				def[4] = new CursorDef("P00NZ6", "UPDATE " + GXflowDBSchemaPrefix + "[DFForm] SET [DFFormAct]=CONVERT(BIT, 0)  WHERE ([DFFormId] = @AV13DFFormId) AND ([DFFormAct] = 1)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0)});
				// Marks one exact form id and version as active.
				def[5] = new CursorDef("P00NZ7", "UPDATE " + GXflowDBSchemaPrefix + "[DFForm] SET [DFFormAct]=CONVERT(BIT, 1)  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0)});
				// Inserts an element with only eight supplied values: id, version, GUID, name,
				// domain, display, print visibility and rows to skip. Every other column is filled
				// with '' or 0, and cursor 7 can overwrite them afterwards.
				def[6] = new CursorDef("P00NZ8", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElem]([DFElemId], [DFElemVer], [DFElemGuid], [DFElemName], [DFDomId], [DFElemDsp], [DFElemIsVisPrt], [DFElemPrtNumRowSkip], [DFElemDsc], [DFElemClsName], [DFElemType], [DFElemLen], [DFElemWth], [DFElemCntDec], [DFElemCntRows], [DFElemCntCols], [DFElemDftVal], [DFElemHasPmpt], [DFElemDateSel], [DFElemShwNbr], [DFElemShwNbrLbl], [DFElemBtnPos], [DFElemLoadPrgName], [DFElemDscPrgName], [DFElemMinCntCharSugg], [DFElemForceSuggSel], [DFElemMaxSuggRes], [DFElemIsOrd], [DFElemUseBtns], [DFElemAllowIns], [DFElemAllowUpd], [DFElemAllowDlt], [DFElemRegexVal], [DFElemFileType], [DFElemIsFlt], [DFElemCmpWth], [DFElemLblWth], [DFElemIsVis], [DFElemPrtName], [DFElemPrtAddRows], [DFElemIsColap], [DFElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFElemGuid, @DFElemName, @DFDomId, @DFElemDsp, @DFElemIsVisPrt, @DFElemPrtNumRowSkip, '', '', '', convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), '', convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', '', convert(int, 0), convert(bit, 0), convert(int, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', '', '', '', '', convert(bit, 0), '', convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemGuid", GXType.UniqueIdentifier, 4, 0) ,new ParDef("@DFElemName", GXType.NChar, 40, 0) ,new ParDef("@DFDomId", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemDsp", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemIsVisPrt", GXType.Boolean, 4, 0) ,new ParDef("@DFElemPrtNumRowSkip", GXType.Int16, 6, 0)});
				// Writes the full set of element properties onto one element id and version. Many
				// parameters are nullable, so absent values reach the column as NULL rather than
				// the defaults set by cursor 6.
				def[7] = new CursorDef("P00NZ9", "UPDATE " + GXflowDBSchemaPrefix + "[DFElem] SET [DFElemMetadata]=@DFElemMetadata, [DFElemBtnPos]=@DFElemBtnPos, [DFElemShwNbrLbl]=@DFElemShwNbrLbl, [DFElemShwNbr]=@DFElemShwNbr, [DFElemDateSel]=@DFElemDateSel, [DFElemHasPmpt]=@DFElemHasPmpt, [DFElemIsColap]=@DFElemIsColap, [DFElemIsVisPrt]=@DFElemIsVisPrt, [DFElemIsVis]=@DFElemIsVis, [DFElemCmpWth]=@DFElemCmpWth, [DFElemLblWth]=@DFElemLblWth, [DFElemIsFlt]=@DFElemIsFlt, [DFElemAllowDlt]=@DFElemAllowDlt, [DFElemAllowUpd]=@DFElemAllowUpd, [DFElemAllowIns]=@DFElemAllowIns, [DFElemRegexVal]=@DFElemRegexVal, [DFElemUseBtns]=@DFElemUseBtns, [DFElemPrtNumRowSkip]=@DFElemPrtNumRowSkip, [DFElemPrtAddRows]=@DFElemPrtAddRows, [DFElemPrtName]=@DFElemPrtName, [DFElemIsOrd]=@DFElemIsOrd, [DFElemMaxSuggRes]=@DFElemMaxSuggRes, [DFElemForceSuggSel]=@DFElemForceSuggSel, [DFElemMinCntCharSugg]=@DFElemMinCntCharSugg, [DFElemDscPrgName]=@DFElemDscPrgName, [DFElemLoadPrgName]=@DFElemLoadPrgName, [DFElemDftVal]=@DFElemDftVal, [DFElemCntCols]=@DFElemCntCols, [DFElemCntRows]=@DFElemCntRows, [DFElemCntDec]=@DFElemCntDec, [DFElemWth]=@DFElemWth, [DFElemLen]=@DFElemLen, [DFElemType]=@DFElemType, [DFElemClsName]=@DFElemClsName, [DFElemDsc]=@DFElemDsc, [DFElemFileType]=@DFElemFileType  WHERE [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@DFElemMetadata", GXType.NVarChar, 200, 0){Nullable=true} ,new ParDef("@DFElemBtnPos", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemShwNbrLbl", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemShwNbr", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemDateSel", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemHasPmpt", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemIsColap", GXType.Boolean, 4, 0) ,new ParDef("@DFElemIsVisPrt", GXType.Boolean, 4, 0) ,new ParDef("@DFElemIsVis", GXType.Boolean, 4, 0) ,new ParDef("@DFElemCmpWth", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemLblWth", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemIsFlt", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@DFElemAllowDlt", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemAllowUpd", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemAllowIns", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemRegexVal", GXType.NChar, 200, 0){Nullable=true} ,new ParDef("@DFElemUseBtns", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemPrtNumRowSkip", GXType.Int16, 6, 0) ,new ParDef("@DFElemPrtAddRows", GXType.Boolean, 6, 0) ,new ParDef("@DFElemPrtName", GXType.NChar, 40, 0) ,new ParDef("@DFElemIsOrd", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemMaxSuggRes", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemForceSuggSel", GXType.Boolean, 4, 0){Nullable=true} ,new ParDef("@DFElemMinCntCharSugg", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemDscPrgName", GXType.NVarChar, 255, 0) ,new ParDef("@DFElemLoadPrgName", GXType.NVarChar, 255, 0){Nullable=true} ,new ParDef("@DFElemDftVal", GXType.NChar, 200, 0){Nullable=true} ,new ParDef("@DFElemCntCols", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemCntRows", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemCntDec", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemWth", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemLen", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFElemType", GXType.NChar, 20, 0) ,new ParDef("@DFElemClsName", GXType.NChar, 40, 0){Nullable=true} ,new ParDef("@DFElemDsc", GXType.NChar, 254, 0){Nullable=true} ,new ParDef("@DFElemFileType", GXType.NChar, 20, 0){Nullable=true} ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				// Checks whether one element version is already linked to one form version; any
				// returned row means the link exists. All four key columns are both filter and
				// sort order.
				def[8] = new CursorDef("P00NZ10", "SELECT TOP 1 [DFElemVer], [DFElemId], [DFFormVer], [DFFormId] FROM " + GXflowDBSchemaPrefix + "[DFElemForm] WITH (NOLOCK) WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer and [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver ORDER BY [DFFormId], [DFFormVer], [DFElemId], [DFElemVer] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)}, 1, GxCacheFrequency.OFF ,true,true );
				// Creates the element-to-form link with its inheritance type, print visibility and
				// skip count. The remaining link columns start as '' or 0.
				def[9] = new CursorDef("P00NZ11", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFElemFormInhType], [DFElemFormIsVisPrt], [DFElemFormPrtNumRowSkip], [DFElemFormName], [DFElemFormPos], [DFElemFormAllowDlt], [DFElemFormAllowUpd], [DFElemFormAllowIns], [DFElemFormIsColap], [DFElemFormIsVis], [DFElemFormPrtName], [DFElemFormPrtAddRows], [DFElemFormLblWth], [DFElemFormCmpWth], [DFElemFormIsFlt], [DFElemFormHasPmpt], [DFElemFormDateSel], [DFElemFormShwNbr], [DFElemFormMetadata]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFElemFormInhType, @DFElemFormIsVisPrt, @DFElemFormPrtNumRowSkip, '', convert(int, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), convert(bit, 0), '', convert(bit, 0), '', '', '', convert(bit, 0), convert(bit, 0), convert(bit, 0), '')", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemFormInhType", GXType.NChar, 1, 0) ,new ParDef("@DFElemFormIsVisPrt", GXType.Boolean, 4, 0) ,new ParDef("@DFElemFormPrtNumRowSkip", GXType.Int16, 6, 0)});
				// Removes all filter rows of one element on one form version, so that the rows
				// from cursor 11 replace them rather than add to them.
				def[10] = new CursorDef("P00NZ12", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFFilElemForm]  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer and [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				// Adds one filter row. DFFilElemFormPos is bound as a Byte, so positions must fit
				// its range.
				def[11] = new CursorDef("P00NZ13", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFFilElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFFilElemFormId], [DFFilElemFormPos], [DFFilElemFormElemId], [DFFilElemFormElemVer]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFFilElemFormId, @DFFilElemFormPos, @DFFilElemFormElemId, @DFFilElemFormElemVer)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFFilElemFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFilElemFormPos", GXType.Byte, 4, 0) ,new ParDef("@DFFilElemFormElemId", GXType.Int16, 6, 0) ,new ParDef("@DFFilElemFormElemVer", GXType.Int16, 6, 0)});
				// Removes the rules of one element on one form version. Cursors 13 and 14 clear
				// the conditions and parameters under the same four-part key, and cursors 15 to 17
				// insert the new set.
				def[12] = new CursorDef("P00NZ14", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFRuleElemForm]  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer and [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				def[13] = new CursorDef("P00NZ15", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd]  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer and [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				def[14] = new CursorDef("P00NZ16", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFRuleElemFormParm]  WHERE [DFFormId] = @AV13DFFormId and [DFFormVer] = @AV15DFFormVer and [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV13DFFormId", GXType.Int16, 6, 0) ,new ParDef("@AV15DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				// Inserts one rule, keyed by form, version, element, version and rule id, with its
				// function name and parameter text.
				def[15] = new CursorDef("P00NZ17", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFRuleElemForm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormFnc], [DFRuleElemFormParm]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFRuleElemFormId, @DFRuleElemFormFnc, @DFRuleElemFormParm)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormFnc", GXType.NChar, 20, 0) ,new ParDef("@DFRuleElemFormParm", GXType.NChar, 200, 0)});
				// Inserts one rule condition. The five "Prev" form and element columns are written
				// as 0, while the previous condition and its operator come from parameters and may
				// be null.
				def[16] = new CursorDef("P00NZ18", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFRuleElemFormCnd]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormCndId], [DFRuleElemFormCndElemId], [DFRuleElemFormCndElemVer], [DFRuleElemFormCndOpe], [DFRuleElemFormCndOpn], [DFRuleElemFormCndPrev], [DFRuleElemFormCndPrevOpe], [DFRuleElemFormCndPrevFormId], [DFRuleElemFormCndPrevFormVer], [DFRuleElemFormCndPrevElemId], [DFRuleElemFormCndPrevElemVer], [DFRuleElemFormCndPrevElemFrmId]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFRuleElemFormId, @DFRuleElemFormCndId, @DFRuleElemFormCndElemId, @DFRuleElemFormCndElemVer, @DFRuleElemFormCndOpe, @DFRuleElemFormCndOpn, @DFRuleElemFormCndPrev, @DFRuleElemFormCndPrevOpe, convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormCndId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormCndElemId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormCndElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormCndOpe", GXType.Byte, 4, 0) ,new ParDef("@DFRuleElemFormCndOpn", GXType.NChar, 200, 0) ,new ParDef("@DFRuleElemFormCndPrev", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFRuleElemFormCndPrevOpe", GXType.Byte, 1, 0){Nullable=true}});
				// Inserts one rule parameter, which can point to an element id and version or
				// carry a literal value; these three are nullable. The form id and version columns
				// of the parameter are written as 0.
				def[17] = new CursorDef("P00NZ19", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFRuleElemFormParm]([DFFormId], [DFFormVer], [DFElemId], [DFElemVer], [DFRuleElemFormId], [DFRuleElemFormParmId], [DFRuleElemFormParmElemId], [DFRuleElemFormParmElemVer], [DFRuleElemFormParmElemValor], [DFRuleElemFormParmFormId], [DFRuleElemFormParmFormVer]) VALUES(@DFFormId, @DFFormVer, @DFElemId, @DFElemVer, @DFRuleElemFormId, @DFRuleElemFormParmId, @DFRuleElemFormParmElemId, @DFRuleElemFormParmElemVer, @DFRuleElemFormParmElemValor, convert(int, 0), convert(int, 0))", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFFormId", GXType.Int16, 6, 0) ,new ParDef("@DFFormVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormParmId", GXType.Int16, 6, 0) ,new ParDef("@DFRuleElemFormParmElemId", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFRuleElemFormParmElemVer", GXType.Int16, 6, 0){Nullable=true} ,new ParDef("@DFRuleElemFormParmElemValor", GXType.NChar, 30, 0){Nullable=true}});
				// Deletes the restriction values of one element version. Its key has no form part,
				// so the delete affects the element in every form that uses it.
				def[18] = new CursorDef("P00NZ20", "DELETE FROM " + GXflowDBSchemaPrefix + "[DFElemRst]  WHERE [DFElemId] = @AV20Elemento__Dfelemid and [DFElemVer] = @AV20Elemento__Dfelemver", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				// Adds one restriction value under the element id and version with its own
				// restriction id.
				def[19] = new CursorDef("P00NZ21", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFElemRst]([DFElemId], [DFElemVer], [DFElemRstId], [DFElemRstVal]) VALUES(@DFElemId, @DFElemVer, @DFElemRstId, @DFElemRstVal)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFElemRstId", GXType.Int16, 6, 0) ,new ParDef("@DFElemRstVal", GXType.NChar, 200, 0)});
				// Same GUID lookup as cursor 3, kept under a separate index so its results come
				// back through case 20 of getResults.
				def[20] = new CursorDef("P00NZ22", "SELECT TOP 1 [DFElemGuid], [DFElemId], [DFElemVer] FROM " + GXflowDBSchemaPrefix + "[DFElem] WITH (NOLOCK) WHERE [DFElemGuid] = @AV20Elemento__Dfelemguid ORDER BY [DFElemGuid] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV20Elemento__Dfelemguid", GXType.UniqueIdentifier, 4, 0)}, 1, GxCacheFrequency.OFF ,false,true );
				// Updates the settings of one sub-element row. The row is found by the parent
				// element id and version together with the child element id and version, so no row
				// changes if the pair is not yet linked.
				def[21] = new CursorDef("P00NZ23", "UPDATE " + GXflowDBSchemaPrefix + "[DFSubElem] SET [DFSubElemMetadata]=@DFSubElemMetadata, [DFSubElemHasPmpt]=@DFSubElemHasPmpt, [DFSubElemIsFlt]=@DFSubElemIsFlt, [DFSubElemCmpWth]=@DFSubElemCmpWth, [DFSubElemLblWth]=@DFSubElemLblWth, [DFSubElemIsVisPrt]=@DFSubElemIsVisPrt, [DFSubElemIsVis]=@DFSubElemIsVis, [DFSubElemIsColap]=@DFSubElemIsColap, [DFSubElemAllowIns]=@DFSubElemAllowIns, [DFSubElemAllowUpd]=@DFSubElemAllowUpd, [DFSubElemAllowDlt]=@DFSubElemAllowDlt, [DFSubElemName]=@DFSubElemName, [DFSubElemInhType]=@DFSubElemInhType  WHERE ([DFElemId] = @AV29ParentDynFormElementId and [DFElemVer] = @AV30ParentDynFormElementVersion) AND ([DFSubElemElemId] = @AV20Elemento__Dfelemid) AND ([DFSubElemElemVer] = @AV20Elemento__Dfelemver)", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new ParDef("@DFSubElemMetadata", GXType.NVarChar, 200, 0) ,new ParDef("@DFSubElemHasPmpt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsFlt", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemCmpWth", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemLblWth", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemIsVisPrt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsVis", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsColap", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemAllowIns", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemAllowUpd", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemAllowDlt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemName", GXType.NChar, 40, 0) ,new ParDef("@DFSubElemInhType", GXType.NChar, 1, 0) ,new ParDef("@AV29ParentDynFormElementId", GXType.Int16, 6, 0) ,new ParDef("@AV30ParentDynFormElementVersion", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemid", GXType.Int16, 6, 0) ,new ParDef("@AV20Elemento__Dfelemver", GXType.Int16, 6, 0)});
				// Returns the highest DFSubElemPos under a parent element version because of ORDER
				// BY ... DESC with TOP 1. For example, with positions 1, 2 and 5 the row with 5
				// comes back. No row comes back when the parent has no sub-elements.
				def[22] = new CursorDef("P00NZ24", "SELECT TOP 1 [DFElemId], [DFElemVer], [DFSubElemPos], [DFSubElemId] FROM " + GXflowDBSchemaPrefix + "[DFSubElem] WITH (NOLOCK) WHERE [DFElemId] = @AV29ParentDynFormElementId and [DFElemVer] = @AV30ParentDynFormElementVersion ORDER BY [DFElemId], [DFElemVer], [DFSubElemPos] DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV29ParentDynFormElementId", GXType.Int16, 6, 0) ,new ParDef("@AV30ParentDynFormElementVersion", GXType.Int16, 6, 0)}, 1, GxCacheFrequency.OFF ,false,true );
				// Links a child element under a parent element version, with every sub-element
				// setting supplied by the caller. A new position typically goes after the maximum
				// read by cursor 22.
				def[23] = new CursorDef("P00NZ25", "INSERT INTO " + GXflowDBSchemaPrefix + "[DFSubElem]([DFElemId], [DFElemVer], [DFSubElemId], [DFSubElemPos], [DFSubElemElemId], [DFSubElemElemVer], [DFSubElemName], [DFSubElemInhType], [DFSubElemAllowDlt], [DFSubElemAllowUpd], [DFSubElemAllowIns], [DFSubElemIsColap], [DFSubElemIsVis], [DFSubElemIsVisPrt], [DFSubElemLblWth], [DFSubElemCmpWth], [DFSubElemIsFlt], [DFSubElemHasPmpt], [DFSubElemMetadata]) VALUES(@DFElemId, @DFElemVer, @DFSubElemId, @DFSubElemPos, @DFSubElemElemId, @DFSubElemElemVer, @DFSubElemName, @DFSubElemInhType, @DFSubElemAllowDlt, @DFSubElemAllowUpd, @DFSubElemAllowIns, @DFSubElemIsColap, @DFSubElemIsVis, @DFSubElemIsVisPrt, @DFSubElemLblWth, @DFSubElemCmpWth, @DFSubElemIsFlt, @DFSubElemHasPmpt, @DFSubElemMetadata)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("@DFElemId", GXType.Int16, 6, 0) ,new ParDef("@DFElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFSubElemId", GXType.Int16, 6, 0) ,new ParDef("@DFSubElemPos", GXType.Int16, 6, 0) ,new ParDef("@DFSubElemElemId", GXType.Int16, 6, 0) ,new ParDef("@DFSubElemElemVer", GXType.Int16, 6, 0) ,new ParDef("@DFSubElemName", GXType.NChar, 40, 0) ,new ParDef("@DFSubElemInhType", GXType.NChar, 1, 0) ,new ParDef("@DFSubElemAllowDlt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemAllowUpd", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemAllowIns", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsColap", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsVis", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemIsVisPrt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemLblWth", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemCmpWth", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemIsFlt", GXType.NChar, 20, 0) ,new ParDef("@DFSubElemHasPmpt", GXType.Boolean, 4, 0) ,new ParDef("@DFSubElemMetadata", GXType.NVarChar, 200, 0)});
				 }
			 }

		/// <summary>
		/// Copies the current row of a SELECT cursor into buf. Each buf entry is a one-slot array
		/// of the matching type, and column numbers start at 1.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			// Only the SELECT indexes have a case. For any other cursor number the switch matches
			// nothing and buf is left unchanged.
			switch ( cursor )
			{
				// Covers the form GUID lookup: GUID into buf[0], form id into buf[1] and version
				// into buf[2], following the column order of the SELECT.
				case 0 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
				// Element GUID lookup: GUID, element id and element version go to buf[0] to
				// buf[2].
				case 3 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
				// Link check: element version, element id, form version and form id arrive in that
				// SELECT order, not in key order, and go to buf[0] to buf[3].
				case 8 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
				// Second element GUID lookup, with the same layout as case 3.
				case 20 :
					((Guid[]) buf[0])[0] = rslt.getGuid(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
				// Last sub-element of a parent: buf[2] receives the highest DFSubElemPos and
				// buf[3] the sub-element id of that row.
				case 22 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((int[]) buf[3])[0] = rslt.getInt(4);
					return;
			}
		}

	}

}
