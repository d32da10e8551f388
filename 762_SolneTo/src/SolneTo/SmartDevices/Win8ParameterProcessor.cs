/*
 * Serves as the Win8 template input processor without adding any parameters: GetParameters ignores
 * its input and returns a new, empty dictionary on every call.
 */
using System.Collections.Generic;
using Jalnora.Generators;
using Jalnora.Specifier;
using System.Runtime.CompilerServices;
using Jalnora.Architecture.Common.Objects;

namespace SolneTo.SmartDevices
{
	public class Win8ParameterProcessor : ITemplateInputProcessor
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
         public Dictionary<string, object> GetParameters(object input)
        {
            Dictionary<string, object> output = new Dictionary<string, object>();
            return output;
        }
    }
}
