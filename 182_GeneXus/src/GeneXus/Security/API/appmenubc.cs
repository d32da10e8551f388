/*
 * Carries out one business-component action on an application menu record, chosen by the APIMode
 * string. Insert and Update save the record as given. Delete and Display first load it by its
 * repository, application and menu ids. Clone loads a copy through appmenuloader, clears its menu
 * id and saves it. After each action the success flag and the component's messages go back through
 * the ref and out parameters, while an unrecognised mode adds one error message and returns false.
 */
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;
using Jalnora.Security.API;
namespace GeneXus.Security.API {
	public class appmenubc : GeneXus.Procedure.GXProcedure {
		private string AV9APIMode;
		private bool AV8Return;
		private SdtAppMenu AV12AppMenuBC;
		private SdtAppMenu aP0_AppMenuBC;
		private string aP1_APIMode;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages;
		private GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages;
		private SdtAppMenu GXt_SdtAppMenu1;
		private GeneXus.Utils.SdtMessages_Message AV10Message;
		private bool aP3_Return;
		public appmenubc() {
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);

			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public appmenubc(GeneXus.Application.IGxContext context) {
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// The menu, mode and messages are passed by ref and written back, so the caller receives
		/// the loaded or cloned record and the messages collection this call produced.
		/// </summary>
		public void execute(ref SdtAppMenu aP0_AppMenuBC, ref string aP1_APIMode, ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out bool aP3_Return) {
			this.AV12AppMenuBC = aP0_AppMenuBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false;
			initialize();
			ExecutePrivate();
			aP0_AppMenuBC=this.AV12AppMenuBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		public bool executeUdp(ref SdtAppMenu aP0_AppMenuBC, ref string aP1_APIMode, ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages) {
			execute(ref aP0_AppMenuBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
			return AV8Return ;
		}

		public void executeSubmit(ref SdtAppMenu aP0_AppMenuBC, ref string aP1_APIMode, ref GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out bool aP3_Return) {
			this.AV12AppMenuBC = aP0_AppMenuBC;
			this.AV9APIMode = aP1_APIMode;
			this.AV11Messages = aP2_Messages;
			this.AV8Return = false;
			SubmitImpl();
			aP0_AppMenuBC=this.AV12AppMenuBC;
			aP1_APIMode=this.AV9APIMode;
			aP2_Messages=this.AV11Messages;
			aP3_Return=this.AV8Return;
		}

		protected override void ExecutePrivate() {
			// Each mode is matched by name against the literal strings below; any other value,
			// including an empty one, falls through to the final branch.
			if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
			{
				// Insert and Update run identical steps here, and this procedure does not tell
				// them apart.
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
			{
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
			{
				// Delete runs only when the load succeeded; otherwise Success and the returned
				// messages reflect the failed load.
				AV12AppMenuBC.Load(AV12AppMenuBC.gxTpr_Repid, AV12AppMenuBC.gxTpr_Appid, AV12AppMenuBC.gxTpr_Appmnuid);
				if (AV12AppMenuBC.Success())
				{
					AV12AppMenuBC.Delete();
				}
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
			{
				// Display only loads the record by its key ids, and the caller sees the loaded
				// values through the ref parameter.
				AV12AppMenuBC.Load(AV12AppMenuBC.gxTpr_Repid, AV12AppMenuBC.gxTpr_Appid, AV12AppMenuBC.gxTpr_Appmnuid);
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
			{
				// appmenuloader fills GXt_SdtAppMenu1 from the record named by the three ids. The
				// menu id is then set to 0 before Save, so the saved copy does not carry the
				// source's menu id.
				GXt_SdtAppMenu1 = AV12AppMenuBC;
				new appmenuloader(context ).execute( AV12AppMenuBC.gxTpr_Repid,  AV12AppMenuBC.gxTpr_Appid,  AV12AppMenuBC.gxTpr_Appmnuid, out  GXt_SdtAppMenu1) ;
				AV12AppMenuBC = GXt_SdtAppMenu1;
				AV12AppMenuBC.gxTpr_Appmnuid = 0;
				AV12AppMenuBC.Save();
				AV8Return = AV12AppMenuBC.Success();
				AV11Messages = (GeneXus.Utils.GXBaseCollection<GeneXus.Utils.SdtMessages_Message>)AV12AppMenuBC.GetMessages();
			}
			else
			{
				// An unsupported mode leaves the record untouched and appends to the caller's
				// messages collection, unlike the other branches, which replace it with the
				// component's messages.
				AV8Return = false;
				AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
				AV10Message.gxTpr_Type = 1;
				AV10Message.gxTpr_Description = context.GetMessage( "Action not supported.", "");
				AV11Messages.Add(AV10Message, 0);
			}
			cleanup();
		}

		public override void cleanup() {
			CloseCursors();
			if (IsMain) {
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize() {
			GXt_SdtAppMenu1 = new SdtAppMenu(context);
			AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
		}

	}

}
