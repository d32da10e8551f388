using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// The position (from 1) of the field whose data field is the one given; 0 when no field has it.
	/// </summary>
	public class gxpl_getfieldindex : GXProcedure
	{
		public gxpl_getfieldindex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getfieldindex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GXBaseCollection<Sdtgxpl_Field> aP0_Fields ,
							 string aP1_DataField ,
							 out int aP2_Index )
		{
			this.AV8Fields = aP0_Fields;
			this.AV9DataField = aP1_DataField;
			initialize();
			executePrivate();
			aP2_Index=this.AV10Index;
		}

		void executePrivate( )
		{
			AV10Index = 0;
			AV11i = 1;
			while ( ( AV11i <= AV8Fields.Count ) && ( AV10Index == 0 ) )
			{
				if ( StringUtil.StrCmp(((Sdtgxpl_Field)AV8Fields.Item(AV11i)).gxTpr_Datafield, AV9DataField) == 0 )
				{
					AV10Index = AV11i;
				}
				AV11i = (int)(AV11i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private GXBaseCollection<Sdtgxpl_Field> AV8Fields ;
		private string AV9DataField ;
		private int AV10Index ;
		private int AV11i ;
	}
}
