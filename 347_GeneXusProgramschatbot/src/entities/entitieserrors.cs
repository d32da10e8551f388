/*
 * Validates the inputs for sending entity values to a chatbot instance and reports every problem
 * it finds instead of stopping at the first. The caller passes an entity-values structure and an
 * instance name. execute resets the error flag, creates an empty message list, runs
 * ExecutePrivate, then copies the flag and the list into its out parameters. Each failed check
 * adds a type 1 message with a GXCF400x code, writes the same text to the debug log and sets
 * HasErrors.
 */
using GeneXus.Application;
using GeneXus.Core.genexus.common;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs.chatbot.entities
{
	public class entitieserrors : GXProcedure
	{
		/// <summary>
		/// Stand-alone entry: it builds its own context and sets IsMain, so cleanup later closes
		/// that context's connections.
		/// </summary>
		public entitieserrors( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Carmine", false);
		}

		/// <summary>
		/// Used when another procedure calls this one, as sendentityvalues does. IsMain stays
		/// false, so cleanup leaves the caller's shared connections open.
		/// </summary>
		public entitieserrors( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void execute( SdtEntityValues aP0_EntityValues ,
							 string aP1_Instance ,
							 out bool aP2_HasErrors ,
							 out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV10EntityValues = aP0_EntityValues;
			this.AV14Instance = aP1_Instance;
			this.AV13HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			initialize();
			ExecutePrivate();
			aP2_HasErrors=this.AV13HasErrors;
			aP3_Messages=this.AV11Messages;
		}

		/// <summary>
		/// Runs the same steps as execute, but hands the message list back as the return value, for
		/// callers that use the call as an expression.
		/// </summary>
		public GXBaseCollection<GeneXus.Utils.SdtMessages_Message> executeUdp( SdtEntityValues aP0_EntityValues ,
															string aP1_Instance ,
															out bool aP2_HasErrors )
		{
			execute(aP0_EntityValues, aP1_Instance, out aP2_HasErrors, out aP3_Messages);
			return AV11Messages ;
		}

		/// <summary>
		/// Takes the same inputs and gives the same outputs as execute, but runs through SubmitImpl
		/// instead of calling initialize and ExecutePrivate directly.
		/// </summary>
		public void executeSubmit( SdtEntityValues aP0_EntityValues ,
								   string aP1_Instance ,
								   out bool aP2_HasErrors ,
								   out GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages )
		{
			this.AV10EntityValues = aP0_EntityValues;
			this.AV14Instance = aP1_Instance;
			this.AV13HasErrors = false ;
			this.AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
			SubmitImpl();
			aP2_HasErrors=this.AV13HasErrors;
			aP3_Messages=this.AV11Messages;
		}

		protected override void ExecutePrivate( )
		{
			// RTrim makes an all-space name count as empty, so "   " fails here just as "" does.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14Instance)) )
			{
				AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV12Message.gxTpr_Type = 1;
				AV12Message.gxTpr_Id = "GXCF4001";
				AV12Message.gxTpr_Description = StringUtil.Format( "%1: The Instance parameter is empty.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "GeneXus Chatbot Generator - %1", AV12Message.gxTpr_Description) ;
				AV11Messages.Add(AV12Message, 0);
				AV13HasErrors = true;
			}
			// A null structure and one with zero values both give GXCF4002.
			if ( AV10EntityValues == null || AV10EntityValues.gxTpr_Values.Count == 0 )
			{
				AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV12Message.gxTpr_Type = 1;
				AV12Message.gxTpr_Id = "GXCF4002";
				AV12Message.gxTpr_Description = StringUtil.Format( "%1: The EntityValues parameter is empty.", AV12Message.gxTpr_Id, "", "", "", "", "", "", "", "");
				new GeneXus.Core.genexus.common.SdtLog(context).debug( "GeneXus Chatbot Generator - %1", AV12Message.gxTpr_Description) ;
				AV11Messages.Add(AV12Message, 0);
				AV13HasErrors = true;
			}
			// Collection items are numbered from 1, so the counter runs from 1 up to Count
			// inclusive. With 3 values it visits items 1, 2 and 3.
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV10EntityValues.gxTpr_Values.Count )
			{
				AV15EntityValue = ((GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem)AV10EntityValues.gxTpr_Values.Item(AV17GXV1));
				if ( AV15EntityValue.gxTpr_Synonyms.Count > 0 )
				{
					AV18GXV2 = 1;
					while ( AV18GXV2 <= AV15EntityValue.gxTpr_Synonyms.Count )
					{
						AV16Synonym = ((string)AV15EntityValue.gxTpr_Synonyms.Item(AV18GXV2));
						// Trim removes spaces at both ends, so a synonym of "  " is reported. Each
						// blank synonym adds its own message: two blank ones on value 'red' give
						// two GXCF4003 entries that both name 'red'.
						if ( String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV16Synonym))) )
						{
							AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
							AV12Message.gxTpr_Type = 1;
							AV12Message.gxTpr_Id = "GXCF4003";
							AV12Message.gxTpr_Description = StringUtil.Format( "%1: Empty Synonym detected for value '%2'", AV12Message.gxTpr_Id, AV15EntityValue.gxTpr_Value, "", "", "", "", "", "", "");
							new GeneXus.Core.genexus.common.SdtLog(context).debug( "GeneXus Chatbot Generator - %1", AV12Message.gxTpr_Description) ;
							AV11Messages.Add(AV12Message, 0);
							AV13HasErrors = true;
						}
						AV18GXV2 = (int)(AV18GXV2+1);
					}
				}
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			cleanup();
		}

		/// <summary>
		/// Closes open cursors and, only for a procedure that owns its context, the connections as
		/// well. It then ends the program through ExitApp.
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
		/// Resets the working variables before each run. execute calls it after storing the
		/// parameters, so it must not touch AV10EntityValues or AV14Instance.
		/// </summary>
		public override void initialize( )
		{
			AV11Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
			AV12Message = new GeneXus.Utils.SdtMessages_Message(context);
			AV15EntityValue = new GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem(context);
			AV16Synonym = "";
		}

		/// <summary>
		/// Loop counters: the first walks the values, the second walks one value's synonyms.
		/// </summary>
		private int AV17GXV1 ;
		private int AV18GXV2 ;
		private bool AV13HasErrors ;
		private string AV14Instance ;
		private string AV16Synonym ;
		private GeneXus.Programs.chatbot.entities.SdtEntityValues AV10EntityValues ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV12Message ;
		private GeneXus.Programs.chatbot.entities.SdtEntityValues_valuesItem AV15EntityValue ;
		private bool aP2_HasErrors ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP3_Messages ;
	}

}
