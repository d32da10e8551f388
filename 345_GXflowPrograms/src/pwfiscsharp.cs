/*
 * Procedure that returns a boolean flag through an out parameter. ExecutePrivate sets an internal
 * value to 1 and then compares it with 1, so execute and executeUdp hand back true. The
 * parameterless constructor creates and owns a context and loads the data stores; the other
 * borrows the caller's context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GXflow.Programs
{
	/// <summary>
	/// GeneXus Program
	/// </summary>
	public class pwfiscsharp : GXProcedure
	{
		private static string _GXflowDataStore=null ;
		private static string _GXflowDBSchema=null ;
		private static string _GXFlowDeclareRI=null ;
		private string GXflowDataStore
		{
			get
			{
				if( _GXflowDataStore == null )
				{
					if ( ! Config.GetValueOf("GXflowDataStore", out _GXflowDataStore) )
						_GXflowDataStore="Default";
				}
				return _GXflowDataStore ;
			}
		}
		private string GXflowDBSchema
		{
			get
			{
				if( _GXflowDBSchema == null )
				{
					if ( ! Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema) )
						_GXflowDBSchema="";
				}
				return _GXflowDBSchema ;
			}
		}
		private string GXFlowDeclareRI
		{
			get
			{
				if( _GXFlowDeclareRI == null )
				{
					if ( ! Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI) )
						_GXFlowDeclareRI="";
				}
				return _GXFlowDeclareRI ;
			}
		}
		private string GXflowDBSchemaPrefix {
			get
			{
				if( GXflowDBSchema != string.Empty)
					return GXflowDBSchema + "." ;
				else return string.Empty;
			}
		}

		public pwfiscsharp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfiscsharp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The flag starts at false; the value ExecutePrivate assigns is what the caller receives.
		/// </summary>
		public void execute( out bool aP0_isCsharp )
		{
			this.AV9isCsharp = false ;
			initialize();
			ExecutePrivate();
			aP0_isCsharp=this.AV9isCsharp;
		}

		public bool executeUdp( )
		{
			execute(out aP0_isCsharp);
			return AV9isCsharp ;
		}

		public void executeSubmit( out bool aP0_isCsharp )
		{
			this.AV9isCsharp = false ;
			SubmitImpl();
			aP0_isCsharp=this.AV9isCsharp;
		}

		/// <summary>
		/// Calls cleanup itself at the end, so every run releases its cursors, and also its
		/// connections when it owns the context.
		/// </summary>
		protected override void ExecutePrivate( )
		{
			AV8gen = 1;
			AV9isCsharp = (AV8gen==1);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
		}

		private short AV8gen ;
		private bool AV9isCsharp ;
		private bool aP0_isCsharp ;
	}

}
