/*
 * Six GXProcedure classes provide the train, evaluate, check, deploy, delete and predict
 * operations for one provider wrapper. Each takes a definition or model plus an SdtProvider and
 * returns a messages collection and one result value. Every class follows the same path: execute
 * stores its arguments in fields, resets the outputs through initialize, runs ExecutePrivate and
 * copies the fields into its out parameters. executeUdp wraps execute to return the result
 * directly, and executeSubmit hands control to the inherited SubmitImpl instead. Train and predict
 * pass the messages to raiseexception with an error code and formatted text, while the other four
 * parse the provider's properties into a PrireNor kept in a field; each ExecutePrivate ends in
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.sap.wrap.custom{
	/// <summary>
	/// Answers a training request by passing error GXAI4024 and a formatted text to raiseexception,
	/// then returns the SdtModel that initialize created; the definition and provider are read only
	/// to build that text.
	/// </summary>
	public class train : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns a new GxContext, loads its data stores and
		/// sets the default theme, and IsMain = true makes cleanup close that context's
		/// connections.
		/// </summary>
		public train( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		/// <summary>
		/// Nested constructor: it reuses the caller's context, and IsMain = false makes cleanup
		/// leave the connections open for the caller.
		/// </summary>
		public train( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point; ExecutePrivate reads AV14definition and AV12provider, so both
		/// must be stored before it runs.
		/// </summary>
		public void execute( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			// initialize replaces the two objects assigned just above with new ones, so the
			// outputs are the instances it creates; it must run before ExecutePrivate, which
			// passes AV9Messages by ref.
			initialize();
			ExecutePrivate();
			// The outputs are copied only after ExecutePrivate, so whatever collection AV9Messages
			// holds after raiseexception, including one assigned through the ref parameter,
			// reaches the caller.
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		/// <summary>
		/// Returns the model directly: execute writes its model output into the private aP3_Model
		/// field, and the method returns AV10Model, which is the same object.
		/// </summary>
		public GeneXus.AI.dravador.custom.SdtModel executeUdp( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
															    GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
															    out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_definition, aP1_provider, out aP2_Messages, out aP3_Model);
			return AV10Model ;
		}

		/// <summary>
		/// Stores the arguments and creates the outputs as execute does, but hands control to the
		/// inherited SubmitImpl instead of calling initialize and ExecutePrivate itself, then
		/// copies the fields out the same way.
		/// </summary>
		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDefinition aP0_definition ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtModel aP3_Model )
		{
			this.AV14definition = aP0_definition;
			this.AV12provider = aP1_provider;
			// These outputs are created here because this path does not call initialize.
			this.AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context) ;
			SubmitImpl();
			aP2_Messages=this.AV9Messages;
			aP3_Model=this.AV10Model;
		}

		protected override void ExecutePrivate( )
		{
			// StringUtil.Format fills %1 with the definition's output type and %2 with the
			// description that gxdomainprovidertype gives for the provider type; the trailing
			// empty strings fill the unused slots. For output type X and a provider described as
			// Y, the text is "Cannot train a 'X' model for Y provider".
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI4024", 1,  StringUtil.Format( "Cannot train a '%1' model for %2 provider", AV14definition.gxTpr_Output.gxTpr_Type, GeneXus.AI.dravador.configuration.gxdomainprovidertype.getDescription(context,AV12provider.gxTpr_Type), "", "", "", "", "", "", ""), ref  AV9Messages) ;
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the context's connections only when this instance created its own
		/// context, then calls ExitApp; every ExecutePrivate in these classes calls this as its
		/// final step.
		/// </summary>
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
		/// Gives both output fields fresh instances; execute calls it immediately before
		/// ExecutePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV9Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Model = new GeneXus.AI.dravador.custom.SdtModel(context);
		}

		/// <summary>
		/// Arguments and outputs live in instance fields, so each call overwrites the values left
		/// by the previous call on the same instance.
		/// </summary>
		private GeneXus.AI.dravador.custom.SdtDefinition AV14definition ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV9Messages ;
		private GeneXus.AI.dravador.custom.SdtModel AV10Model ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		/// <summary>
		/// Receives the model out argument that executeUdp passes to execute.
		/// </summary>
		private GeneXus.AI.dravador.custom.SdtModel aP3_Model ;
	}

	/// <summary>
	/// Has the same entry points and flow as train, but returns an SdtMeasure, and its
	/// ExecutePrivate parses the provider's properties instead of reporting an error.
	/// </summary>
	public class evaluate : GeneXus.Procedure.GXProcedure
	{
		public evaluate( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public evaluate( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			// initialize also gives both PrireNor fields new objects, so GXt_properties1 is not
			// null when the parse starts.
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		/// <summary>
		/// Returns the measure directly; execute writes the measure out argument into the private
		/// aP3_Measure field.
		/// </summary>
		public GeneXus.AI.dravador.custom.SdtMeasure executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
																  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
																  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Measure);
			return AV9Measure ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure )
		{
			this.AV12model = aP0_model;
			this.AV13provider = aP1_provider;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			this.AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context) ;
			SubmitImpl();
			aP2_Messages=this.AV11Messages;
			aP3_Measure=this.AV9Measure;
		}

		protected override void ExecutePrivate( )
		{
			// The temporary receives the parse result through the out parameter and is copied into
			// AV14Properties afterwards.
			GXt_properties1 = AV14Properties;
			// The provider properties are serialized to JSON and parsed back into a PrireNor,
			// but the result is never read afterwards, so evaluate returns empty messages and an
			// empty measure whatever the provider holds.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV13provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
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
		/// Allocates the messages, the measure, the PrireNor field and its temporary.
		/// </summary>
		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV9Measure = new GeneXus.AI.dravador.custom.SdtMeasure(context);
			AV14Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
		}

		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV12model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure AV9Measure ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GeneXus.AI.dravador.custom.SdtMeasure aP3_Measure ;
	}

	/// <summary>
	/// Takes a model and a provider and returns a state string; ExecutePrivate does not assign
	/// AV12State, so the returned state is the empty string set by initialize.
	/// </summary>
	public class check : GeneXus.Procedure.GXProcedure
	{
		public check( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public check( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12State = "";
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		public string executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								  GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								  out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// Returns the state string; execute writes the string out argument into the private
			// aP3_State field.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_State);
			return AV12State ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out string aP3_State )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// executeSubmit resets the state itself because it does not call initialize.
			AV12State = "";
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_State=this.AV12State;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV10Properties;
			// jsonproperties receives the provider properties as JSON text from
			// ToJSonString(false) and returns a parsed PrireNor, which ends up in AV10Properties.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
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
		/// Unlike deploy and delete, this initialize also resets the result value (the state) along
		/// with the messages and both PrireNor fields.
		/// </summary>
		public override void initialize( )
		{
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12State = "";
			AV10Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
		}

		private string AV12State ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private string aP3_State ;
	}

	/// <summary>
	/// Takes a model and a provider and reports success as a bool; ExecutePrivate parses the
	/// provider's properties and does not change AV13Success, so the caller receives the false set
	/// before initialize.
	/// </summary>
	public class deploy : GeneXus.Procedure.GXProcedure
	{
		public deploy( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public deploy( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// initialize here does not touch AV13Success, so this assignment is the only thing
			// that puts the flag in a known state before each run.
			AV13Success = false;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// Returns the success flag; execute writes the bool out argument into the private
			// aP3_Success field.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV13Success ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV11model = aP0_model;
			this.AV12provider = aP1_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Reset here for the same reason as in execute: neither this path nor SubmitImpl's
			// caller code sets the flag elsewhere.
			AV13Success = false;
			SubmitImpl();
			aP2_Messages=this.AV10Messages;
			aP3_Success=this.AV13Success;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV14Properties;
			// Same parse as in check: the provider properties leave as JSON text and come back as
			// a PrireNor in GXt_properties1.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV12provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV14Properties = GXt_properties1;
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
		/// Resets the messages and the PrireNor fields; the success flag is left to execute and
		/// executeSubmit.
		/// </summary>
		public override void initialize( )
		{
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV14Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
		}

		private bool AV13Success ;
		private GeneXus.Utils.PrireNor AV14Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV12provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}

	/// <summary>
	/// Mirrors deploy: same inputs, a bool success output, and an ExecutePrivate that only parses
	/// the provider properties, so Success comes back false.
	/// </summary>
	public class delete : GeneXus.Procedure.GXProcedure
	{
		public delete( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public delete( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
							 out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// As in deploy, this is the success flag's only reset, because this initialize does
			// not set it.
			AV12Success = false;
			initialize();
			ExecutePrivate();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		public bool executeUdp( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			// Returns the success flag; execute writes the bool out argument into the private
			// aP3_Success field.
			execute(aP0_model, aP1_provider, out aP2_Messages, out aP3_Success);
			return AV12Success ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtModel aP0_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP1_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
								   out bool aP3_Success )
		{
			this.AV9model = aP0_model;
			this.AV11provider = aP1_provider;
			this.AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12Success = false;
			SubmitImpl();
			aP2_Messages=this.AV8Messages;
			aP3_Success=this.AV12Success;
		}

		protected override void ExecutePrivate( )
		{
			GXt_properties1 = AV10Properties;
			// The parsed PrireNor is kept in AV10Properties once the out temporary is copied
			// across.
			new GeneXus.AI.dravador.zcommon.json.jsonproperties(context ).execute( AV11provider.gxTpr_Properties.ToJSonString(false), out  GXt_properties1) ;
			AV10Properties = GXt_properties1;
			cleanup();
		}

		/// <summary>
		/// Same cleanup as the other procedures: connections close only for a standalone instance.
		/// </summary>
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
			AV8Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV10Properties = new PrireNor();
			GXt_properties1 = new PrireNor();
		}

		private bool AV12Success ;
		private GeneXus.Utils.PrireNor AV10Properties ;
		private GeneXus.Utils.PrireNor GXt_properties1 ;
		private GeneXus.AI.dravador.custom.SdtModel AV9model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV11provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV8Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private bool aP3_Success ;
	}

	/// <summary>
	/// Takes a data input, a model and a provider and returns a collection of SdtDataOutput;
	/// ExecutePrivate passes error GXAI6003 to raiseexception, so the returned collection is the
	/// empty one created by initialize.
	/// </summary>
	public class predict : GeneXus.Procedure.GXProcedure
	{
		public predict( )
		{
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Carmine");
		}

		public predict( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
							 GeneXus.AI.dravador.custom.SdtModel aP1_model ,
							 GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
							 out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV13provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// The output collection is named "DataOutput" in the "DravaDor" namespace, unlike the
			// messages, which use "GeneXus"; these names affect how the collections serialize.
			this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			initialize();
			ExecutePrivate();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV14DataOutputCollection;
		}

		public GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> executeUdp( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
																					   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
																					   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
																					   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			// Returns the output collection; execute writes its out argument into the private
			// aP4_DataOutputCollection field.
			execute(aP0_dataInput, aP1_model, aP2_provider, out aP3_Messages, out aP4_DataOutputCollection);
			return AV14DataOutputCollection ;
		}

		public void executeSubmit( GeneXus.AI.dravador.custom.SdtDataInput aP0_dataInput ,
								   GeneXus.AI.dravador.custom.SdtModel aP1_model ,
								   GeneXus.AI.dravador.configuration.SdtProvider aP2_provider ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ,
								   out GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection )
		{
			this.AV8dataInput = aP0_dataInput;
			this.AV11model = aP1_model;
			this.AV13provider = aP2_provider;
			this.AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// executeSubmit must create both collections itself because it does not call
			// initialize.
			this.AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
			SubmitImpl();
			aP3_Messages=this.AV10Messages;
			aP4_DataOutputCollection=this.AV14DataOutputCollection;
		}

		protected override void ExecutePrivate( )
		{
			// Unlike train, %2 here is the provider's raw gxTpr_Type rather than its
			// gxdomainprovidertype description, and %1 is the model's type. For model type X and
			// provider type Y, the text reads "Unsupported 'X' model for Y".
			new GeneXus.AI.dravador.zcommon.misc.raiseexception(context ).execute(  "GXAI6003", 1,  StringUtil.Format( "Unsupported '%1' model for %2", AV11model.gxTpr_Type, AV13provider.gxTpr_Type, "", "", "", "", "", "", ""), ref  AV10Messages) ;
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
			AV10Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			// Recreates the output collection with the same "DataOutput" and "DravaDor" names used
			// in execute, so both entry points build it the same way.
			AV14DataOutputCollection = new GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput>( context, "DataOutput", "DravaDor");
		}

		private GeneXus.AI.dravador.custom.SdtDataInput AV8dataInput ;
		private GeneXus.AI.dravador.custom.SdtModel AV11model ;
		private GeneXus.AI.dravador.configuration.SdtProvider AV13provider ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV10Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> AV14DataOutputCollection ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
		private GXBaseCollection<GeneXus.AI.dravador.custom.SdtDataOutput> aP4_DataOutputCollection ;
	}

}
