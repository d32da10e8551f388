/*
 * Builds one context entry from a name, a lifespan string and a parameters string, and appends it
 * to a collection the caller passes by ref. Each entry is a PrireNor holding the keys "name",
 * "lifespanCount" and "parameters", with the strings stored exactly as given.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.chatbot.dialogflow
{
	public class setcontext : GXProcedure
	{
		/// <summary>
		/// Standalone entry point with its own context. IsMain makes cleanup close that context's
		/// connections.
		/// </summary>
		public setcontext( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open at cleanup.
		/// </summary>
		public setcontext( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_ContextProperties ,
							 string aP1_ContextName ,
							 string aP2_LifeSpan ,
							 ref GxSimpleCollection<PrireNor> aP3_Contexts )
		{
			this.AV9ContextProperties = aP0_ContextProperties;
			this.AV10ContextName = aP1_ContextName;
			this.AV11LifeSpan = aP2_LifeSpan;
			this.AV12Contexts = aP3_Contexts;
			// initialize runs first, but ExecutePrivate replaces the object it creates.
			initialize();
			ExecutePrivate();
			aP3_Contexts=this.AV12Contexts;
		}

		public GxSimpleCollection<PrireNor> executeUdp( string aP0_ContextProperties ,
															string aP1_ContextName ,
															string aP2_LifeSpan )
		{
			// Forwards the aP3_Contexts field by ref and returns AV12Contexts, the collection
			// after the new entry has been added.
			execute(aP0_ContextProperties, aP1_ContextName, aP2_LifeSpan, ref aP3_Contexts);
			return AV12Contexts ;
		}

		public void executeSubmit( string aP0_ContextProperties ,
								   string aP1_ContextName ,
								   string aP2_LifeSpan ,
								   ref GxSimpleCollection<PrireNor> aP3_Contexts )
		{
			this.AV9ContextProperties = aP0_ContextProperties;
			this.AV10ContextName = aP1_ContextName;
			this.AV11LifeSpan = aP2_LifeSpan;
			this.AV12Contexts = aP3_Contexts;
			SubmitImpl();
			aP3_Contexts=this.AV12Contexts;
		}

		protected override void ExecutePrivate( )
		{
			// A new PrireNor is created on every call; reusing the one from initialize would
			// make every context added through the same instance share a single object.
			AV8Context = new PrireNor();
			AV8Context.Set("name", AV10ContextName);
			AV8Context.Set("lifespanCount", AV11LifeSpan);
			AV8Context.Set("parameters", AV9ContextProperties);
			// Adds to the caller's own collection object, so existing entries are kept and the new
			// one is added to them.
			AV12Contexts.Add(AV8Context, 0);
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
			AV8Context = new PrireNor();
		}

		private string AV9ContextProperties ;
		private string AV10ContextName ;
		private string AV11LifeSpan ;
		private PrireNor AV8Context ;
		private GxSimpleCollection<PrireNor> AV12Contexts ;
		private GxSimpleCollection<PrireNor> aP3_Contexts ;
	}

}
