/*
 * Pads a string with trailing "=" characters so that its trimmed length becomes a multiple of
 * four, the length Base64 text must have. execute copies the ref argument into AV11String, runs
 * executePrivate on it and copies the result back. executeSubmit hands the same work to a new
 * instance through Submit.
 */
using System;
using System.Data.SqlClient;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using System.Security.Claims;
namespace GeneXus.Security.API
{
	public class gamcompletestringtousebase64 : GXProcedure
	{
		public gamcompletestringtousebase64( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamcompletestringtousebase64( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_String )
		{
			this.AV11String = aP0_String;
			initialize();
			executePrivate();
			aP0_String=this.AV11String;
		}

		/// <summary>
		/// Passes the aP0_String field by ref and returns the value that execute leaves in
		/// AV11String.
		/// </summary>
		public string executeUdp( )
		{
			execute(ref aP0_String);
			return AV11String ;
		}

		public void executeSubmit( ref string aP0_String )
		{
			gamcompletestringtousebase64 objgamcompletestringtousebase64;
			objgamcompletestringtousebase64 = new gamcompletestringtousebase64();
			objgamcompletestringtousebase64.AV11String = aP0_String;
			objgamcompletestringtousebase64.context.SetSubmitInitialConfig(context);
			objgamcompletestringtousebase64.initialize();
			Submit( executePrivateCatch,objgamcompletestringtousebase64);
			aP0_String=this.AV11String;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamcompletestringtousebase64)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U6 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The length is counted on the trimmed text. For example, "abcdef" gives length 6, so
			// Mod is 2.
			AV8len = (short)(StringUtil.Len( StringUtil.Trim( AV11String)));
			AV9Mod = (short)(AV8len%4);
			// Lengths that are already a multiple of four, zero included, leave the string
			// unchanged.
			if ( AV9Mod > 0 )
			{
				// The cast truncates the quotient. For length 6, 6/4 = 1.5 becomes 1, so NewLen =
				// (1+1)*4 = 8 and PadR adds "=" up to eight characters.
				AV12Cociente = (int)(AV8len/ (decimal)(4));
				AV10NewLen = (short)((AV12Cociente+1)*4);
				AV11String = StringUtil.PadR( AV11String, AV10NewLen, "=");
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

		public override void initialize( )
		{
		}

		private short AV8len ;
		private short AV9Mod ;
		private short AV10NewLen ;
		private int AV12Cociente ;
		private string aP0_String ;
		private string AV11String ;
	}

}
