/*
 * Holds process-wide switches as static properties over private fields, shared by every scan with
 * no locking; the scanner service reads STOP and CHECK_ENVIRONMENT.
 */
namespace GeneXus.SecurityScanner.Common
{
    public static class Global
    {
        private static bool _stop;
        private static bool _cleanOutput;
        private static bool _verbosity;
        private static bool _checkEnvironment;
        private static bool _fail;

        /// <summary>
        /// Scan checks this before each object command and returns when it is true, so a command
        /// already running finishes first.
        /// </summary>
        public static bool STOP
        {
            get
            {
                return _stop;
            }
            set
            {
                _stop = value;
            }
        }
        public static bool CLEAN_OUTPUT
        {
            get
            {
                return _cleanOutput;
            }
            set
            {
                _cleanOutput = value;
            }
        }
        public static bool VERBOSITY
        {
            get
            {
                return _verbosity;
            }
            set
            {
                _verbosity = value;
            }
        }
        /// <summary>
        /// When false, model commands go through the per-object branch of Scan, which only runs
        /// ISecurityObjectCommand instances.
        /// </summary>
        public static bool CHECK_ENVIRONMENT
        {
            get
            {
                return _checkEnvironment;
            }
            set
            {
                _checkEnvironment = value;
            }
        }
        public static bool FAIL
        {
            get
            {
                return _fail;
            }
            set
            {
                _fail = value;
            }
        }


    }
}
