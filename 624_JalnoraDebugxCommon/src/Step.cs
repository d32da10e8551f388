/*
 * Holds the data for one debugger step. It records the object, part, source line and command where
 * execution stopped, the session and time, and the variables and attributes captured there, each
 * keyed by name. The class only stores values; it has no behaviour of its own. Performance
 * messages also carry a reference to one of these, though that reference is not saved.
 */
using System;
using System.Collections.Generic;
using Jalnora.Udm.Framework;

namespace Jalnora.Debugx.Common
{
	public class Step
	{
		private DateTime m_specTime; // SResultOut
		private EntityKey m_objectKey; // SwextObjKey
		private int m_lineNro; //SWextSourceLine  
        private StepType m_stepType;
        private Guid m_part; // SportionGuid
        private CommandType m_cmd;	// SCommandType
        private string m_sessionId;
        /// <summary>
        /// Defaults to false until a caller sets it.
        /// </summary>
        private bool m_isEntryPoint;

        public bool IsEntryPoint
        {
            get { return m_isEntryPoint; }
            set { m_isEntryPoint = value; }
        }
        /// <summary>
        /// Both dictionaries start empty. The setters replace the whole dictionary instead of
        /// merging, and they also accept null.
        /// </summary>
        private Dictionary<string, DgxVariable> m_variables = new Dictionary<string, DgxVariable>();
        private Dictionary<string, DgxAttribute> m_attributes = new Dictionary<string, DgxAttribute>();

        public Dictionary<string, DgxVariable> Variables
        {
            get { return m_variables; }
            set { m_variables = value; }
        }

        public Dictionary<string, DgxAttribute> Attributes
        {
            get { return m_attributes; }
            set { m_attributes = value; }
        }

        public StepType Type
        {
            get { return m_stepType; }
            set { m_stepType = value; }
        }

        /// <summary>
        /// Auto-property with no backing field, unlike the other members; it is null until
        /// assigned.
        /// </summary>
        public string PartLocator { get; set; }

        /// <summary>
        /// SWextSourceLine
        /// </summary>
        public int LineNro
        {
            get { return m_lineNro; }
            set { m_lineNro = value; }
        }

        public string SessionId
        {
            get { return m_sessionId; }
            set { m_sessionId = value; }
        }

        /// <summary>
        /// SResultOut
        /// </summary>
        public DateTime SpecTime
        {
            get { return m_specTime; }
            set { m_specTime = value; }
        }

        /// <summary>
        /// SwextObjKey
        /// </summary>
        public EntityKey ObjectKey
        {
            get { return m_objectKey; }
            set { m_objectKey = value; }
        }

        /// <summary>
        /// SportionGuid
        /// </summary>
        public Guid Part
        {
            get { return m_part; }
            set { m_part = value; }
        }

        /// <summary>
        /// SCommandType
        /// </summary>
        public CommandType Cmd
        {
            get { return m_cmd; }
            set { m_cmd = value; }
        }

        /// <summary>
        /// Each member has an explicit value, so the numbers stay fixed even if members are
        /// reordered; Coverage, for example, stays 3.
        /// </summary>
        public enum StepType
        {
            Procedural = 0,
            Rules = 1,
            Performance = 2,
            Coverage = 3,
			SDEvent = 4,
        }
	}
}
