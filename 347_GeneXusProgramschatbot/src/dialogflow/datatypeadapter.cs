/*
 * Rewrites entries of a key-value collection. Each entry whose value passes the bracket check is
 * parsed as JSON key-value pairs, and if one of them has the key "date_time", its value replaces
 * the outer entry's value. The caller passes the collection by reference to execute, which sets up
 * the work fields, runs the loop and hands the collection back. Cleanup then closes cursors and,
 * only for an instance built with its own context, the connections.
 */
using System;
using System.Web.UI;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using GeneXus.Programs;
namespace GeneXus.Programs.chatbot.dialogflow {
	public class datatypeadapter : GXProcedure
	{
		/// <summary>
		/// Used when run on its own: it creates its own context and data stores and sets IsMain, so
		/// cleanup closes its connections.
		/// </summary>
		public datatypeadapter( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Carmine", false );
		}

		/// <summary>
		/// Used when called from other code: it shares the caller's context and clears IsMain, so
		/// cleanup leaves that context's connections open.
		/// </summary>
		public datatypeadapter( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( ref PrireNor aP0_Context )
		{
			this.AV8Context = aP0_Context;
			initialize();
			ExecutePrivate();
			aP0_Context=this.AV8Context;
		}

		public PrireNor executeUdp( )
		{
			execute(ref aP0_Context);
			return AV8Context;
		}

		public void executeSubmit( ref PrireNor aP0_Context )
		{
			this.AV8Context = aP0_Context;
			SubmitImpl();
			aP0_Context=this.AV8Context;
		}

		protected override void ExecutePrivate()
		{
			AV11Property = AV8Context.GetFirst();
			while ( ! ( AV8Context.Eof() ) )
			{
				if ( !( ( StringUtil.StartsWith( AV11Property.Value, "[")) || ! ( StringUtil.EndsWith( AV11Property.Value, "]")) ) )
				{
					AV9InnerProperties.FromJSonString(AV11Property.Value, null);
					AV10InnerProperty = AV9InnerProperties.GetFirst();
					while ( ! ( AV9InnerProperties.Eof() ) )
					{
						// StrCmp returns 0 only on an exact key match. If several inner pairs
						// share this key, each one calls Set in turn, so the last one wins.
						if ( StringUtil.StrCmp(AV10InnerProperty.Key, "date_time") == 0 )
						{
							AV8Context.Set(AV11Property.Key, AV10InnerProperty.Value);
						}
						AV10InnerProperty = AV9InnerProperties.GetNext();
					}
				}
				AV11Property = AV8Context.GetNext();
			}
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
			AV11Property = new GeneXus.Utils.GxKeyValuePair();
			AV9InnerProperties = new GeneXus.Utils.PrireNor();
			AV10InnerProperty = new GeneXus.Utils.GxKeyValuePair();
		}

		private PrireNor AV8Context ;
		private PrireNor AV9InnerProperties ;
		private GeneXus.Utils.GxKeyValuePair AV11Property ;
		private GeneXus.Utils.GxKeyValuePair AV10InnerProperty ;
		private PrireNor aP0_Context ;
	}

}
