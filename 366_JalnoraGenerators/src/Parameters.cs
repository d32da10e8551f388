/*
 * Carries a settable dictionary of named values, null until assigned.
 */
using System.Collections.Generic;

namespace Jalnora.Generators
{
    public class Parameters
    {
        public Dictionary<string, object> Properties { get; set; }
    }
}
