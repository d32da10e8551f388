/*
 * Exposes a procedure through several entry points that all lead to executePrivate: a command-line
 * Main, a synchronous execute taking a number and a group ID by reference, a variant that returns
 * the group ID, and a submitted background run. The parameters are stored in the AV fields before
 * initialize and executePrivate run, and copied back afterwards. Each constructor binds the same
 * five named data stores from its context. The parameterless constructor builds its own context,
 * loads the stores and marks the instance as main.
 */
using GeneXus;
using System;
namespace GeneXus.Programs {
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Configuration;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	public partial class ahomologacionv1 : GXProcedure
	{
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new ahomologacionv1().executeCmdLine(args);
			}
			catch (Exception e)
			{
				// Any failure is logged to the event log and the console, and the process exits
				// with 1.
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
				return 1;
			}
		}

		public int executeCmdLine(string[] args)
		{
			short aP0_nro;
			// A missing first argument defaults to 0 and a missing second one to an empty group
			// ID.
			if ( 0 < args.Length )
			{
				aP0_nro = (short)(NumberUtil.Val( args[0], "."));
			}
			else
			{
				aP0_nro = 0;
			}
			string aP1_pVELRANEXGrupoID;
			if ( 1 < args.Length )
			{
				aP1_pVELRANEXGrupoID = (string)(args[1]);
			}
			else
			{
				aP1_pVELRANEXGrupoID = "";
			}
			execute(ref aP0_nro, ref aP1_pVELRANEXGrupoID);
			// The exit code is read from the runtime rather than from the parameters that execute
			// returns.
			return GX.GXRuntime.ExitCode ;
		}

		public ahomologacionv1( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("WorkWithPlusTheme");
		}

		public ahomologacionv1( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( ref short aP0_nro ,
							 ref string aP1_pVELRANEXGrupoID )
		{
			this.AV41nro = aP0_nro;
			this.AV56pVELRANEXGrupoID = aP1_pVELRANEXGrupoID;
			initialize();
			executePrivate();
			aP0_nro=this.AV41nro;
			aP1_pVELRANEXGrupoID=this.AV56pVELRANEXGrupoID;
		}

		public string executeUdp( ref short aP0_nro )
		{
			execute(ref aP0_nro, ref aP1_pVELRANEXGrupoID);
			return AV56pVELRANEXGrupoID ;
		}

		public void executeSubmit( ref short aP0_nro ,
								   ref string aP1_pVELRANEXGrupoID )
		{
			ahomologacionv1 objahomologacionv1;
			objahomologacionv1 = new ahomologacionv1();
			objahomologacionv1.AV41nro = aP0_nro;
			objahomologacionv1.AV56pVELRANEXGrupoID = aP1_pVELRANEXGrupoID;
			// The new instance takes its submit settings from the caller's context before it is
			// initialized.
			objahomologacionv1.context.SetSubmitInitialConfig(context);
			objahomologacionv1.initialize();
			// Submit passes the new instance to executePrivateCatch as its state object.
			Submit( executePrivateCatch,objahomologacionv1);
			aP0_nro=this.AV41nro;
			aP1_pVELRANEXGrupoID=this.AV56pVELRANEXGrupoID;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((ahomologacionv1)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Exceptions in a submitted run are logged and printed instead of being rethrown.
				GXUtil.SaveToEventLog("Design", e);
				Console.WriteLine(e.ToString());
			}
		}
	}
}
