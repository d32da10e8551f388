using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace QueryViewer.Services
{
	/// <summary>
	/// Looks for a value in a list kept sorted by gxpl_compare for the values' type: the position
	/// (from 1) where it is, or where it should be inserted to keep the list sorted.
	/// </summary>
	public class gxpl_searchvalueposition : GXProcedure
	{
		public gxpl_searchvalueposition( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_searchvalueposition( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GxSimpleCollection<string> aP0_Values ,
							 string aP1_Value ,
							 string aP2_GXType ,
							 out int aP3_Position ,
							 out bool aP4_Found )
		{
			this.AV8Values = aP0_Values;
			this.AV9Value = aP1_Value;
			this.AV10GXType = aP2_GXType;
			initialize();
			executePrivate();
			aP3_Position=this.AV11Position;
			aP4_Found=this.AV12Found;
		}

		void executePrivate( )
		{
			AV13Low = 1;
			AV14High = AV8Values.Count;
			AV12Found = false;
			while ( ! AV12Found && ( AV13Low <= AV14High ) )
			{
				AV11Position = (AV13Low+AV14High)/2;
				new gxpl_compare(context ).execute(  AV9Value,  AV8Values.GetString(AV11Position),  AV10GXType, out  AV15Result) ;
				if ( AV15Result == 0 )
				{
					AV12Found = true;
				}
				else if ( AV15Result < 0 )
				{
					AV14High = AV11Position-1;
				}
				else
				{
					AV13Low = AV11Position+1;
				}
			}
			if ( ! AV12Found )
			{
				AV11Position = AV13Low;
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

		private GxSimpleCollection<string> AV8Values ;
		private string AV9Value ;
		private string AV10GXType ;
		private int AV11Position ;
		private bool AV12Found ;
		private int AV13Low ;
		private int AV14High ;
		private int AV15Result ;
	}
}
