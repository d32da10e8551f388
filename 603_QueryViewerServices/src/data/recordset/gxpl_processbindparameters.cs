using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// The bind parameters of a SQL sentence, in the order its placeholders ("&amp;Name&amp;") stand in it,
	/// one for each placeholder (a parameter used twice is listed twice, as DBMSs of positional markers
	/// take it); a parameter the sentence does not name is left out.
	/// </summary>
	public class gxpl_processbindparameters : GXProcedure
	{
		public gxpl_processbindparameters( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
		}

		public void execute( string aP0_DBMS ,
							 string aP1_SQLSentence ,
							 GXBaseCollection<Sdtgxpl_Parameter> aP2_Parameters ,
							 out GXBaseCollection<Sdtgxpl_Parameter> aP3_BindParameters )
		{
			aP3_BindParameters = new GXBaseCollection<Sdtgxpl_Parameter>( context, "gxpl_Parameter", "QueryViewerServices");
			var found = new System.Collections.Generic.SortedList<int, Sdtgxpl_Parameter>();
			for ( int i = 1 ; i <= aP2_Parameters.Count ; i++ )
			{
				Sdtgxpl_Parameter parameter = (Sdtgxpl_Parameter)aP2_Parameters.Item(i);
				string placeholder = "&" + parameter.gxTpr_Name + "&";
				for ( int at = aP1_SQLSentence.IndexOf(placeholder, StringComparison.Ordinal) ; at >= 0 ; at = aP1_SQLSentence.IndexOf(placeholder, at + placeholder.Length, StringComparison.Ordinal) )
				{
					if ( !found.ContainsKey(at) )
						found.Add(at, parameter);
				}
			}
			foreach ( Sdtgxpl_Parameter parameter in found.Values )
				aP3_BindParameters.Add(parameter, 0);
		}
	}
}
