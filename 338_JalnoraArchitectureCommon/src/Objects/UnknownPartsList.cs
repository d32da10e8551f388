/*
 * Attaches a list of parts to a KBObject as its user data. Code that holds only the object can
 * then read the list back with Get, show the parts' type names, and record through Handled that
 * the parts were dealt with.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Framework.Commands;

namespace Jalnora.Architecture.Common.Objects
{
    public class UnknownPartsList
    {
        public static void Set(KBObject kbObj, IList<KBObjectPart> unknownParts)
        {
            kbObj.SetUserData(new UnknownPartsList(kbObj, unknownParts));
        }

        public static UnknownPartsList Get(KBObject kbObj) 
        {
            return kbObj.GetUserData<UnknownPartsList>();
        }

        private UnknownPartsList(KBObject kbObj, IList<KBObjectPart> unknownParts)
        {
            KBObject = kbObj;
            UnknownParts = unknownParts;
        }

        public KBObject KBObject { get; }
        public IList<KBObjectPart> UnknownParts { get; }

        public string UnknownPartNames
        {
            get
            {
                // Example: two parts yield their two Type values joined as "first, second".
                return string.Join(", ", UnknownParts.Select(part => part.Type.ToString()).ToArray());
            }
        }

        private bool _handled = false;
        public bool Handled
        {
            get { return _handled; }
            set { _handled = value; }
        }        
    }
}
