using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// The query's parameters with the values given at run time: each takes the value of the run-time
	/// parameter of its name (any case), or, when the values are positional, the one at its own
	/// position; a parameter given no value keeps its own. A collection's value must be a JSON list
	/// (gxpl_safefromjson) and a number's, date's, date-time's or boolean's a value of its type, else
	/// ErrDsc is gxpl_getmessage's text for it with the parameter's name, and no parameter is returned.
	/// </summary>
	public class gxpl_substituteparametervalues : GXProcedure
	{
		public gxpl_substituteparametervalues( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Parameter> aP0_QueryParameters ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP1_RuntimeParameters ,
							 bool aP2_Positional ,
							 out GXBaseCollection<Sdtgxpl_Parameter> aP3_ParamSubstituted ,
							 out string aP4_ErrDsc )
		{
			aP3_ParamSubstituted = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			aP4_ErrDsc = "";
			for ( int i = 1 ; i <= aP0_QueryParameters.Count ; i++ )
			{
				Sdtgxpl_Parameter query = (Sdtgxpl_Parameter)aP0_QueryParameters.Item(i);
				Sdtgxpl_Parameter parameter = new Sdtgxpl_Parameter(context);
				parameter.gxTpr_Name = query.gxTpr_Name;
				parameter.gxTpr_Description = query.gxTpr_Description;
				parameter.gxTpr_Type = query.gxTpr_Type;
				parameter.gxTpr_Sdtname = query.gxTpr_Sdtname;
				parameter.gxTpr_Iscollection = query.gxTpr_Iscollection;
				parameter.gxTpr_Value = query.gxTpr_Value;
				for ( int j = 1 ; j <= aP1_RuntimeParameters.Count ; j++ )
				{
					Sdtgxpl_Parameter runtime = (Sdtgxpl_Parameter)aP1_RuntimeParameters.Item(j);
					if ( aP2_Positional ? j == i : StringUtil.StrCmp(StringUtil.Lower(StringUtil.Trim(runtime.gxTpr_Name)), StringUtil.Lower(StringUtil.Trim(query.gxTpr_Name))) == 0 )
					{
						parameter.gxTpr_Value = runtime.gxTpr_Value;
						break;
					}
				}
				string messageId = Valid(parameter) ? "" : parameter.gxTpr_Iscollection ? "JSONCollectionNotValid" : "ValueNotValid";
				if ( messageId != "" )
				{
					string text;
					new gxpl_getmessage(context ).execute( messageId, out text);
					aP4_ErrDsc = StringUtil.StringReplace( text, "%1", parameter.gxTpr_Name);
					aP3_ParamSubstituted.Clear();
					return;
				}
				aP3_ParamSubstituted.Add(parameter, 0);
			}
		}

		private bool Valid( Sdtgxpl_Parameter parameter )
		{
			string value = StringUtil.Trim( parameter.gxTpr_Value);
			if ( parameter.gxTpr_Iscollection )
			{
				GxSimpleCollection<string> items;
				bool valid;
				new gxpl_safefromjson(context ).execute( value, parameter.gxTpr_Type, out items, out valid);
				return valid;
			}
			if ( value == "" )
				return true;
			switch ( parameter.gxTpr_Type )
			{
				case "I": return System.Text.RegularExpressions.Regex.IsMatch(value, @"^-?\d+$");
				case "R": return System.Text.RegularExpressions.Regex.IsMatch(value, @"^-?\d+(\.\d+)?$");
				case "D": return System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{4}-\d{2}-\d{2}$");
				case "T": return System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{4}-\d{2}-\d{2}T\d{2}:\d{2}(:\d{2}(\.\d+)?)?$");
				case "B": return StringUtil.Lower(value) == "true" || StringUtil.Lower(value) == "false";
				default: return true;
			}
		}
	}
}
