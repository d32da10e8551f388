/*
 * Normalises a transaction mode so it is always either "INS" or "UPD". A blank mode, or the exact
 * value "INS", becomes "INS", and any other value becomes "UPD". The entry points match the other
 * procedures: execute returns the result through an out parameter, executeUdp returns it, and
 * executeSubmit runs a separate instance. Each path calls initialize, then executePrivate, which
 * decides the mode and then runs cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace Jalnora.NormeTra
{
	public class gettrnmode : GXProcedure
	{
		/// <summary>
		/// Owning a new context sets IsMain, which makes cleanup close that context's connections.
		/// </summary>
		public gettrnmode( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		/// <summary>
		/// With a shared context IsMain is false, so the caller keeps its connections open.
		/// </summary>
		public gettrnmode( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_trnmode ,
							 out string aP1_TrnModeOut )
		{
			this.AV8trnmode = aP0_trnmode;
			this.AV9TrnModeOut = "" ;
			initialize();
			executePrivate();
			aP1_TrnModeOut=this.AV9TrnModeOut;
		}

		public string executeUdp( string aP0_trnmode )
		{
			execute(aP0_trnmode, out aP1_TrnModeOut);
			return AV9TrnModeOut ;
		}

		public void executeSubmit( string aP0_trnmode ,
								   out string aP1_TrnModeOut )
		{
			gettrnmode objgettrnmode;
			objgettrnmode = new gettrnmode();
			objgettrnmode.AV8trnmode = aP0_trnmode;
			objgettrnmode.AV9TrnModeOut = "" ;
			objgettrnmode.context.SetSubmitInitialConfig(context);
			objgettrnmode.initialize();
			Submit( executePrivateCatch,objgettrnmode);
			aP1_TrnModeOut=this.AV9TrnModeOut;
		}

		/// <summary>
		/// Logs an exception from the submitted instance and then rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gettrnmode)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// A blank or trailing-space-only mode is treated as an insert. For example, "" and
			// "INS" both give "INS", while "DLT" or "UPD" give "UPD".
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8trnmode)) || ( StringUtil.StrCmp(AV8trnmode, "INS") == 0 ) )
			{
				AV9TrnModeOut = "INS" ;
			}
			else
			{
				AV9TrnModeOut = "UPD" ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the result before executePrivate runs, so the output is always set fresh.
		/// </summary>
		public override void initialize( )
		{
			AV9TrnModeOut = "" ;
		}

		private string AV8trnmode ;
		private string AV9TrnModeOut ;
		private string aP1_TrnModeOut ;
	}

}
