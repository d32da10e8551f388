/*
 * Builds the SQL Server statements that list workflow users: a row count (cursor 0) and one sorted
 * page of user rows (cursor 1). Both apply the same filters. getDynamicStatement receives the
 * filter values in a fixed positional array and hands them to the builder for the requested
 * cursor. That builder returns the command text plus a flag array marking which declared
 * parameters its text leaves out. cursorDefinitions fills the shared static def array once,
 * getCursors wraps it in for-each cursors, and getResults copies each fetched row into the
 * caller's buffers by column position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GXflow.Programs{
public class pwflistusers__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Reads the data store name from configuration on first use and caches it in a static field
	/// shared by all instances; when the key is missing it falls back to "Default".
	/// </summary>
	private string GXflowDataStore
	{
		get
		{
			if (_GXflowDataStore == null)
			{
				if (!(GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))) _GXflowDataStore = "Default";
			}
			return _GXflowDataStore ;
		}
	}
	/// <summary>
	/// Same lazy, cached read for the schema name; a missing key yields an empty string, which in
	/// turn makes GXflowDBSchemaPrefix empty.
	/// </summary>
	private string GXflowDBSchema
	{
		get
		{
			if (_GXflowDBSchema == null)
			{
				if (!(GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))) _GXflowDBSchema = "";
			}
			return _GXflowDBSchema ;
		}
	}
	/// <summary>
	/// Lazy, cached read of the GXflowDeclareRI key, defaulting to an empty string when the key is
	/// absent.
	/// </summary>
	private string GXFlowDeclareRI
	{
		get
		{
			if (_GXFlowDeclareRI == null)
			{
				if (!(GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))) _GXFlowDeclareRI = "";
			}
			return _GXFlowDeclareRI ;
		}
	}
	/// <summary>
	/// Qualifies table names with the schema. For example, schema "wf" turns "[WFUsers]" into
	/// "wf.[WFUsers]", while an empty schema leaves the name bare.
	/// </summary>
	private string GXflowDBSchemaPrefix
	{
		get
		{
			if (GXflowDBSchema != string.Empty)
				return GXflowDBSchema + "." ;
			else
				return string.Empty;
		}
	}

	 public override string getDataStoreName( )
	 {
		return GXflowDataStore;
	 }

	 /// <summary>
	 /// A null value means the key has not been read yet; after the first read these fields are
	 /// never null again.
	 /// </summary>
	 private static string _GXflowDataStore=null ;
	 private static string _GXflowDBSchema=null ;
	 private static string _GXFlowDeclareRI=null ;
	/// <summary>
	/// Builds the count statement and returns a two-item array: the SQL text, and a short[5] flag
	/// array. Its slots follow the parameter order of prmP005X2 (id, name, then query three times),
	/// and a slot set to 1 marks a parameter whose condition is absent from the text.
	/// </summary>
	protected object[] conditional_P005X2(GeneXus.Application.IGxContext context, string A80WFUsrCod ,
												GeneXus.Utils.GxSimpleCollection<string> AV47usersByOrganizationalUnits ,
												GeneXus.Utils.GxSimpleCollection<string> AV31roleUsers ,
												string AV25outOfOffice ,
												string AV10blocked ,
												string AV14filter_gxTpr_Userid ,
												string AV14filter_gxTpr_Name ,
												string AV14filter_gxTpr_Query ,
												int AV14filter_gxTpr_Organizationalunits_Count ,
												int AV30role ,
												short A501WFUsrOut ,
												short A583WFUsrBloc ,
												string AV18id ,
												string A240WFUsrName ,
												string AV23name ,
												string AV28query ,
												string A536WFUsrEmail )
	{
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		string scmdbuf;
		short[] GXv_int7 = new short[5];
		object[] GXv_Object8 = new object[2];
		scmdbuf = "SELECT COUNT(*) FROM " + GXflowDBSchemaPrefix + "[WFUsers] WITH (NOLOCK)";
		// Deleted and internal users are always excluded. Every further filter adds one more
		// parenthesised condition to sWhereString.
		AddWhere(sWhereString, "([WFUsrDel] = 0 and [WFUsrInternal] = 0)");
		// Only the exact values "Y" and "N" filter; any other value, including empty, leaves the
		// out-of-office state unfiltered. The same rule applies to the blocked flag below.
		if ( StringUtil.StrCmp(AV25outOfOffice, "Y") == 0 )
		{
			AddWhere(sWhereString, "([WFUsrOut] = 1)");
		}

		if ( StringUtil.StrCmp(AV25outOfOffice, "N") == 0 )
		{
			AddWhere(sWhereString, "([WFUsrOut] = 0)");
		}

		if ( StringUtil.StrCmp(AV10blocked, "Y") == 0 )
		{
			AddWhere(sWhereString, "([WFUsrBloc] = 1)");
		}

		if ( StringUtil.StrCmp(AV10blocked, "N") == 0 )
		{
			AddWhere(sWhereString, "([WFUsrBloc] = 0)");
		}

		// RTrim makes a whitespace-only user id count as blank. In that case the LIKE condition is
		// left out and slot 0 is flagged so @lV18id is marked absent.
		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Userid)) )
		{
			AddWhere(sWhereString, "([WFUsrCod] like @lV18id)");
		}
		else
		{
			GXv_int7[0] = 1;
		}

		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Name)) )
		{
			AddWhere(sWhereString, "([WFUsrName] like @lV23name)");
		}
		else
		{
			GXv_int7[1] = 1;
		}

		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Query)) )
		{
			AddWhere(sWhereString, "([WFUsrCod] like @lV28query or [WFUsrName] like @lV28query or [WFUsrEmail] like @lV28query)");
		}
		else
		{
			// The free-text query uses one parameter three times (code, name, email), so all three
			// of its slots, 2 to 4, are flagged together when the query is blank.
			GXv_int7[2] = 1;
			GXv_int7[3] = 1;
			GXv_int7[4] = 1;
		}

		// The unit filter is switched on by the filter's unit count, but the IN list is taken from
		// AV47usersByOrganizationalUnits. Its values go into the text through ValueList rather
		// than as parameters, so no flag slot is involved.
		if ( AV14filter_gxTpr_Organizationalunits_Count > 0 )
		{
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV47usersByOrganizationalUnits, "[WFUsrCod] IN (", ")") + ")");
		}

		// Any nonzero role limits the result to the codes in AV31roleUsers.
		if ( ! (0==AV30role) )
		{
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV31roleUsers, "[WFUsrCod] IN (", ")") + ")");
		}

		// With no optional filters, the text is the COUNT(*) over the optionally schema-prefixed
		// [WFUsers] WITH (NOLOCK), followed by the single Del/Internal condition.
		scmdbuf = scmdbuf + sWhereString + "";
		GXv_Object8[0] = scmdbuf;
		GXv_Object8[1] = GXv_int7;
		return GXv_Object8 ;
	}

	/// <summary>
	/// Builds the page query with the same filters as conditional_P005X2, written against alias T1,
	/// and adds sorting and paging. Its flag array has 8 slots. Slots 5 to 7 belong to the paging
	/// parameters and are never set, because the paging clause is always present.
	/// </summary>
	protected object[] conditional_P005X3(GeneXus.Application.IGxContext context, string A80WFUsrCod ,
												GeneXus.Utils.GxSimpleCollection<string> AV47usersByOrganizationalUnits ,
												GeneXus.Utils.GxSimpleCollection<string> AV31roleUsers ,
												string AV25outOfOffice ,
												string AV10blocked ,
												string AV14filter_gxTpr_Userid ,
												string AV14filter_gxTpr_Name ,
												string AV14filter_gxTpr_Query ,
												int AV14filter_gxTpr_Organizationalunits_Count ,
												int AV30role ,
												short A501WFUsrOut ,
												short A583WFUsrBloc ,
												string AV18id ,
												string A240WFUsrName ,
												string AV23name ,
												string AV28query ,
												string A536WFUsrEmail ,
												string AV24order ,
												short A480WFUsrDel ,
												short A479WFUsrInternal )
	{
		System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
		string scmdbuf;
		short[] GXv_int9 = new short[8];
		object[] GXv_Object10 = new object[2];
		string sSelectString;
		string sFromString;
		string sOrderString;
		// The column order here is the one getResults reads by position. The self-join on T2
		// supplies the substitute user's name, and COALESCE turns a missing match into ''.
		sSelectString = " T1.[WFUsrEmail], T1.[WFUsrName], T1.[WFUsrCod], T1.[WFUsrBloc], T1.[WFUsrOut], T1.[WFUsrDel], T1.[WFUsrInternal], T1.[WFUsrOutStart], T1.[WFUsrOutReturn], T1.[WFUsrOutMsg], T1.[WFUsrUSub], T1.[WFUsrSubAct], T1.[WFUsrPhotoUrl], T1.[WFUsrRblReq], COALESCE( T2.[WFUsrName], '') AS WFUsrUSubName, T1.[WFUsrAccType]";
		sFromString = " FROM (" + GXflowDBSchemaPrefix + "[WFUsers] T1 WITH (NOLOCK) LEFT JOIN " + GXflowDBSchemaPrefix + "[WFUsers] T2 WITH (NOLOCK) ON T2.[WFUsrCod] = T1.[WFUsrUSub])";
		sOrderString = "";
		AddWhere(sWhereString, "(T1.[WFUsrDel] = 0 and T1.[WFUsrInternal] = 0)");
		if ( StringUtil.StrCmp(AV25outOfOffice, "Y") == 0 )
		{
			AddWhere(sWhereString, "(T1.[WFUsrOut] = 1)");
		}

		if ( StringUtil.StrCmp(AV25outOfOffice, "N") == 0 )
		{
			AddWhere(sWhereString, "(T1.[WFUsrOut] = 0)");
		}

		if ( StringUtil.StrCmp(AV10blocked, "Y") == 0 )
		{
			AddWhere(sWhereString, "(T1.[WFUsrBloc] = 1)");
		}

		if ( StringUtil.StrCmp(AV10blocked, "N") == 0 )
		{
			AddWhere(sWhereString, "(T1.[WFUsrBloc] = 0)");
		}

		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Userid)) )
		{
			AddWhere(sWhereString, "(T1.[WFUsrCod] like @lV18id)");
		}
		else
		{
			GXv_int9[0] = 1;
		}

		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Name)) )
		{
			AddWhere(sWhereString, "(T1.[WFUsrName] like @lV23name)");
		}
		else
		{
			GXv_int9[1] = 1;
		}

		if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14filter_gxTpr_Query)) )
		{
			AddWhere(sWhereString, "(T1.[WFUsrCod] like @lV28query or T1.[WFUsrName] like @lV28query or T1.[WFUsrEmail] like @lV28query)");
		}
		else
		{
			GXv_int9[2] = 1;
			GXv_int9[3] = 1;
			GXv_int9[4] = 1;
		}

		if ( AV14filter_gxTpr_Organizationalunits_Count > 0 )
		{
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV47usersByOrganizationalUnits, "T1.[WFUsrCod] IN (", ")") + ")");
		}

		if ( ! (0==AV30role) )
		{
			AddWhere(sWhereString, "(" + new GxDbmsUtils( new GxSqlServer()).ValueList(AV31roleUsers, "T1.[WFUsrCod] IN (", ")") + ")");
		}

		// Maps the order code to one ORDER BY clause. A blank code sorts by name, and any
		// unrecognised code falls back to ascending user code.
		if ( StringUtil.StrCmp(AV24order, "ID_ASC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrCod]";
		}
		else if ( StringUtil.StrCmp(AV24order, "ID_DESC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrCod] DESC";
		}
		else if ( ( StringUtil.StrCmp(AV24order, "NAME_ASC") == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV24order)) )
		{
			sOrderString += " ORDER BY T1.[WFUsrName]";
		}
		else if ( StringUtil.StrCmp(AV24order, "NAME_DESC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrName] DESC";
		}
		else if ( StringUtil.StrCmp(AV24order, "EMAIL_ASC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrEmail]";
		}
		else if ( StringUtil.StrCmp(AV24order, "EMAIL_DESC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrEmail] DESC";
		}
		else if ( StringUtil.StrCmp(AV24order, "OUTOFOFFICE_ASC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrOut]";
		}
		else if ( StringUtil.StrCmp(AV24order, "OUTOFOFFICE_DESC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrOut] DESC";
		}
		else if ( StringUtil.StrCmp(AV24order, "BLOCKED_ASC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrBloc]";
		}
		else if ( StringUtil.StrCmp(AV24order, "BLOCKED_DESC") == 0 )
		{
			sOrderString += " ORDER BY T1.[WFUsrBloc] DESC";
		}
		else
		{
			sOrderString += " ORDER BY T1.[WFUsrCod]";
		}

		 // Rows are skipped by @GXPagingFrom3 and then limited to @GXPagingTo3 rows. A limit of
		 // zero or less becomes 1e9, which in effect returns every remaining row. For example,
		 // From=20 and To=10 returns rows 21 to 30 of the sorted set.
		 scmdbuf = "SELECT " + sSelectString + sFromString + sWhereString + sOrderString + " OFFSET @GXPagingFrom3 ROWS FETCH NEXT CAST((SELECT CASE WHEN @GXPagingTo3 > 0 THEN @GXPagingTo3 ELSE 1e9 END) AS INTEGER) ROWS ONLY";
		GXv_Object10[0] = scmdbuf;
		GXv_Object10[1] = GXv_int9;
		return GXv_Object10 ;
	}

	/// <summary>
	/// The dynConstraints positions must match these casts exactly. Cursor 1 reads three more slots
	/// than cursor 0: the order code at 17 and two shorts at 18 and 19. Any other cursor number
	/// goes to the base class.
	/// </summary>
	public override object [] getDynamicStatement( int cursor ,GeneXus.Application.IGxContext context ,  Object[] dynConstraints )
	{
		switch ( cursor )
		{
			case 0 :
				return conditional_P005X2(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] );
			case 1 :
				return conditional_P005X3(context, (string)dynConstraints[0] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[1] , (GeneXus.Utils.GxSimpleCollection<string>)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] , (int)dynConstraints[8] , (int)dynConstraints[9] , (short)dynConstraints[10] , (short)dynConstraints[11] , (string)dynConstraints[12] , (string)dynConstraints[13] , (string)dynConstraints[14] , (string)dynConstraints[15] , (string)dynConstraints[16] , (string)dynConstraints[17] , (short)dynConstraints[18] , (short)dynConstraints[19] );
		}
		return base.getDynamicStatement(cursor, context, dynConstraints);
	}

	void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  object[] intValues )
	{
		// Passes the statement and the caller's values straight to the base implementation.
		base.setParameters( cursor, stmt, intValues);
	}

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		// Ensures def is built before it is indexed; index 0 is the count cursor and index 1 the
		// page cursor, matching the case numbers in getDynamicStatement and getResults.
		cursorDefinitions();
		return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
		 };
	}

	/// <summary>
	/// Static, so it is built once and shared by every instance.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 Object[] prmP005X2;
			 // Entry order must match the flag slots that conditional_P005X2 sets; the three
			 // @lV28query entries line up with slots 2 to 4.
			 prmP005X2 = new Object[] {
			new ParDef("@lV18id",GXType.NVarChar,100,40) ,
			new ParDef("@lV23name",GXType.NVarChar,254,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0)
			};
			 Object[] prmP005X3;
			 // Same first five entries as prmP005X2, then the paging parameters; @GXPagingTo3 is
			 // listed twice because it appears twice in the FETCH clause.
			 prmP005X3 = new Object[] {
			new ParDef("@lV18id",GXType.NVarChar,100,40) ,
			new ParDef("@lV23name",GXType.NVarChar,254,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0) ,
			new ParDef("@lV28query",GXType.NChar,200,0) ,
			new ParDef("@GXPagingFrom3",GXType.Int32,9,0) ,
			new ParDef("@GXPagingTo3",GXType.Int32,9,0) ,
			new ParDef("@GXPagingTo3",GXType.Int32,9,0)
			};
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P005X2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005X2, 1,GxCacheFrequency.TIME_TO_TIME,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P005X3", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005X3, 100,GxCacheFrequency.TIME_TO_TIME,false,false )
			};
		}
	}

	/// <summary>
	/// Writes fetched values into single-element arrays held in buf, so each buffer index must
	/// match the column order of the statement for that cursor.
	/// </summary>
	public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((long[]) buf[0])[0] = rslt.getLong(1);
				break;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				((string[]) buf[1])[0] = rslt.getVarchar(2);
				((string[]) buf[2])[0] = rslt.getVarchar(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
				((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
				((string[]) buf[9])[0] = rslt.getLongVarchar(10);
				((string[]) buf[10])[0] = rslt.getVarchar(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((string[]) buf[12])[0] = rslt.getVarchar(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((string[]) buf[14])[0] = rslt.getVarchar(15);
				((bool[]) buf[15])[0] = rslt.wasNull(15);
				((string[]) buf[16])[0] = rslt.getString(16, 1);
				break;
		}
	}

}

}
