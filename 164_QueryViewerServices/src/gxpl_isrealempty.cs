/*
 * Tells whether a string is truly empty by wrapping it in underscores and comparing the result
 * with "__". Callers use execute to get an out flag, or executeUdp to get the flag as a return
 * value.
 */
namespace QueryViewer.Services
{
	using GeneXus.Application;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Search;
	using GeneXus.Utils;
	using System;
	using GeneXus.XML;
	using GeneXus.Web;
	using System.Web;
	using System.Web.SessionState;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
	using GxClasses.Framework;
	using GeneXus.Http.Client;

	public class gxpl_isrealempty : GXProcedure
	{
		public gxpl_isrealempty( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GeneXusX", false);
		}

		public gxpl_isrealempty( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Value ,
							 out bool aP1_IsRealEmpty )
		{
			this.AV8Value = aP0_Value;
			// The result is reset to false before each run, so an earlier true result cannot leak
			// into the next call.
			this.AV9IsRealEmpty = false ;
			initialize();
			executePrivate();
			aP1_IsRealEmpty=this.AV9IsRealEmpty;
		}

		/// <summary>
		/// This passes the private field aP1_IsRealEmpty as the out argument. It then returns
		/// AV9IsRealEmpty, which holds the same value.
		/// </summary>
		public bool executeUdp( string aP0_Value )
		{
			execute(aP0_Value, out aP1_IsRealEmpty);
			return AV9IsRealEmpty ;
		}

		public void executeSubmit( string aP0_Value ,
								   out bool aP1_IsRealEmpty )
		{
			gxpl_isrealempty objgxpl_isrealempty;
			objgxpl_isrealempty = new gxpl_isrealempty();
			objgxpl_isrealempty.AV8Value = aP0_Value;
			objgxpl_isrealempty.AV9IsRealEmpty = false ;
			objgxpl_isrealempty.context.SetSubmitInitialConfig(context);
			objgxpl_isrealempty.initialize();
			Submit( executePrivateCatch,objgxpl_isrealempty);
			aP1_IsRealEmpty=this.AV9IsRealEmpty;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gxpl_isrealempty)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus "+"18 U4 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Wrapping puts any blank content between two non-blank characters instead of at the
			// end of the text. So "" becomes "__" and matches, while " " becomes "_ _" and does
			// not. In C#, concatenating null gives "", so a null value also counts as empty.
			if ( StringUtil.StrCmp("_"+AV8Value+"_", "__") == 0 )
			{
				AV9IsRealEmpty = true ;
			}
			else
			{
				AV9IsRealEmpty = false ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
		}

		private string AV8Value ;
		private bool AV9IsRealEmpty ;
		private bool aP1_IsRealEmpty ;
	}

}
