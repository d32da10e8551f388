/*
 * Records one subroutine occurrence found while tokenizing. It holds the name, the parser
 * environment in force, and the text position inherited from TextPosition. It also notes whether
 * the entry is a definition or a reference and whether it is public. For public definitions it
 * carries the parameter RuleDefinition attached afterwards.
 */
using System;

using Jalnora.Common.Location;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Parser
{
    internal class SubroutineInfo : TextPosition
    {
        private string m_Name;
        private bool m_IsDefinition;
        private bool m_IsPublic;
        private ParserEnvironments m_Environment;
        private RuleDefinition m_Definition;

        public SubroutineInfo(string name, ParserEnvironments env, int linepos, int charpos, bool isDefinition, bool isPublic) :
            base (linepos, charpos)
        {
            this.Name = name;            
            this.Environment = env;
            this.IsDefinition = isDefinition;
            this.IsPublic = isPublic;
        }

        /// <summary>
        /// Non-public shorthand that forwards with isPublic false.
        /// </summary>
        public SubroutineInfo(string name, ParserEnvironments env, int linepos, int charpos, bool isDefinition) : this(name, env, linepos, charpos, isDefinition, false) 
        {
        }

        public string Name
        {
            get { return m_Name; }
            set { m_Name = value; }
        }

        public ParserEnvironments Environment
        {
            get { return m_Environment; }
            set { m_Environment = value; }
        }

        public bool IsDefinition
        {
            get { return m_IsDefinition; }
            set { m_IsDefinition = value; }
        }

        public bool IsPublic
        {
            get { return m_IsPublic; }
            set { m_IsPublic = value; }
        }

		/// <summary>
		/// SubroutineTokenizer sets this when the line of a public subroutine header ends, holding
		/// the parameters gathered from that line; it stays null otherwise.
		/// </summary>
		public RuleDefinition Definition {
			get { return m_Definition; }
			set { m_Definition = value; }
		}
    }
}
