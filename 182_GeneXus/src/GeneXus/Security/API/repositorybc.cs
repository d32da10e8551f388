/*
 * Runs one operation on a Repository business component, chosen by a mode string. Insert and
 * Update save it, Delete loads it by id and then deletes it, and Display loads it. Clone gets a
 * fresh copy through repositoryloader and saves it with its id zeroed. Each supported mode returns
 * the component's Success() and replaces the caller's message collection with the component's own
 * messages. An unknown mode returns false and appends one message to the collection the caller
 * passed in.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Programs;
using Jalnora.Security.API;
using SdtRepository = Jalnora.Security.API.SdtRepository;
namespace GeneXus.Security.API {
	/// <summary>
	/// repositorybc
	/// </summary>
	public class repositorybc : GXProcedure
	{
		public repositorybc( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Modern", false);
		}

		public repositorybc( IGxContext context )
		{
			this.context = context;	
			IsMain = false ;
		}

		/// <summary>
		/// Inputs are held in fields for ExecutePrivate and Return starts false. All four ref/out
		/// parameters are copied back afterwards, so a Clone hands the caller a different object
		/// than the one it passed.
		/// </summary>
		public void execute( ref SdtRepository aP0_RepositoryBC ,
				ref string aP1_APIMode ,
				ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
				out bool aP3_Return )
		{
			this.AV12RepositoryBC = aP0_RepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			initialize();
			ExecutePrivate();
			aP0_RepositoryBC=this.AV12RepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp( ref SdtRepository aP0_RepositoryBC ,
				ref string aP1_APIMode ,
				ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages )
		{
			execute(ref aP0_RepositoryBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit( ref SdtRepository aP0_RepositoryBC ,
				ref string aP1_APIMode ,
				ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ,
				out bool aP3_Return )
		{
			this.AV12RepositoryBC = aP0_RepositoryBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false ;
			SubmitImpl();
			aP0_RepositoryBC=this.AV12RepositoryBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate( )
		{
			// Insert and Update take the same path: a plain Save on the object as given, with the
			// outcome read from Success().
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				AV12RepositoryBC.Save();
				AV8Return = AV12RepositoryBC.Success();
				// GetMessages is reached through the GxSilentTrnSdt cast. Its result replaces
				// AV11Messages, so the collection handed back is not the caller's original one.
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GeneXus.Utils.GxSilentTrnSdt)(AV12RepositoryBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12RepositoryBC.Save();
				AV8Return = AV12RepositoryBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GeneXus.Utils.GxSilentTrnSdt)(AV12RepositoryBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Only the id of the passed object is used: Load refreshes the object from
				// storage, and Delete runs only if that load succeeded. So Return is false for an
				// id that could not be loaded.
				AV12RepositoryBC.Load(AV12RepositoryBC.gxTpr_Repid);
				if ( AV12RepositoryBC.Success() )
				{
					AV12RepositoryBC.Delete();
				}
				AV8Return = AV12RepositoryBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GeneXus.Utils.GxSilentTrnSdt)(AV12RepositoryBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				AV12RepositoryBC.Load(AV12RepositoryBC.gxTpr_Repid);
				AV8Return = AV12RepositoryBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GeneXus.Utils.GxSilentTrnSdt)(AV12RepositoryBC)).GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// The loader writes its result into GXt_SdtRepository1 through an out parameter.
				// That object then replaces AV12RepositoryBC, its id is set to 0 and the copy is
				// saved.
				GXt_SdtRepository1 = AV12RepositoryBC;
				new repositoryloader(context ).execute(  AV12RepositoryBC.gxTpr_Repid, out  GXt_SdtRepository1) ;
				AV12RepositoryBC = GXt_SdtRepository1;
				AV12RepositoryBC.gxTpr_Repid = 0;
				AV12RepositoryBC.Save();
				AV8Return = AV12RepositoryBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)((GeneXus.Utils.GxSilentTrnSdt)(AV12RepositoryBC)).GetMessages();
			}
			else
			{
				// Unrecognised mode: a Type 1 message with localised text is appended to the
				// caller's collection instead of replacing it.
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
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

		/// <summary>
		/// Creates the loader's scratch object and the message used for unsupported modes; the
		/// caller's inputs are left untouched.
		/// </summary>
		public override void initialize( )
		{
			GXt_SdtRepository1 = new SdtRepository(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

		private string AV9APIMode ;
		private SdtRepository GXt_SdtRepository1 ;
		private bool AV8Return ;
		private bool aP3_Return ;
		private SdtRepository aP0_RepositoryBC ;
		private string aP1_APIMode ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
		private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
		private GeneXus.Utils.SdtMessages_Message AV10Message ;
		private SdtRepository AV12RepositoryBC ;
	}
}
