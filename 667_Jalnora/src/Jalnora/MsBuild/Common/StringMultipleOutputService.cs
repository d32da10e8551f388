/*
 * Collects output text in memory. A single string target is wrapped in a multi-to-one target, and
 * every multiple-output operation is forwarded to that wrapper. Output reads from the wrapped
 * string target. OutputAdded events raised by the wrapper are raised again with this object as the
 * sender.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.MsBuild.Common
{
    class StringMultipleOutputService : IMultipleOutputTarget
    {
        private StringOutputTarget m_stringOutputTarget;
        private MultiToOneOutputTarget m_multiToOne;

        public StringMultipleOutputService()
        {
            m_stringOutputTarget = new StringOutputTarget();
            m_multiToOne = new MultiToOneOutputTarget(m_stringOutputTarget);
            // This subscription is the only path by which OutputAdded on this class fires; without
            // it, subscribers here would never see outputs the wrapper adds.
            m_multiToOne.OutputAdded += new EventHandler<OutputTargetEventArgs>(OnOutputAdded);
        }

        void OnOutputAdded(object sender, OutputTargetEventArgs e)
        {
            if (OutputAdded != null)
                OutputAdded(this, e);
        }

        #region IMultipleOutputTarget Members

        public string Output
        {
            get { return m_stringOutputTarget.Output; }
        }

        public IEnumerable<string> OutputIds
        {
            get { return m_multiToOne.OutputIds; }
        }

        public event EventHandler<OutputTargetEventArgs> OutputAdded;

        public bool AddOutput(string outputId)
        {
            return m_multiToOne.AddOutput(outputId);
        }

        public IOutputTarget GetOutput(string outputId)
        {
            return m_multiToOne.GetOutput(outputId);
        }

        public void SelectOutput(string outputId)
        {
            m_multiToOne.SelectOutput(outputId);
        }

        public void UnselectOutput(string outputId)
        {
            m_multiToOne.UnselectOutput(outputId);
        }

        #endregion
    }
}
