/*
 * Adapts a BusinessExpert, built from the owning specifier service, to ISpecifierWrapper. It
 * forwards initialization, cancellation, reports and specification requests to it. After Dispose
 * the reference is null, so any later call throws NullReferenceException.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Specifier.Common;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.Specifier
{
    public class SpecifierWrapper : ISpecifierWrapper
    {
        private BusinessExpert m_be;
		
        public SpecifierWrapper(AbstractSpecifierService service)
        {
            m_be = new BusinessExpert(service);
        }
		
        public void Initialize(string kblocation, string username, string outputfile)
        {
            m_be.Initialize(kblocation, username, outputfile);
        }
		
        public bool IsCanceled()
        {
            return m_be.IsCanceled();
        }

        public void Cancel()
        {
            m_be.Cancel();
        }
        
        public void Dispose()
        {
            // Only the reference is dropped; nothing is called on the expert.
            m_be = null;
        }

        internal int DoReport(int report, KBModel fromModel, KBModel toModel)
        {
            // The report code is passed through unchanged and the expert's integer result is
            // returned as is.
            return m_be.DoReport(report, fromModel, toModel);
        }

        internal bool SpecifyAll(KBModel model, int options)
        {
            return m_be.SpecifyAll(model, options);
        }

        internal bool SpecifyObjects(KBModel modelInfo, KBModel model, IEnumerable<EntityKey> objects, int options)
        {
            return m_be.SpecifyObjects(modelInfo, model, objects, options);
        }

        /// <summary>
        /// This matches the SpecifierService constant of the same name.
        /// </summary>
        private const int SPECTYPE_DAEMON = 8;
        
        internal bool StartDaemon(KBModel model)
        {
            // Daemon mode is a full specification with the daemon value as its options.
            return m_be.SpecifyAll(model, SPECTYPE_DAEMON);
        }
    }
}
