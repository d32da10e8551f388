/*
 * Supplies the SQL statements, parameter bindings and row readers for a history purge over the
 * GXflow tables. The purge covers process instances that ended before a cutoff, optionally
 * filtered by state, together with their comments, attribute values, tasks, work items, the rows
 * hanging off each work item, and their document instances and content rows. It also covers events
 * older than the cutoff with their child rows, and sessions, failed authentications and password
 * rows dated before the cutoff. The 35 statements sit in a static array that cursorDefinitions
 * builds once and getCursors exposes. Callers then refer to each statement by array index in
 * setParameters, getResults and getDynamicStatement, so those switches and the array order must
 * stay aligned. Schema and data store settings are read lazily from configuration and cached in
 * static fields.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Secure;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.XML;
namespace GXflow.Programs {
	public class apwfcleanhistory__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and null until the first cursorDefinitions call; entry i holds
		/// the statement named P00IA(i+2), so def[8] is P00IA10 and def[25] is P00IA27.
		/// </summary>
		private static CursorDef[] def;

		private string GXflowDataStore
		{ 
			get 
			{
				// Null means the key has not been looked up yet; a missing key falls back to
				// "Default", and either result stays cached in the static field for the life of
				// the process.
				if(_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{ 
			get 
			{
				if(_GXflowDBSchema == null)
				{
					// A missing schema setting becomes the empty string, which
					// GXflowDBSchemaPrefix treats as no schema at all.
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{ 
			get 
			{
				if(_GXFlowDeclareRI == null)
				{
					// An absent key yields the empty string rather than null, so the configuration
					// is consulted only once.
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{ 
			get 
			{
				// The result is glued in front of every table name; with schema "wf" the purge
				// reads "wf.[WFInstPrc]", and with no schema just "[WFInstPrc]".
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}

		/// <summary>
		/// Tells the data layer which configured connection runs these cursors, either the
		/// GXflowDataStore setting or "Default".
		/// </summary>
		public override string getDataStoreName()
		{
			return GXflowDataStore;
		}

		/// <summary>
		/// Builds the SQL text for cursor 0 from the two state filters and returns it at element 0.
		/// Element 1 is a short[2] of omission flags: slot 0 stands for the cutoff and slot 1 for
		/// the state, and a nonzero value means that parameter is absent from the text.
		/// setParameters reads these flags back as parms[0] and parms[1].
		/// </summary>
		protected Object[] conditional_P00IA2(IGxContext context ,
													string AV12strState ,
													string AV11state ,
													short A261WFInsPrcOSta ,
													string A247WFInsPrcSta ,
													DateTime A252WFInsPrcEnd ,
													DateTime AV10datetime )
		{
			String scmdbuf;
			String sWhereString = "";
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2 = new Object[2];
			scmdbuf = "";
			// UPDLOCK takes update locks on the scanned rows, held until the transaction ends, so
			// other writers cannot change an instance while its dependent rows are being deleted.
			scmdbuf = "SELECT [WFInsPrcId], [WFInsPrcEnd], [WFInsPrcSta], [WFInsPrcOSta] FROM " + GXflowDBSchemaPrefix + "[WFInstPrc] WITH (UPDLOCK)";
			// Only instances that have ended, strictly before the cutoff, qualify; rows with a
			// null end time are never selected.
			scmdbuf = scmdbuf + " WHERE (Not [WFInsPrcEnd] IS NULL and [WFInsPrcEnd] < @AV10datetime)";
			// A strState of "closed", or one that is blank after trailing spaces are trimmed,
			// restricts the scan to rows with WFInsPrcOSta equal to 0. Any other value drops that
			// restriction.
			if ( ( StringUtil.StrCmp(AV12strState, "closed") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV12strState)) )
			{
				sWhereString = sWhereString + " and ([WFInsPrcOSta] = 0)";
			}
			// A non-blank state adds an equality test bound to @AV11state. A blank state leaves
			// the test out and sets flag 1, so setParameters does not bind that parameter.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11state)) )
			{
				sWhereString = sWhereString + " and ([WFInsPrcSta] = @AV11state)";
			}
			else
			{
				GXv_int1[1] = 1;
			}
			// Example: strState "closed" with state "" gives "... WHERE (Not [WFInsPrcEnd] IS NULL
			// and [WFInsPrcEnd] < @AV10datetime) and ([WFInsPrcOSta] = 0) ORDER BY [WFInsPrcId]"
			// with flags {0, 1}. Flag 0 is never set, so the cutoff is always bound.
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [WFInsPrcId]";
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		/// <summary>
		/// Only cursor 0 has run-time SQL. dynConstraints must arrive in the order strState, state,
		/// OSta, Sta, End, cutoff, and the casts require exactly those types. Any other index is
		/// passed to the base class.
		/// </summary>
		public override Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P00IA2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (DateTime)dynConstraints[4] , (DateTime)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must come first, because def stays null until cursorDefinitions fills it.
			cursorDefinitions();
			// This order is the index contract shared with setParameters and getResults. The
			// ForEach cursors at 0, 8, 20, 21 and 26 are the SELECTs whose rows getResults
			// unpacks; every other entry is a DELETE.
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
				,new UpdateCursor(def[1])
				,new UpdateCursor(def[2])
				,new UpdateCursor(def[3])
				,new UpdateCursor(def[4])
				,new UpdateCursor(def[5])
				,new UpdateCursor(def[6])
				,new UpdateCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new UpdateCursor(def[12])
				,new UpdateCursor(def[13])
				,new UpdateCursor(def[14])
				,new UpdateCursor(def[15])
				,new UpdateCursor(def[16])
				,new UpdateCursor(def[17])
				,new UpdateCursor(def[18])
				,new UpdateCursor(def[19])
				,new ForEachCursor(def[20])
				,new ForEachCursor(def[21])
				,new UpdateCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new UpdateCursor(def[25])
				,new ForEachCursor(def[26])
				,new UpdateCursor(def[27])
				,new UpdateCursor(def[28])
				,new UpdateCursor(def[29])
				,new UpdateCursor(def[30])
				,new UpdateCursor(def[31])
				,new UpdateCursor(def[32])
				,new UpdateCursor(def[33])
				,new UpdateCursor(def[34])
			};
		}

		private void cursorDefinitions()
		{
			// Built once per process. Because the schema prefix is concatenated into the text at
			// this point, a later change to the schema setting does not reach these statements.
			if ( def == null )
			{
				 Object[] prmP00IA2;
				 // Each descriptor gives the parameter name, SQL type and size figures. Ids are
				 // decimal(10,0), the state is one character, language codes are three characters
				 // and versions are ints of six digits.
				 prmP00IA2 = new Object[] {
				new Object[] {"@AV10datetime",SqlDbType.DateTime,8,5} ,
				new Object[] {"@AV11state",SqlDbType.Char,1,0}
				};
				 Object[] prmP00IA3;
				 prmP00IA3 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA4;
				 prmP00IA4 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA5;
				 prmP00IA5 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA6;
				 prmP00IA6 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA7;
				 prmP00IA7 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA8;
				 prmP00IA8 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA9;
				 prmP00IA9 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA10;
				 prmP00IA10 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA11;
				 prmP00IA11 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA12;
				 prmP00IA12 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA13;
				 prmP00IA13 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA14;
				 prmP00IA14 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA15;
				 prmP00IA15 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA16;
				 prmP00IA16 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA17;
				 prmP00IA17 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA18;
				 prmP00IA18 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA19;
				 prmP00IA19 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA20;
				 prmP00IA20 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA21;
				 prmP00IA21 = new Object[] {
				new Object[] {"@WFItemId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA22;
				 prmP00IA22 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA23;
				 prmP00IA23 = new Object[] {
				new Object[] {"@WFInsDocId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA24;
				 prmP00IA24 = new Object[] {
				new Object[] {"@CAConId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAConLng",SqlDbType.Char,3,0} ,
				new Object[] {"@CAConVers",SqlDbType.Int,6,0}
				};
				 Object[] prmP00IA25;
				 prmP00IA25 = new Object[] {
				new Object[] {"@CAConId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@CAConLng",SqlDbType.Char,3,0} ,
				new Object[] {"@CAConVers",SqlDbType.Int,6,0}
				};
				 Object[] prmP00IA26;
				 prmP00IA26 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@WFInsDocId",SqlDbType.Decimal,10,0} ,
				new Object[] {"@WFInsDocLng",SqlDbType.Char,3,0} ,
				new Object[] {"@WFInsDocVer",SqlDbType.Int,6,0}
				};
				 Object[] prmP00IA27;
				 prmP00IA27 = new Object[] {
				new Object[] {"@WFInsPrcId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA28;
				 prmP00IA28 = new Object[] {
				new Object[] {"@AV10datetime",SqlDbType.DateTime,8,5}
				};
				 Object[] prmP00IA29;
				 prmP00IA29 = new Object[] {
				new Object[] {"@WFEvnId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA30;
				 prmP00IA30 = new Object[] {
				new Object[] {"@WFEvnId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA31;
				 prmP00IA31 = new Object[] {
				new Object[] {"@WFEvnId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA32;
				 prmP00IA32 = new Object[] {
				new Object[] {"@WFEvnId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA33;
				 prmP00IA33 = new Object[] {
				new Object[] {"@WFEvnId",SqlDbType.Decimal,10,0}
				};
				 Object[] prmP00IA34;
				 prmP00IA34 = new Object[] {
				new Object[] {"@AV10datetime",SqlDbType.DateTime,8,5}
				};
				 Object[] prmP00IA35;
				 prmP00IA35 = new Object[] {
				new Object[] {"@AV10datetime",SqlDbType.DateTime,8,5}
				};
				 Object[] prmP00IA36;
				 prmP00IA36 = new Object[] {
				new Object[] {"@AV10datetime",SqlDbType.DateTime,8,5}
				};
				// The first entry carries only the name "scmdbuf"; its actual SQL comes from
				// conditional_P00IA2 through getDynamicStatement. Tables tied to one record are
				// listed child first: comments, attributes and tasks before WFInstPrc, work item
				// child tables before WFWrkItems, CAConBlob before CACon, and the event child
				// tables before WFEvents. P00IA23 finds content rows whose CAConId equals the
				// document id read by P00IA22.
				def= new CursorDef[] {
					new CursorDef("P00IA2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA2,1, 0,true,false )
					,new CursorDef("P00IA3", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPIComments]  WHERE [WFPICommId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA3)
					,new CursorDef("P00IA4", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFAttSValues]  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA4)
					,new CursorDef("P00IA5", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFAttBValues]  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA5)
					,new CursorDef("P00IA6", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFInsPrcAttibutes]  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA6)
					,new CursorDef("P00IA7", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFInsTask]  WHERE [WFITInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA7)
					,new CursorDef("P00IA8", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPrcIns]  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA8)
					,new CursorDef("P00IA9", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPIRstUsers]  WHERE [WFPIRstInstPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA9)
					,new CursorDef("P00IA10", "SELECT [WFInsPrcId], [WFItemId] FROM " + GXflowDBSchemaPrefix + "[WFWrkItems] WITH (UPDLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ORDER BY [WFInsPrcId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA10,1, 0,true,false )
					,new CursorDef("P00IA11", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWIComments]  WHERE [WFCommId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA11)
					,new CursorDef("P00IA12", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFItemDoc]  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA12)
					,new CursorDef("P00IA13", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWrkItemAttributes]  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA13)
					,new CursorDef("P00IA14", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFIncomings]  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA14)
					,new CursorDef("P00IA15", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFOutgoings]  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA15)
					,new CursorDef("P00IA16", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFConditionals]  WHERE [WFCndNetItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA16)
					,new CursorDef("P00IA17", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFOptionals]  WHERE [WFOptNetItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA17)
					,new CursorDef("P00IA18", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWrkClb]  WHERE [WFWrkClbItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA18)
					,new CursorDef("P00IA19", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWrkUsers]  WHERE [WFWrkUsrItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA19)
					,new CursorDef("P00IA20", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWorklist]  WHERE [WFWrkLstItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA20)
					,new CursorDef("P00IA21", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFWrkItems]  WHERE [WFItemId] = @WFItemId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA21)
					,new CursorDef("P00IA22", "SELECT [WFInsPrcId], [WFInsDocId], [WFInsDocLng], [WFInsDocVer] FROM " + GXflowDBSchemaPrefix + "[WFDocInst] WITH (UPDLOCK) WHERE [WFInsPrcId] = @WFInsPrcId ORDER BY [WFInsPrcId], [WFInsDocId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA22,1, 0,true,false )
					,new CursorDef("P00IA23", "SELECT [CAConId], [CAConVers], [CAConLng] FROM " + GXflowDBSchemaPrefix + "[CACon] WITH (UPDLOCK) WHERE [CAConId] = @WFInsDocId ORDER BY [CAConId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA23,1, 0,true,false )
					,new CursorDef("P00IA24", "DELETE FROM " + GXflowDBSchemaPrefix + "[CAConBlob]  WHERE [CAConId] = @CAConId and [CAConLng] = @CAConLng and [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA24)
					,new CursorDef("P00IA25", "DELETE FROM " + GXflowDBSchemaPrefix + "[CACon]  WHERE [CAConId] = @CAConId AND [CAConLng] = @CAConLng AND [CAConVers] = @CAConVers", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA25)
					,new CursorDef("P00IA26", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFDocInst]  WHERE [WFInsPrcId] = @WFInsPrcId AND [WFInsDocId] = @WFInsDocId AND [WFInsDocLng] = @WFInsDocLng AND [WFInsDocVer] = @WFInsDocVer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA26)
					,new CursorDef("P00IA27", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFInstPrc]  WHERE [WFInsPrcId] = @WFInsPrcId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA27)
					,new CursorDef("P00IA28", "SELECT [WFEvnId], [WFEvnTime] FROM " + GXflowDBSchemaPrefix + "[WFEvents] WITH (UPDLOCK) WHERE [WFEvnTime] < @AV10datetime ORDER BY [WFEvnId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IA28,1, 0,true,false )
					,new CursorDef("P00IA29", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnData]  WHERE [WFDtaEvnId] = @WFEvnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA29)
					,new CursorDef("P00IA30", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnState]  WHERE [WFStaEvnId] = @WFEvnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA30)
					,new CursorDef("P00IA31", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnPtys]  WHERE [WFPtyEvnId] = @WFEvnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA31)
					,new CursorDef("P00IA32", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvnAss]  WHERE [WFAssEvnId] = @WFEvnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA32)
					,new CursorDef("P00IA33", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFEvents]  WHERE [WFEvnId] = @WFEvnId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA33)
					,new CursorDef("P00IA34", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFSessions]  WHERE [WFSHConTime] < @AV10datetime", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA34)
					,new CursorDef("P00IA35", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFFailAut]  WHERE [WFFailAutTime] < @AV10datetime", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA35)
					,new CursorDef("P00IA36", "DELETE FROM " + GXflowDBSchemaPrefix + "[WFPasswords]  WHERE [WFUsrPwdDate] < @AV10datetime", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00IA36)
				};
			}
		}

		/// <summary>
		/// Copies the current row of a SELECT cursor, in column order, into the one-element arrays
		/// held in buf; an index without a case leaves buf untouched.
		/// </summary>
		public void getResults(int cursor, IFieldGetter rslt, Object[] buf)
		{
			switch ( cursor )
			{
					// Cursor 0 yields the instance id, the end time plus a null flag for it, the
					// one-character state and the WFInsPrcOSta short.
					case 0 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((short[]) buf[4])[0] = rslt.getShort(4);
						return;
					// Cursor 8 yields the process id and work item id of one work item; the item
					// id feeds the single-id deletes at indices 9 to 19.
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						return;
					// Cursor 20 yields the four-part document instance key (process, document,
					// three-character language, version), which is exactly what the delete at
					// index 24 binds.
					case 20 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((long[]) buf[1])[0] = rslt.getLong(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					// Cursor 21 selects id, version, language in that order, so buf[1] is the int
					// version and buf[2] the language, the reverse of cursor 20's layout.
					case 21 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						return;
					// Cursor 26 yields the event id and its time.
					case 26 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the positional parameters of the cursor at that index; indices 30 and
		/// above are handled in setparameters30.
		/// </summary>
		public void setParameters(int cursor, IFieldSetter stmt, Object[] parms)
		{
			switch ( cursor )
			{
					// parms[0] and parms[1] are the omission flags from conditional_P00IA2,
					// parms[2] is the cutoff and parms[3] the state. Gxid counts only the
					// parameters actually bound, so positions stay contiguous. Flags {0, 1} bind
					// the cutoff at 1 and skip the state; flags {0, 0} bind the cutoff at 1 and
					// the state at 2.
					case 0 :
						short Gxid;
						Gxid=0;
						if ( (short)(Convert.ToInt16(parms[0])) == 0 )
						{
							Gxid  = (short)(Gxid+1);
							stmt.SetParameterDatetime(Gxid, (DateTime)parms[2]);
						}
						if ( (short)(Convert.ToInt16(parms[1])) == 0 )
						{
							Gxid  = (short)(Gxid+1);
							stmt.SetParameter(Gxid, (string)parms[3]);
						}
						return;
					// Cursors 1 to 21 each take one id, either the process id or the work item id
					// named in their WHERE clause.
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 7 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 8 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 9 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 10 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 11 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 12 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 13 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 14 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 15 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 16 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 17 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 18 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 19 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 20 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 21 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Cursors 22 and 23 remove one content version; the values go in as id,
					// language, version to match the placeholder order in their SQL.
					case 22 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					case 23 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					// Cursor 24 deletes one document instance by its full key: process, document,
					// language, version.
					case 24 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (long)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						return;
					// Cursor 25 deletes the process instance row itself.
					case 25 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Cursor 26 binds the cutoff for the scan of old events.
					case 26 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						return;
					// Cursors 27 to 31 each take one event id.
					case 27 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 28 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 29 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					default :
						setparameters30( cursor, stmt, parms) ;
						return;
			}
		}

		/// <summary>
		/// Continues setParameters for indices 30 to 34; any other index binds nothing.
		/// </summary>
		public void setparameters30(int cursor, IFieldSetter stmt, Object[] parms)
		{
			switch ( cursor )
			{
					case 30 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 31 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// Cursors 32 to 34 purge sessions, failed authentications and password rows
					// dated before the cutoff, each with a single datetime.
					case 32 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						return;
					case 33 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						return;
					case 34 :
						stmt.SetParameterDatetime(1, (DateTime)parms[0]);
						return;
			}
		}

		/// <summary>
		/// Null marks a setting that has not been read yet; the getters fill these once and every
		/// instance reuses them.
		/// </summary>
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
