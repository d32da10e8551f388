namespace Jalnora.Aldanix.UI.BPMNEditor.Resources {
    using System;
    
    
    /// <summary>
    ///   The process editor's icons and images, looked up by name in the resources "Jalnora.Aldanix.UI.BPMNEditor.Resources.Images".
    ///   The tree holds no .resx for them; only the names that the process editor's files use are here.
    /// </summary>
    public static class Images {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.UI.BPMNEditor.Resources.Images", typeof(Images).Assembly);
                }
                return resourceMan;
            }
        }
        public static System.Drawing.Icon ArtifactGroupIco { get { return (System.Drawing.Icon)ResourceManager.GetObject("ArtifactGroupIco", resourceCulture); } }
        public static System.Drawing.Icon ArtifactLabelIco { get { return (System.Drawing.Icon)ResourceManager.GetObject("ArtifactLabelIco", resourceCulture); } }
        public static System.Drawing.Bitmap Compensation2 { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Compensation2", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventCancel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventCancel", resourceCulture); } }
        public static System.Drawing.Icon EndEventCancelIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventCancelIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventCompensate { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventCompensate", resourceCulture); } }
        public static System.Drawing.Icon EndEventCompensateIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventCompensateIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventError { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventError", resourceCulture); } }
        public static System.Drawing.Icon EndEventErrorIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventErrorIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventMessage { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventMessage", resourceCulture); } }
        public static System.Drawing.Icon EndEventMessageIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventMessageIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventNone { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventNone", resourceCulture); } }
        public static System.Drawing.Icon EndEventNoneIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventNoneIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventSignal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventSignal", resourceCulture); } }
        public static System.Drawing.Icon EndEventSignalIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventSignalIcon", resourceCulture); } }
        public static System.Drawing.Bitmap EndEventTerminate { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("EndEventTerminate", resourceCulture); } }
        public static System.Drawing.Icon EndEventTerminateIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("EndEventTerminateIcon", resourceCulture); } }
        public static System.Drawing.Bitmap GatewayEvent { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GatewayEvent", resourceCulture); } }
        public static System.Drawing.Icon GatewayEventIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("GatewayEventIcon", resourceCulture); } }
        public static System.Drawing.Bitmap GatewayExclusive { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GatewayExclusive", resourceCulture); } }
        public static System.Drawing.Icon GatewayExclusiveIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("GatewayExclusiveIcon", resourceCulture); } }
        public static System.Drawing.Bitmap GatewayInclusive { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GatewayInclusive", resourceCulture); } }
        public static System.Drawing.Icon GatewayInclusiveIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("GatewayInclusiveIcon", resourceCulture); } }
        public static System.Drawing.Bitmap GatewayParallel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("GatewayParallel", resourceCulture); } }
        public static System.Drawing.Icon GatewayParallelIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("GatewayParallelIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventCancel { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventCancel", resourceCulture); } }
        public static System.Drawing.Icon InterEventCancelIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventCancelIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventCancelThrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventCancelThrow", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventCompensate { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventCompensate", resourceCulture); } }
        public static System.Drawing.Icon InterEventCompensateIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventCompensateIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventCompensateThrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventCompensateThrow", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventConditional { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventConditional", resourceCulture); } }
        public static System.Drawing.Icon InterEventConditionalIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventConditionalIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventError { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventError", resourceCulture); } }
        public static System.Drawing.Icon InterEventErrorIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventErrorIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventErrorThrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventErrorThrow", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventLink { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventLink", resourceCulture); } }
        public static System.Drawing.Icon InterEventLinkIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventLinkIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventLinkThrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventLinkThrow", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventNone { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventNone", resourceCulture); } }
        public static System.Drawing.Icon InterEventNoneIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventNoneIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventSignal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventSignal", resourceCulture); } }
        public static System.Drawing.Icon InterEventSignalIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventSignalIcon", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventSignalThrow { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventSignalThrow", resourceCulture); } }
        public static System.Drawing.Bitmap InterEventTimer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("InterEventTimer", resourceCulture); } }
        public static System.Drawing.Icon InterEventTimerIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("InterEventTimerIcon", resourceCulture); } }
        public static System.Drawing.Bitmap Loop { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Loop", resourceCulture); } }
        public static System.Drawing.Bitmap Method { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Method", resourceCulture); } }
        public static System.Drawing.Bitmap MultipleInstance { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MultipleInstance", resourceCulture); } }
        public static System.Drawing.Bitmap Property { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Property", resourceCulture); } }
        public static System.Drawing.Bitmap StartEventMessage { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StartEventMessage", resourceCulture); } }
        public static System.Drawing.Icon StartEventMessageIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("StartEventMessageIcon", resourceCulture); } }
        public static System.Drawing.Bitmap StartEventNone { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StartEventNone", resourceCulture); } }
        public static System.Drawing.Icon StartEventNoneIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("StartEventNoneIcon", resourceCulture); } }
        public static System.Drawing.Bitmap StartEventSignal { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StartEventSignal", resourceCulture); } }
        public static System.Drawing.Icon StartEventSignalIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("StartEventSignalIcon", resourceCulture); } }
        public static System.Drawing.Bitmap StartEventTimer { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("StartEventTimer", resourceCulture); } }
        public static System.Drawing.Icon StartEventTimerIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("StartEventTimerIcon", resourceCulture); } }
        public static System.Drawing.Icon SubProcessEmbeddedIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("SubProcessEmbeddedIcon", resourceCulture); } }
        public static System.Drawing.Bitmap SubProcessPlus { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SubProcessPlus", resourceCulture); } }
        public static System.Drawing.Bitmap SubProcessReusable { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SubProcessReusable", resourceCulture); } }
        public static System.Drawing.Icon SubProcessReusableIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("SubProcessReusableIcon", resourceCulture); } }
        public static System.Drawing.Icon SwimlaneVPoolIco { get { return (System.Drawing.Icon)ResourceManager.GetObject("SwimlaneVPoolIco", resourceCulture); } }
        public static System.Drawing.Icon TaskNone { get { return (System.Drawing.Icon)ResourceManager.GetObject("TaskNone", resourceCulture); } }
        public static System.Drawing.Bitmap TaskScript { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TaskScript", resourceCulture); } }
        public static System.Drawing.Icon TaskScriptIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("TaskScriptIcon", resourceCulture); } }
        public static System.Drawing.Bitmap TaskUser { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("TaskUser", resourceCulture); } }
        public static System.Drawing.Icon TaskUserIcon { get { return (System.Drawing.Icon)ResourceManager.GetObject("TaskUserIcon", resourceCulture); } }
    }
}