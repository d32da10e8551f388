/*
 * Turns a stored setting into a boolean. ExecutePrivate gets the setting text for the given id
 * from pwfgetsetting, parses it as a number and sets the result true only when it equals 1.
 * Callers get the flag either through execute's out parameter or as the executeUdp return value.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
namespace GXflow.Programs
{
	public class pwfgetsettingboolean : GXProcedure
	{
		override protected void ExecutePrivate( )
		{
			// The text is parsed with "." as the decimal separator and compared with 1 as a
			// decimal. For example, "1" or "1.00" give true, while "0" or "2" give false.
			AV10result = (bool)(((NumberUtil.Val( new pwfgetsetting(context).executeUdp( AV12WFPrefId), ".") == Convert.ToDecimal( 1))));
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

		private short AV12WFPrefId ;
		private bool AV10result ;
		private bool aP1_result ;

		private static string _GXflowDataStore = null;
		private string GXflowDataStore
		{
			get
			{
				if ( _GXflowDataStore == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
					{
						_GXflowDataStore = "Default";
					}
				}
				return _GXflowDataStore;
			}
		}
		private static string _GXflowDBSchema = null;
		private string GXflowDBSchema
		{
			get
			{
				if ( _GXflowDBSchema == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
					{
						_GXflowDBSchema = "";
					}
				}
				return _GXflowDBSchema;
			}
		}
		private static string _GXFlowDeclareRI = null;
		private string GXFlowDeclareRI
		{
			get
			{
				if ( _GXFlowDeclareRI == null )
				{
					if( !GeneXus.Configuration.Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
					{
						_GXFlowDeclareRI = "";
					}
				}
				return _GXFlowDeclareRI;
			}
		}

		private string GXflowDBSchemaPrefix
		{
			get
			{
				if ( GXflowDBSchema != String.Empty ) return GXflowDBSchema + ".";
				else return string.Empty;
			}
		}

		public pwfgetsettingboolean( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Uses the caller's context as it is, without cloning, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pwfgetsettingboolean( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_WFPrefId ,
							 out bool aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			// The result is reset to false before each run, so a reused instance does not carry
			// over an earlier answer.
			this.AV10result = false ;
			initialize();
			ExecutePrivate();
			aP1_result=this.AV10result;
		}

		public bool executeUdp( short aP0_WFPrefId )
		{
			execute(aP0_WFPrefId, out aP1_result);
			return AV10result ;
		}

		public void executeSubmit( short aP0_WFPrefId ,
								   out bool aP1_result )
		{
			this.AV12WFPrefId = aP0_WFPrefId;
			this.AV10result = false ;
			SubmitImpl();
			aP1_result=this.AV10result;
		}

	}

}
