/*
 * Element serializer for the Kmw writer whose Serialize reports success on every call and writes
 * nothing to the writer, ignoring the container, property, value, options and context it receives.
 */
using System;

using Jalnora.Common.Helpers.Kmw;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Architecture.Common.Modules
{
    internal class QualifiedNameKmwSerializer : KmwElementSerializer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool Serialize(object container, string property, Type type, object value,
                                          IKmwWriter writer, KmwElementAttribute options, SerializationContext context)
        {
            return true;
        }
    }
}
