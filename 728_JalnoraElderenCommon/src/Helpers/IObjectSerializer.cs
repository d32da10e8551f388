/*
 * Defines a one-method contract that turns any input object into a serialized object, given the
 * KBObject the input belongs to.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Common.Objects;
using System.Runtime.CompilerServices;

namespace Jalnora.Elderen.Common.Helpers
{
    public interface IObjectSerializer
    {
        object Serialize(object input, KBObject context);
    }
}
