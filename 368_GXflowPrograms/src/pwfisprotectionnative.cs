/*
 * Reports whether setting 1128 is switched on by reading its text through pwfgetsetting and
 * setting the flag when that text compares equal to "1". Unlike pwfgetsettingboolean, it compares
 * the text directly instead of parsing it as a number.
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
	public class pwfisprotectionnative : GXProcedure
	{
		override protected void ExecutePrivate( )
		{
			GXt_char1 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char1) ;
			GXt_char2 = "";
			new pwfgetsetting(context ).execute(  1128, out  GXt_char2) ;
			// The flag is taken from GXt_char2 alone and is true only when StrCmp finds the text
			// equal to "1"; any other text gives false.
			AV10native = (bool)(((StringUtil.StrCmp(GXt_char2, "1")==0)));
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

		/// <summary>
		/// Resets both temporary strings so each run starts from empty values.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "";
			GXt_char2 = "";
		}

		private string GXt_char1 ;
		private string GXt_char2 ;
		private bool AV10native ;
		private bool aP0_native ;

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

		public pwfisprotectionnative( )
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		/// <summary>
		/// Shares the caller's context rather than cloning it, and IsMain false leaves the
		/// connections open at cleanup.
		/// </summary>
		public pwfisprotectionnative( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_native )
		{
			// The flag starts false, and ExecutePrivate sets the value the out parameter receives.
			this.AV10native = false ;
			initialize();
			ExecutePrivate();
			aP0_native=this.AV10native;
		}

		public bool executeUdp( )
		{
			execute(out aP0_native);
			return AV10native ;
		}

		public void executeSubmit( out bool aP0_native )
		{
			this.AV10native = false ;
			SubmitImpl();
			aP0_native=this.AV10native;
		}

	}

}
