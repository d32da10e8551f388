/*
 * Read-only string-template function that strips a leading GUID and the one character after it
 * from a key, and returns other keys unchanged.
 */
using Jalnora.Common.Helpers.StringTemplate;
using System;

namespace SolneTo.SmartDevices.Extensions
{
    public class CallToObjectNameFunction : STFunctionBase
    {
        public override string this[string key]
        {
            get { 
                Guid guid;
                // The key needs at least 38 characters so text remains after the skipped
                // character: a 36-character GUID, any one separator, then "Save" yields "Save".
                if (key.Length > 37 && Guid.TryParse(key.Substring(0, 36), out guid))
                {                    
                    return key.Substring(37);
                }
                return key;
            }
            set {
                throw new NotImplementedException(); 
            }
        }
    }
}
