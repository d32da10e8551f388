namespace Jalnora.Aldanix.UI.BPMNEditor.Resources {
    using System;
    
    
    /// <summary>
    ///   The process editor's texts (its toolbox), looked up by name in the resources "Jalnora.Aldanix.UI.BPMNEditor.Resources.Messages".
    ///   The tree holds no .resx for them; only the names that the process editor's files use are here.
    /// </summary>
    public static class Messages {
        
        private static Jalnora.Common.Localization.CachingResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Aldanix.UI.BPMNEditor.Resources.Messages", typeof(Messages).Assembly);
                }
                return resourceMan;
            }
        }
        public static string Artifacts { get { return ResourceManager.GetString("Artifacts", resourceCulture); } }
        public static string Cancel { get { return ResourceManager.GetString("Cancel", resourceCulture); } }
        public static string Compensate { get { return ResourceManager.GetString("Compensate", resourceCulture); } }
        public static string Conditional { get { return ResourceManager.GetString("Conditional", resourceCulture); } }
        public static string Embedded { get { return ResourceManager.GetString("Embedded", resourceCulture); } }
        public static string EmbeddedSubProcess { get { return ResourceManager.GetString("EmbeddedSubProcess", resourceCulture); } }
        public static string EndEvents { get { return ResourceManager.GetString("EndEvents", resourceCulture); } }
        public static string Error { get { return ResourceManager.GetString("Error", resourceCulture); } }
        public static string Event { get { return ResourceManager.GetString("Event", resourceCulture); } }
        public static string Exclusive { get { return ResourceManager.GetString("Exclusive", resourceCulture); } }
        public static string ExclusiveGateway { get { return ResourceManager.GetString("ExclusiveGateway", resourceCulture); } }
        public static string Gateways { get { return ResourceManager.GetString("Gateways", resourceCulture); } }
        public static string Group { get { return ResourceManager.GetString("Group", resourceCulture); } }
        public static string Inclusive { get { return ResourceManager.GetString("Inclusive", resourceCulture); } }
        public static string IntermediateEvents { get { return ResourceManager.GetString("IntermediateEvents", resourceCulture); } }
        public static string IntermediateTimerEvent { get { return ResourceManager.GetString("IntermediateTimerEvent", resourceCulture); } }
        public static string Link { get { return ResourceManager.GetString("Link", resourceCulture); } }
        public static string Message { get { return ResourceManager.GetString("Message", resourceCulture); } }
        public static string None { get { return ResourceManager.GetString("None", resourceCulture); } }
        public static string NoneEndEvent { get { return ResourceManager.GetString("NoneEndEvent", resourceCulture); } }
        public static string NoneStartEvent { get { return ResourceManager.GetString("NoneStartEvent", resourceCulture); } }
        public static string NoneTask { get { return ResourceManager.GetString("NoneTask", resourceCulture); } }
        public static string Parallel { get { return ResourceManager.GetString("Parallel", resourceCulture); } }
        public static string ParallelGateway { get { return ResourceManager.GetString("ParallelGateway", resourceCulture); } }
        public static string QuickAccess { get { return ResourceManager.GetString("QuickAccess", resourceCulture); } }
        public static string Reusable { get { return ResourceManager.GetString("Reusable", resourceCulture); } }
        public static string ReusableSubProcess { get { return ResourceManager.GetString("ReusableSubProcess", resourceCulture); } }
        public static string Script { get { return ResourceManager.GetString("Script", resourceCulture); } }
        public static string ScriptTask { get { return ResourceManager.GetString("ScriptTask", resourceCulture); } }
        public static string Signal { get { return ResourceManager.GetString("Signal", resourceCulture); } }
        public static string StartEvents { get { return ResourceManager.GetString("StartEvents", resourceCulture); } }
        public static string Subprocesses { get { return ResourceManager.GetString("Subprocesses", resourceCulture); } }
        public static string Tasks { get { return ResourceManager.GetString("Tasks", resourceCulture); } }
        public static string Terminate { get { return ResourceManager.GetString("Terminate", resourceCulture); } }
        public static string TextAnnotation { get { return ResourceManager.GetString("TextAnnotation", resourceCulture); } }
        public static string Timer { get { return ResourceManager.GetString("Timer", resourceCulture); } }
        public static string User { get { return ResourceManager.GetString("User", resourceCulture); } }
        public static string UserTask { get { return ResourceManager.GetString("UserTask", resourceCulture); } }
    }
}