/*
 * Reads two numeric workflow settings, identified by 1130 and 1140, through pwfgetsettingnumeric
 * and returns them as fetch and maxFetch. Callers use execute to get both values, executeUdp to
 * get maxFetch as the return value, or executeSubmit to run through SubmitImpl. The parameterless
 * constructor builds its own context, while the other shares the caller's. The store, schema and
 * referential-integrity settings are read from configuration once into static fields and reused by
 * every instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Procedure;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfgetfetchsettings : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Falls back to "Default" when configuration has no GXflowDataStore key; once the static
		/// cache is set, later configuration changes are not read.
		/// </summary>
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore)) )
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore ;
			}
		}

		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema)) )
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema ;
			}
		}

		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if ( ! ( GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI)) )
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI ;
			}
		}

		/// <summary>
		/// An empty schema gives no prefix; a schema "wf" gives "wf.".
		/// </summary>
		private string GXflowDBSchemaPrefix
		{
			get
			{
			   if (GXflowDBSchema != string.Empty)
				  return GXflowDBSchema + ".";
			   else
				  return string.Empty;
			}
		}

		/// <summary>
		/// Marks itself as main so that cleanup also closes the connections opened by this context.
		/// </summary>
		public pwfgetfetchsettings( )
		{
			context = new GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetfetchsettings( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out long aP0_fetch ,
							 out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			initialize();
			ExecutePrivate();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		public long executeUdp( out long aP0_fetch )
		{
			// The aP1_maxFetch field only serves as the out target; the same value is returned
			// from AV17maxFetch.
			execute(out aP0_fetch, out aP1_maxFetch);
			return AV17maxFetch ;
		}

		public void executeSubmit( out long aP0_fetch ,
								   out long aP1_maxFetch )
		{
			this.AV16fetch = 0 ;
			this.AV17maxFetch = 0 ;
			SubmitImpl();
			aP0_fetch=this.AV16fetch;
			aP1_maxFetch=this.AV17maxFetch;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_int1 is one scratch value reused for both lookups, so each result has to be
			// copied out before the next call overwrites it.
			GXt_int1 = AV16fetch;
			new pwfgetsettingnumeric(context ).execute(  1130, out  GXt_int1) ;
			AV16fetch = GXt_int1;
			GXt_int1 = AV17maxFetch;
			new pwfgetsettingnumeric(context ).execute(  1140, out  GXt_int1) ;
			AV17maxFetch = GXt_int1;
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

		private long AV16fetch ;
		private long AV17maxFetch ;
		private long GXt_int1 ;
		private long aP0_fetch ;
		private long aP1_maxFetch ;
		private static string _GXflowDataStore = null;
		private static string _GXflowDBSchema = null;
		private static string _GXFlowDeclareRI = null;
	}

}
