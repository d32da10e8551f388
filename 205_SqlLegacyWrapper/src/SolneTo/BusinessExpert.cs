/*
 * Generator object that can be reached across remoting boundaries, because it derives from
 * MarshalByRefObject, and that holds a native CGxGenerator pointer. The constructor registers the
 * spec listener on Module1 and stores the progress listener in a static field. Every instance
 * therefore reports through the listener of the most recently constructed one. Cancel stops the
 * prolog engine and then raises a cancel flag that is static, so all instances share it. Dispose
 * releases the generator.
 */
namespace SolneTo
{
    using System;
    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Helpers;
    using Jalnora.Common.Properties;
    using Jalnora.Common.Helpers;
    using Jalnora.Common;
    using Jalnora.Common.Helpers.Unix;
    using Jalnora.Elderen.Common.Parts;
    using Jalnora.Architecture.Common.Services;
    using Jalnora.Elderen.Common.Entities;
    using Jalnora.Elderen.Common;
    using Jalnora.Elderen.Common.Parts.Visual;
    using Jalnora.Elderen.Common.Services;
    using SqlLegacyWrapper;
    using Jalnora.Architecture.Common.Entities;
    using Jalnora.Specifier.Helper;
    using EvvoVo;
    using Jalnora.Common.Helpers.Interop;

    public unsafe partial class BusinessExpert : MarshalByRefObject, IGenerator, IDisposable
    {
        // Fields
        internal static IProgressListener Listener = null;
        private int genId;
        private bool m_Initialized;
        private static bool m_Canceled;
        private CGxGenerator* m_Generator;

        // Methods
        public BusinessExpert(IProgressListener pListener, int genId)
        {
            Module1.SetSpecListener();
            // Listener is static, so constructing another instance replaces the listener for
            // existing instances too.
            Listener = pListener;
            this.genId = genId;
            this.m_Initialized = false;
        }

        public virtual void Cancel()
        {
            Module1.CancelProlog();
            m_Canceled = true;
        }

        /// <summary>
        /// Only the disposing path calls ReleaseGenerator. A call with disposing false does
        /// nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.ReleaseGenerator();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        public virtual void FinalizeGenerator()
        {
        }
    }
}
