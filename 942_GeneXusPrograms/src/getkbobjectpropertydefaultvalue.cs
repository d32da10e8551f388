/*
 * Returns a default value for a KB object property id. Both branches of executePrivate assign an
 * empty string, so the "Owner" id and any other id give the same result. No data store is read.
 * execute only stores the id, runs initialize and executePrivate, and hands back the field through
 * its out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public class getkbobjectpropertydefaultvalue : GXProcedure
	{
		public getkbobjectpropertydefaultvalue( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("GXquery");
		}

		public getkbobjectpropertydefaultvalue( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output field is reset to empty before initialize, so a value from an earlier call
		/// never leaks into this one.
		/// </summary>
		public void execute( string aP0_KBObjectPropertyId ,
							 out string aP1_KBObjectPropertyValue )
		{
			this.AV8KBObjectPropertyId = aP0_KBObjectPropertyId;
			this.AV9KBObjectPropertyValue = "" ;
			initialize();
			executePrivate();
			aP1_KBObjectPropertyValue=this.AV9KBObjectPropertyValue;
		}

		/// <summary>
		/// Wraps execute for callers that want the value as a return value; the out value lands in
		/// a private field kept only for that purpose.
		/// </summary>
		public string executeUdp( string aP0_KBObjectPropertyId )
		{
			execute(aP0_KBObjectPropertyId, out aP1_KBObjectPropertyValue);
			return AV9KBObjectPropertyValue ;
		}

		/// <summary>
		/// Queues a thread-pool copy that gets its own context and returns without waiting for it.
		/// </summary>
		public void executeSubmit( string aP0_KBObjectPropertyId ,
								   out string aP1_KBObjectPropertyValue )
		{
			getkbobjectpropertydefaultvalue objgetkbobjectpropertydefaultvalue;
			objgetkbobjectpropertydefaultvalue = new getkbobjectpropertydefaultvalue();
			objgetkbobjectpropertydefaultvalue.AV8KBObjectPropertyId = aP0_KBObjectPropertyId;
			objgetkbobjectpropertydefaultvalue.AV9KBObjectPropertyValue = "" ;
			objgetkbobjectpropertydefaultvalue.context.SetSubmitInitialConfig(context);
			objgetkbobjectpropertydefaultvalue.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( executePrivateCatch ), objgetkbobjectpropertydefaultvalue );
			aP1_KBObjectPropertyValue=this.AV9KBObjectPropertyValue;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getkbobjectpropertydefaultvalue)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "GXquery40U2HF" , e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// The "Owner" id is tested separately here, yet it receives the same empty value as
			// the else branch.
			if ( StringUtil.StrCmp(AV8KBObjectPropertyId, "Owner") == 0 )
			{
				AV9KBObjectPropertyValue = "";
			}
			else
			{
				AV9KBObjectPropertyValue = "";
			}
			cleanup();
		}

		/// <summary>
		/// Closes connections only for an instance that created its own context, then ends through
		/// exitApplication.
		/// </summary>
		public void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8KBObjectPropertyId ;
		private string AV9KBObjectPropertyValue ;
		private string aP1_KBObjectPropertyValue ;
	}

}
