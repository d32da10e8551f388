/*
 * Returns the language setting as a string by asking pwfgetsetting for setting number 1220. No
 * cursors are defined here; execute, executeUdp and executeSubmit each hand back AV8lang once the
 * run ends.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;using System;
using System.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
namespace GXflow.Programs
{
	public class pwfgetsettinglanguage : GXProcedure
	{
		/// <summary>
		/// The standalone form creates and owns its context, so cleanup closes its connections.
		/// </summary>
		public pwfgetsettinglanguage( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXflowDS", true);
		}

		public pwfgetsettinglanguage( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_lang )
		{
			this.AV8lang = "" ;
			initialize();
			ExecutePrivate();
			aP0_lang=this.AV8lang;
		}

		/// <summary>
		/// Function-style wrapper: the out value goes into the aP0_lang field, and the same text is
		/// returned from AV8lang.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_lang);
			return AV8lang ;
		}

		public void executeSubmit( out string aP0_lang )
		{
			this.AV8lang = "" ;
			SubmitImpl();
			aP0_lang=this.AV8lang;
		}

		protected override void ExecutePrivate( )
		{
			// GXt_char1 is seeded from AV8lang, but pwfgetsetting's out parameter overwrites it
			// before it is copied back.
			GXt_char1 = AV8lang;
			new pwfgetsetting(context ).execute(  1220, out  GXt_char1) ;
			AV8lang = GXt_char1;
			// cleanup runs inside ExecutePrivate, so execute passes AV8lang to the caller only
			// after connections are closed.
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
		/// Clears the result once more; execute has already set it to empty before calling this.
		/// </summary>
		public override void initialize( )
		{
			AV8lang = "";
			GXt_char1 = "";
		}

		private static string _GXflowDataStore = null;

		private string GXflowDataStore
		{
			get
			{
				if (_GXflowDataStore == null)
				{
					if (!Config.GetValueOf("GXflowDataStore", out _GXflowDataStore))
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
				if (_GXflowDBSchema == null)
				{
					if (!Config.GetValueOf("GXflowDBSchema", out _GXflowDBSchema))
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
				if (_GXFlowDeclareRI == null)
				{
					if (!Config.GetValueOf("GXflowDeclareRI", out _GXFlowDeclareRI))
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
				if (GXflowDBSchema != string.Empty)
					return GXflowDBSchema + ".";
				else
					return string.Empty;
			}
		}
		private string AV8lang ;
		private string GXt_char1 ;
		private string aP0_lang ;
	}

}
