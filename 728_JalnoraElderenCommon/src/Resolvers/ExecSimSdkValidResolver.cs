/*
 * Accepts an SDK version value only if it is "Latest", or if it parses to at least 5.1.1 and fits
 * the range allowed for the EXEC_SIM property's value. Anything else, including unparsable text,
 * yields false. GetDependencies names EXEC_SIM, the one other property the check reads.
 */
using System;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;


namespace Jalnora.Elderen.Common.Resolvers
{
    [SuppressMessage("Microsoft.Design", "CA1064:ExceptionsShouldBePublic")]
    public class ExecSimSdkValidResolver : IValidResolver
    {
        private static readonly string[] m_dependencies = new string[] { "EXEC_SIM" };

        public bool IsValid(IPropertyBag propertyBag, object value)
        {
            if (value == null) return false;

            if (value.ToString() == "Latest")
            {
                return true;
            }

            try 
            {
                Version sdk = new Version(value.ToString());
                // Version(5, 1) has an undefined build part that compares lower, so "5.1" is below
                // 5.1.1 and rejected.
                if (sdk < new Version(5, 1, 1))
                {
                    return false;
                }
                string execSim = propertyBag.GetPropertyValue<string>("EXEC_SIM");
                // A null or unlisted simulator matches no case and falls through to false; e.g.
                // "6.1" passes for iPhone and iPhoneR4 but fails for iPhoneR4_64.
                switch (execSim)
                {
                    case "iPhone":
                        if (sdk < new Version(7, 0))
                        {
                            return true;
                        }
                        break;
                    case "iPhoneR4":
                        if (sdk >= new Version(6, 0))
                        {
                            return true;
                        }
                        break;
                    case "iPhoneR4_64":
                    case "iPadR_64":
                        if (sdk >= new Version(7, 0))
                        {
                            return true;
                        }
                        break;
                    case "iPhoneR35":
                    case "iPad":
                    case "iPadR":
                        return true;
                }
            }
            catch {}
            return false;
            
        }

        public string[] GetDependencies()
        {
            return m_dependencies;
        }
        
    }
}
