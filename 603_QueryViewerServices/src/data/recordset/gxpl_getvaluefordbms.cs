using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// A parameter's value as the SQL sentence's text takes it in place of its placeholder: a
	/// collection's items (its JSON list, read by gxpl_safefromjson for its type) as a list in
	/// parentheses, numbers as they are and the others quoted, a quote doubled; a single value alike.
	/// </summary>
	public class gxpl_getvaluefordbms : GXProcedure
	{
		public gxpl_getvaluefordbms( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
		}

		public void execute( string aP0_DBMS ,
							 string aP1_DB2iSeriesDateDatatype ,
							 Sdtgxpl_Parameter aP2_Parameter ,
							 out string aP3_Value )
		{
			if ( ! aP2_Parameter.gxTpr_Iscollection )
			{
				aP3_Value = Literal( aP2_Parameter.gxTpr_Type, aP2_Parameter.gxTpr_Value);
				return;
			}
			GxSimpleCollection<string> items;
			bool valid;
			new gxpl_safefromjson(context ).execute( aP2_Parameter.gxTpr_Value, aP2_Parameter.gxTpr_Type, out items, out valid);
			string list = "";
			for ( int i = 1 ; i <= items.Count ; i++ )
				list = list + ( i == 1 ? "" : ",") + Literal( aP2_Parameter.gxTpr_Type, items.GetString(i));
			aP3_Value = "(" + list + ")";
		}

		private static string Literal( string type, string value )
		{
			if ( StringUtil.StrCmp(type, "I") == 0 || StringUtil.StrCmp(type, "R") == 0 )
				return StringUtil.Trim( StringUtil.Str( NumberUtil.Val( value, "."), 18, ( StringUtil.StrCmp(type, "I") == 0 ? 0 : 8)));
			return "'" + StringUtil.StringReplace( value, "'", "''") + "'";
		}
	}
}
