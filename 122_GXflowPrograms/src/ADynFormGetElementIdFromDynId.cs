/*
 * Splits a dynamic property item id on underscores into an element id and an element version,
 * returning zeros for both unless the split yields exactly two parts. It runs as a GeneXus
 * procedure. Main and executeCmdLine read command-line arguments, while execute stores the input,
 * calls initialize and then executePrivate, and copies the two result fields into its out
 * parameters. executeUdp returns the version as its value, and executePrivate finishes by calling
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GXflow.Programs {
	public class adynformgetelementidfromdynid : GXProcedure {
		public static int Main( string[] args )
		{
			try
			{
				Config.ParseArgs(ref args);
				return new adynformgetelementidfromdynid().executeCmdLine(args);
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		public int executeCmdLine( String[] args )
		{
			String aP0_dynPropertyItemId = new string(' ', 0);
			if ( args.Length > 0 )
			{
				aP0_dynPropertyItemId = args[0];
			}
			else
			{
				aP0_dynPropertyItemId = "";
			}
			int aP1_ElementoId;
			// Both numeric arguments are parsed here, but execute assigns its out parameters
			// itself, so the procedure ignores the values parsed from them.
			if ( args.Length > 1 )
			{
				aP1_ElementoId=(int)(NumberUtil.Val( args[1], "."));
			}
			else
			{
				aP1_ElementoId=0;
			}
			int aP2_ElementoVer;
			if ( args.Length > 2 )
			{
				aP2_ElementoVer=(int)(NumberUtil.Val( args[2], "."));
			}
			else
			{
				aP2_ElementoVer=0;
			}
			execute(aP0_dynPropertyItemId, out aP1_ElementoId, out aP2_ElementoVer);
			return GX.GXRuntime.ExitCode;
		}

		/// <summary>
		/// Builds its own context and loads the data stores, and setting IsMain makes cleanup close
		/// those connections.
		/// </summary>
		public adynformgetelementidfromdynid( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("gxflow_default");
		}

		/// <summary>
		/// Shares the caller's context and clears IsMain, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public adynformgetelementidfromdynid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_dynPropertyItemId, out int aP1_ElementoId, out int aP2_ElementoVer )
		{
			this.AV13dynPropertyItemId = aP0_dynPropertyItemId;
			this.AV9ElementoId = 0 ;
			this.AV10ElementoVer = 0 ;
			initialize();
			executePrivate();
			aP1_ElementoId=this.AV9ElementoId;
			aP2_ElementoVer=this.AV10ElementoVer;
		}

		public int executeUdp( String aP0_dynPropertyItemId, out int aP1_ElementoId )
		{
			// Gives the id back through the out parameter and the version as the return value.
			execute(aP0_dynPropertyItemId, out aP1_ElementoId, out aP2_ElementoVer);
			return AV10ElementoVer ;
		}

		public void executeSubmit( String aP0_dynPropertyItemId, out int aP1_ElementoId, out int aP2_ElementoVer )
		{
			adynformgetelementidfromdynid objadynformgetelementidfromdynid;
			objadynformgetelementidfromdynid = new adynformgetelementidfromdynid();
			objadynformgetelementidfromdynid.AV13dynPropertyItemId = aP0_dynPropertyItemId;
			objadynformgetelementidfromdynid.AV9ElementoId = 0 ;
			objadynformgetelementidfromdynid.AV10ElementoVer = 0 ;
			objadynformgetelementidfromdynid.context.SetSubmitInitialConfig(context);
			objadynformgetelementidfromdynid.initialize();
			// Submit runs executePrivateCatch on the separate instance, which was given the input
			// and a submit configuration copied from this context.
			Submit( executePrivateCatch,objadynformgetelementidfromdynid);
			aP1_ElementoId=this.AV9ElementoId;
			aP2_ElementoVer=this.AV10ElementoVer;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((adynformgetelementidfromdynid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Logs the failure to the event log and then rethrows it, so the caller still sees
				// the exception.
				GXUtil.SaveToEventLog("GeneXus 17 U10 - Trunk", e);
				throw;
			}
		}

		void executePrivate()
		{
			AV11resultados = GxRegex.Split(AV13dynPropertyItemId,"_");
			// For example, "12_3" gives two parts, which become id 12 and version 3, while "12" or
			// "1_2_3" give counts of 1 and 3 and fall to the zeros branch.
			if ( AV11resultados.Count == 2 )
			{
				AV12str = AV11resultados.GetString(1);
				// Val reads "." as the decimal separator, and the int cast truncates the result,
				// so "4.7" becomes 4.
				AV9ElementoId = (int)(NumberUtil.Val( AV12str, "."));
				AV12str = AV11resultados.GetString(2);
				AV10ElementoVer = (int)(NumberUtil.Val( AV12str, "."));
			}
			else
			{
				AV9ElementoId = 0;
				AV10ElementoVer = 0;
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
			AV11resultados = new GxSimpleCollection<string>();
			AV12str = "";
			context.Gx_err = 0;
		}

		private static string _GXflowDataStore, _GXflowDBSchema, _GXFlowDeclareRI;
		private string GXflowDataStore
		{
			get
			{
				// The value is read from configuration once and cached in a static field that
				// every instance shares, and a missing key falls back to "Default".
				if (_GXflowDataStore == null && !Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
				{
					_GXflowDataStore = "Default";
				}
				return _GXflowDataStore;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if (_GXflowDBSchema == null && !Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
				{
					_GXflowDBSchema = "";
				}
				return _GXflowDBSchema;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if (_GXFlowDeclareRI == null && !Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
				{
					_GXFlowDeclareRI = "";
				}
				return _GXFlowDeclareRI;
			}

		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				// A non-empty schema such as "wf" yields "wf.", and an empty one yields an empty
				// prefix.
				if (GXflowDBSchema != string.Empty)
				{
					return GXflowDBSchema + ".";
				}
				else
					return string.Empty;
			}
		}

		private int AV9ElementoId ;
		private int AV10ElementoVer ;
		private string AV13dynPropertyItemId ;
		private string AV12str ;
		private int aP1_ElementoId ;
		private int aP2_ElementoVer ;
		private GxSimpleCollection<string> AV11resultados ;
	}

}
