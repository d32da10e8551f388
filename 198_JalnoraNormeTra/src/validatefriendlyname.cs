/*
 * Checks a proposed friendly name against a character whitelist and reports the outcome as a
 * boolean. execute resets the flag, runs executePrivate and copies the flag out, while executeUdp
 * returns it directly so editpipeline can use it in an expression.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
namespace Jalnora.NormeTra
{
	/// <summary>
	/// Procedure validatefriendlyname
	/// </summary>
	public class validatefriendlyname : GXProcedure
	{
		public validatefriendlyname( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("IDE_WEB", false);
		}

		public validatefriendlyname( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_name ,
                           out bool aP1_isOK )
		{
			this.AV9name = aP0_name;
			this.AV8isOK = false ;
			initialize();
			executePrivate();
			aP1_isOK=this.AV8isOK;
		}

		public bool executeUdp( string aP0_name )
		{
			execute(aP0_name, out aP1_isOK);
			return AV8isOK ;
		}

		public void executeSubmit( string aP0_name ,
                                 out bool aP1_isOK )
		{
			validatefriendlyname objvalidatefriendlyname;
			objvalidatefriendlyname = new validatefriendlyname();
			objvalidatefriendlyname.AV9name = aP0_name;
			objvalidatefriendlyname.AV8isOK = false ;
			objvalidatefriendlyname.context.SetSubmitInitialConfig(context);
			objvalidatefriendlyname.initialize();
			Submit( executePrivateCatch,objvalidatefriendlyname);
			aP1_isOK=this.AV8isOK;
		}

		[System.Diagnostics.DebuggerNonUserCode()]
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((validatefriendlyname)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U4 - Trunk",e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Allows only letters, digits, dot, underscore and space; because of the *, an empty
			// string also matches. For example, "Build 1.0_a" gives true and "a-b" gives false.
			AV8isOK = GxRegex.IsMatch(AV9name, "^[a-zA-Z0-9._ ]*$");
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections are closed only when this instance created its own context.
			CloseOpenCursors();			if ( IsMain )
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

		private string AV9name ;
		private bool AV8isOK ;
		private bool aP1_isOK ;
	}

}
