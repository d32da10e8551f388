/*
 * Event data for one line of deployer output: its LineEventType, the text and a success flag. The
 * one- and two-argument constructors set Success to true, and the one-argument form also uses
 * LineEventType.Info. The parameterless constructor leaves Line null, Success false and Type at
 * the enum's default value. All three properties are read-write wrappers over their fields, so
 * handlers can change them after construction.
 */
using System;

namespace Jalnora.LibraryDeployer
{  
    /// Line information from Deployer
    /// 
    public class LineEventArgs : EventArgs
    {
        #region var

        private LineEventType m_Type;
        private string m_Line;
        private bool m_Success;

        #endregion

        #region contructors

        /// Empty constructor
        /// 
        public LineEventArgs()
        {
        }

        /// Constructor
        /// 
        public LineEventArgs(string line) : this(LineEventType.Info, line, true)
		{
        }

        /// Constructor
        /// 
        public LineEventArgs(LineEventType type, string line) : this(type, line, true)
		{
		}

        /// Constructor
        /// 
        public LineEventArgs(LineEventType type, string line, bool success)
        {
            m_Type = type;
            m_Line = line;
            m_Success = success;
        }

        #endregion

        #region properties

        /// Line event type
        /// 
        public LineEventType Type
        {
            get
            {
                return m_Type;
            }
            set
            {
                m_Type = value;
            }
        }

        /// Deployer output line
        /// 
        public string Line
        {
            get
            {
                return m_Line;
            }
            set
            {
                m_Line = value;
            }
        }

        /// True if deployer finnish success; false if deployer finnish with error; 
        public bool Success
        {
            get
            {
                return m_Success;
            }
            set
            {
                m_Success = value;
            }
        }
        #endregion
    }
}
