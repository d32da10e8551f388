using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// A key that sorts as text in the order of a field's place: its axis type, then its position on
	/// that axis zero-padded to 10 digits (Rows position 3 gives "Rows0000000003").
	/// </summary>
	public class gxpl_getsortableposition : GXProcedure
	{
		public gxpl_getsortableposition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_getsortableposition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( Sdtgxpl_Field_Axis aP0_Axis ,
							 out string aP1_SortablePosition )
		{
			this.AV8Axis = aP0_Axis;
			initialize();
			executePrivate();
			aP1_SortablePosition=this.AV9SortablePosition;
		}

		void executePrivate( )
		{
			AV9SortablePosition = AV8Axis.gxTpr_Type+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8Axis.gxTpr_Position), 10, 0)), 10, "0");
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

		private Sdtgxpl_Field_Axis AV8Axis ;
		private string AV9SortablePosition ;
	}
}
