/*
 * Identifies a knowledge-base object by an entity key and a name, with a hash code fixed at
 * construction. It is built either from the object itself or from a model and a key, and exposes
 * the model and the object through Model and Instance.
 */
using System.Runtime.CompilerServices;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Diagnostics;

namespace Jalnora.Architecture.Common.Objects
{
    public class KBObjectWeakReference
    {
        /// <summary>
        /// Readonly, so the hash code is set once in a constructor and doesn't follow later changes
        /// to Key or Name.
        /// </summary>
        readonly int _hashCode;
        EntityKey _key;
        string _name;

        /// <summary>
        /// Builds the reference from an object that is already at hand.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KBObjectWeakReference(KBObject kbObj)
        {
        }

        /// <summary>
        /// Builds the reference from the model and entity key alone, without an object instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public KBObjectWeakReference(KBModel model, EntityKey key)
        {
        }
        public EntityKey Key
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (EntityKey)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public KBModel Model
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KBModel)null;
            }
        }
        public string Name
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (string)null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            private set
            {
            }
        }

        public KBObject Instance
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return (KBObject)null;
            }
        }
    }
}
