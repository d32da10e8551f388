/*
 * Produces the XML form of a GAM connection record; the only value set here is the trimmed
 * configuration key passed in.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Encryption;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class generateconnectiongamxml : GXProcedure
	{
		public generateconnectiongamxml( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern");
		}

		public generateconnectiongamxml( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The XML output starts empty, and initialize builds a fresh SdtConnection_GAM for each
		/// run, so no key from an earlier call carries over.
		/// </summary>
		public void execute( string aP0_SysConnCfgKey ,
                           out string aP1_ConnectionXML )
		{
			this.AV9SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV10ConnectionXML = "" ;
			initialize();
			ExecutePrivate();
			aP1_ConnectionXML=this.AV10ConnectionXML;
		}

		/// <summary>
		/// Function-style form returning the same XML that execute writes to its out parameter.
		/// </summary>
		public string executeUdp( string aP0_SysConnCfgKey )
		{
			execute(aP0_SysConnCfgKey, out aP1_ConnectionXML);
			return AV10ConnectionXML ;
		}

		public void executeSubmit( string aP0_SysConnCfgKey ,
                                 out string aP1_ConnectionXML )
		{
			this.AV9SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV10ConnectionXML = "" ;
			SubmitImpl();
			aP1_ConnectionXML=this.AV10ConnectionXML;
		}

		protected override void ExecutePrivate( )
		{
			/* GeneXus formulas. */
			AV8Connection_GAM.gxTpr_Key = StringUtil.Trim( AV9SysConnCfgKey) ;
			AV10ConnectionXML = AV8Connection_GAM.ToXml(true, true, "", "") ;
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
			AV10ConnectionXML = "" ;
			AV8Connection_GAM = new SdtConnection_GAM(context);
		}

		private string AV9SysConnCfgKey ;
		private string AV10ConnectionXML ;
		private SdtConnection_GAM AV8Connection_GAM ;
		private string aP1_ConnectionXML ;
	}

}
