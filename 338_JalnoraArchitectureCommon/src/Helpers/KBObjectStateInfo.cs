/*
 * Holds display state for one KB object: the object itself, fixed at construction, plus an icon
 * and a list of tooltip lines that callers may set later.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Drawing;

namespace Jalnora.Architecture.Common.Helpers
{
    public class KBObjectStateInfo
    {
        IKBObject _object;
        public IKBObject Object
        {
            get { return _object; }
            private set { _object = value; }
        }
        Icon _icon;
        public Icon Icon 
        {
            get { return _icon;}
            set { _icon = value; }
        }

        /// <summary>
        /// Starts as null, and nothing here creates the list.
        /// </summary>
        IList<string> _tooltipsAppend;
        public IList<string> TooltipsAppend
        {
            get { return _tooltipsAppend; }
            set { _tooltipsAppend = value; }
        }

        public KBObjectStateInfo(IKBObject obj)
        {
            this.Object = obj;
        }
    }
}
