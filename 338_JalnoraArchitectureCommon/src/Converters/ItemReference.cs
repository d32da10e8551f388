/*
 * Generic abstract wrapper around one definition of type DEF. Subclasses supply a name and an
 * integer identifier, and ToString is overridden to give a text form.
 */
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Converters
{
    public abstract class ItemReference<DEF>
    {
        /// <summary>
        /// Starts as default(DEF): null when DEF is a reference type, zero-filled when it is a
        /// value type.
        /// </summary>
        protected DEF m_Definition = default(DEF);

        public DEF Definition
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return default(DEF); }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }
        public abstract string Name { get; }
        public abstract int Identifier { get; }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override string ToString()
        {
            return null;
        }

        /// <summary>
        /// ItemReferenceConverter requires new() on its TYPE, so concrete subclasses must add a
        /// public parameterless constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ItemReference()
        {
        }
    }
}
