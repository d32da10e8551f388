/*
 * Event arguments that hold a definition's name and a TextPosition built from the given line and
 * character. Both are set only in the constructor. SubscriberTokenizer raises these for
 * subroutines, and EventDefinitionArgs extends them for events.
 */
using System;
using Jalnora.Common.Location;

namespace Jalnora.Architecture.Language.ComponentModel
{
    public class TextDefinitionArgs : EventArgs
    {
        private string m_Name;
        private IPosition m_Position;

        public TextDefinitionArgs(string name, int linePos, int charPos)
        {
            this.Name = name;
            this.Position = new TextPosition(linePos, charPos);
        }

        public string Name
        {
            get { return this.m_Name; }
            private set { this.m_Name = value; }
        }

        public IPosition Position
        {
            get { return this.m_Position; }
            private set { this.m_Position = value; }
        }
    }
}
