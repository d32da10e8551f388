using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services.data.recordset
{
	/// <summary>
	/// Names a query's recordset's columns after the query's fields, in their order: each field's data
	/// field, as both its real field names and all its field names (special fields are added to the
	/// latter later, gxpl_addspecialfields).
	/// </summary>
	public class gxpl_updaterecordsetfieldnames : GXProcedure
	{
		public gxpl_updaterecordsetfieldnames( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void initialize( )
		{
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
							 ref Sdtgxpl_Recordset aP1_Recordset )
		{
			aP1_Recordset.gxTpr_Realfieldnames.Clear();
			aP1_Recordset.gxTpr_Allfieldnames.Clear();
			for ( int i = 1 ; i <= aP0_Fields.Count ; i++ )
			{
				string dataField = ((Sdtgxpl_Field)aP0_Fields.Item(i)).gxTpr_Datafield;
				aP1_Recordset.gxTpr_Realfieldnames.Add(dataField, 0);
				aP1_Recordset.gxTpr_Allfieldnames.Add(dataField, 0);
			}
		}
	}
}
