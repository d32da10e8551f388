/*
 * Runs a procedure that takes a short number and a group ID string, both by reference, either from
 * the command line, directly, or as submitted work. Each path stores the two values in the AV24nro
 * and AV62pVELRANEXGrupoID fields, calls initialize, then runs executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public partial class atareahomologacion : GXProcedure
	{
		/// <summary>
		/// Creates its own context and loads its data stores before the five named stores are
		/// looked up, and marks the instance as main.
		/// </summary>
		public atareahomologacion( )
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

		/// <summary>
		/// Reuses the caller's context, so that context must already hold the named data stores.
		/// </summary>
		public atareahomologacion( IGxContext context )
		{
			this.context = context;
			  IsMain = false;
			dsSytaVia = context.GetDataStore("SytaVia");
			dsAzure = context.GetDataStore("Azure");
			dsActa = context.GetDataStore("Acta");
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Any exception is logged and printed, and the process returns 1.
		/// </summary>
		public static int Main( string[] args )
		{
			try
			{
				GeneXus.Configuration.Config.ParseArgs( ref args) ;
				return new atareahomologacion().executeCmdLine(args);
			}
			catch ( Exception e )
			{
				Utils.GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine( e.ToString() );
				return 1 ;
			}
		}

		public int executeCmdLine( string[] args)
		{
			short aP0_nro;
			string aP1_pVELRANEXGrupoID;
			aP0_nro = 0;
			// With no arguments, nro stays 0 and the group ID becomes empty; for example, args
			// {"7"} gives nro 7 and an empty ID.
			if ( 0 < args.Length )
				aP0_nro = (short)(NumberUtil.Val( args[0], "."));
			aP1_pVELRANEXGrupoID = new string(' ', 0);
			if ( 1 < args.Length )
				aP1_pVELRANEXGrupoID = args[1];
			else
				aP1_pVELRANEXGrupoID = "";
			execute(ref aP0_nro, ref aP1_pVELRANEXGrupoID);
			return GX.GXRuntime.ExitCode;
		}

		public void execute( ref short aP0_nro ,
							 ref string aP1_pVELRANEXGrupoID )
		{
			this.AV24nro = aP0_nro;
			this.AV62pVELRANEXGrupoID = aP1_pVELRANEXGrupoID;
			initialize();
			executePrivate();
			// The field values are copied back so the caller sees any change that executePrivate
			// made.
			aP0_nro=this.AV24nro;
			aP1_pVELRANEXGrupoID=this.AV62pVELRANEXGrupoID;
		}

		public string executeUdp( ref short aP0_nro )
		{
			this.AV24nro = aP0_nro;
			this.AV62pVELRANEXGrupoID = aP1_pVELRANEXGrupoID;
			initialize();
			executePrivate();
			aP0_nro=this.AV24nro;
			aP1_pVELRANEXGrupoID=this.AV62pVELRANEXGrupoID;
			return AV62pVELRANEXGrupoID ;
		}

		public void executeSubmit( ref short aP0_nro ,
									ref string aP1_pVELRANEXGrupoID )
		{
			atareahomologacion objatareahomologacion;
			objatareahomologacion = new atareahomologacion();
			objatareahomologacion.AV24nro = aP0_nro;
			objatareahomologacion.AV62pVELRANEXGrupoID = aP1_pVELRANEXGrupoID;
			// The new instance takes the caller's context settings before initialize, and Submit
			// then runs executePrivateCatch with that instance as its state.
			objatareahomologacion.context.SetSubmitInitialConfig(context);
			objatareahomologacion.initialize();
			Submit( new Action<object>(executePrivateCatch),objatareahomologacion);
			aP0_nro=this.AV24nro;
			aP1_pVELRANEXGrupoID=this.AV62pVELRANEXGrupoID;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Exceptions are logged and printed here, not rethrown.
			try
			{
				((atareahomologacion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				Utils.GXUtil.SaveToEventLog( "Design", e);
				Console.WriteLine( e.ToString() );
			}
		}
	}
}
