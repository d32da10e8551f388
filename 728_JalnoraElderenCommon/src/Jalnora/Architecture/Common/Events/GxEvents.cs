namespace Jalnora.Architecture.Common.Events
{
    public static class GXEvents
    {
        public const string BeforeBuild			        = "event://Elderen/BeforeBuild";
        public const string BeforeCreateDatabase	    = "event://Elderen/BeforeCreateDatabase";
        public const string BeforeImpactAnalysis       = "event://Elderen/BeforeImpactAnalysis";
        public const string BeforeSpecify		        = "event://Elderen/BeforeSpecify";
        public const string BeforeSpecifyObject	        = "event://Elderen/BeforeSpecifyObject";
        public const string BeforeSpecifyDaemon	        = "event://Elderen/BeforeSpecifyDaemon";
        public const string BeforeGenerate		        = "event://Elderen/BeforeGenerate";
        /// <summary>
        /// Names and strings differ here: BeforeCompileAll holds ".../BeforeCompile", while
        /// BeforeCompile holds ".../BeforeCompileObject", so subscribers must match on the string,
        /// not the constant's name.
        /// </summary>
        public const string BeforeCompileAll		        = "event://Elderen/BeforeCompile";
        public const string BeforeCompile		        = "event://Elderen/BeforeCompileObject";
        public const string BeforeReorganize		    = "event://Elderen/BeforeReorganize";

        public const string AfterBuild			        = "event://Elderen/AfterBuild";
        public const string AfterCreateDatabase	        = "event://Elderen/AfterCreateDatabase";
        public const string AfterImpactAnalysis        = "event://Elderen/AfterImpactAnalysis";
        public const string AfterSpecify		        = "event://Elderen/AfterSpecify";
        public const string AfterSpecifyObject	        = "event://Elderen/AfterSpecifyObject";
        public const string AfterSpecifyDaemon	        = "event://Elderen/AfterSpecifyDaemon";
        /// <summary>
        /// NewSpecObject and AddSpecObject are distinct strings, so a handler for one never sees
        /// the other.
        /// </summary>
        public const string NewSpecObject              = "event://Elderen/NewSpecObject";         
        public const string AddSpecObject              = "event://Elderen/AddSpecObject";
        public const string AfterGenerate		        = "event://Elderen/AfterGenerate";     
        /// <summary>
        /// The same shift as on the Before side: AfterCompileAll holds ".../AfterCompile", and
        /// AfterCompile holds ".../AfterCompileObject".
        /// </summary>
        public const string AfterCompileAll		        = "event://Elderen/AfterCompile";      
        public const string AfterCompile		        = "event://Elderen/AfterCompileObject";
        public const string AfterReorganize		        = "event://Elderen/AfterReorganize";

        /// <summary>
        /// BuildCanceled has no Before or After counterpart.
        /// </summary>
        public const string BuildCanceled              = "event://Elderen/BuildCanceled";
    }
}
