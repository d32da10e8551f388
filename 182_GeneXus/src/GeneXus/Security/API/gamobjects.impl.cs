/*
 * Runs one operation on an AppPermission business component, chosen by a mode string, and reports
 * success and messages. "Insert" and "Update" both save the component. "Delete" and "Display"
 * first load it by repository id, application id and permission GUID. "Clone" loads a copy through
 * apppermissionloader, clears its GUID and saves it. The component, mode and message collection
 * are ref parameters, so the caller gets back the component and collection this procedure ends
 * with. That may be a different object from the one passed in.
 */
namespace GeneXus.Security.API {
    using GeneXus;
    using GeneXus.Utils;
    using System;
    using Jalnora.Security.API;
    public class apppermissionbc : GeneXus.Procedure.GXProcedure {
        public apppermissionbc() {
            this.context = new GeneXus.Application.GxContext();
            GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(this.context);
            IsMain = true;
            context.SetDefaultTheme("Modern", false);
        }

        public apppermissionbc(GeneXus.Application.IGxContext context) {
            this.context = context;
            IsMain = false;
        }

        /// <summary>
        /// Return starts false and keeps that value unless a recognised mode sets it.
        /// </summary>
        public void execute(ref SdtAppPermission aP0_AppPermissionBC, ref string aP1_APIMode, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out bool aP3_Return) {
            this.AV12AppPermissionBC = aP0_AppPermissionBC;
            this.AV9APIMode = aP1_APIMode;
            this.AV11Messages = aP2_Messages;
            this.AV8Return = false ;
            initialize();
            ExecutePrivate();
            aP0_AppPermissionBC=this.AV12AppPermissionBC;
            aP1_APIMode=this.AV9APIMode;
            aP2_Messages=this.AV11Messages;
            aP3_Return=this.AV8Return;
        }

        /// <summary>
        /// The Return value is also written into the aP3_Return field as a side effect of calling
        /// execute.
        /// </summary>
        public bool executeUdp(ref SdtAppPermission aP0_AppPermissionBC, ref string aP1_APIMode, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages) {
            execute(ref aP0_AppPermissionBC, ref aP1_APIMode, ref aP2_Messages, out aP3_Return);
            return AV8Return ;
        }

        public void executeSubmit(ref SdtAppPermission aP0_AppPermissionBC, ref string aP1_APIMode, ref GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages, out bool aP3_Return) {
            this.AV12AppPermissionBC = aP0_AppPermissionBC;
            this.AV9APIMode = aP1_APIMode;
            this.AV11Messages = aP2_Messages;
            this.AV8Return = false ;
            SubmitImpl();
            aP0_AppPermissionBC=this.AV12AppPermissionBC;
            aP1_APIMode=this.AV9APIMode;
            aP2_Messages=this.AV11Messages;
            aP3_Return=this.AV8Return;
        }

        protected override void ExecutePrivate() {
            // Modes are matched with StringUtil.StrCmp against fixed names. A string matching none
            // of them falls through to the final branch.
            if ( StringUtil.StrCmp(AV9APIMode, "Insert") == 0 )
            {
                AV12AppPermissionBC.Save();
                AV8Return = AV12AppPermissionBC.Success();
                // Replaces the caller's message collection with the component's own messages
                // rather than adding to it.
                AV11Messages = AV12AppPermissionBC.GetMessages();
            }
            else if ( StringUtil.StrCmp(AV9APIMode, "Update") == 0 )
            {
                AV12AppPermissionBC.Save();
                AV8Return = AV12AppPermissionBC.Success();
                AV11Messages = AV12AppPermissionBC.GetMessages();
            }
            else if ( StringUtil.StrCmp(AV9APIMode, "Delete") == 0 )
            {
                // Loads by the three key properties already set on the passed component, so the
                // caller only needs to fill RepId, AppId and AppPrmGUID.
                AV12AppPermissionBC.Load(AV12AppPermissionBC.gxTpr_Repid, AV12AppPermissionBC.gxTpr_Appid, AV12AppPermissionBC.gxTpr_Appprmguid);
                if ( AV12AppPermissionBC.Success() )
                {
                    // Delete runs only when the load succeeded. After a failed load, the Success
                    // value and messages below still come from that load.
                    AV12AppPermissionBC.Delete();
                }
                AV8Return = AV12AppPermissionBC.Success();
                AV11Messages = AV12AppPermissionBC.GetMessages();
            }
            else if ( StringUtil.StrCmp(AV9APIMode, "Display") == 0 )
            {
                AV12AppPermissionBC.Load(AV12AppPermissionBC.gxTpr_Repid, AV12AppPermissionBC.gxTpr_Appid, AV12AppPermissionBC.gxTpr_Appprmguid);
                AV8Return = AV12AppPermissionBC.Success();
                AV11Messages = AV12AppPermissionBC.GetMessages();
            }
            else if ( StringUtil.StrCmp(AV9APIMode, "Clone") == 0 )
            {
                // The loader's out parameter replaces GXt_SdtAppPermission1, and the result is
                // then copied into AV12AppPermissionBC. After this, the caller's original object
                // is no longer the one returned.
                GXt_SdtAppPermission1 = AV12AppPermissionBC;
                new apppermissionloader(context ).execute(  AV12AppPermissionBC.gxTpr_Repid,  AV12AppPermissionBC.gxTpr_Appid,  AV12AppPermissionBC.gxTpr_Appprmguid, out  GXt_SdtAppPermission1) ;
                AV12AppPermissionBC = GXt_SdtAppPermission1;
                // The GUID is cleared before Save, so the save does not run with the source
                // permission's GUID.
                AV12AppPermissionBC.gxTpr_Appprmguid = "";
                AV12AppPermissionBC.Save();
                AV8Return = AV12AppPermissionBC.Success();
                AV11Messages = AV12AppPermissionBC.GetMessages();
            }
            else
            {
                // Unsupported modes add a message to the caller's existing collection instead of
                // replacing it, so that collection must not be null here.
                AV8Return = false ;
                AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
                // The message is given type 1.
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
            GXt_SdtAppPermission1 = new SdtAppPermission(context);
            AV10Message = new GeneXus.Utils.SdtMessages_Message(context);
        }

        private string AV9APIMode ;
        private bool AV8Return ;
        private SdtAppPermission AV12AppPermissionBC ;
        private SdtAppPermission aP0_AppPermissionBC ;
        private string aP1_APIMode ;
        private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV11Messages ;
        private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> aP2_Messages ;
        private SdtAppPermission GXt_SdtAppPermission1 ;
        private GeneXus.Utils.SdtMessages_Message AV10Message ;
        private bool aP3_Return ;
    }

}
