/*
 * Event data for an impact analysis. It carries the knowledge base, the analysis result, an SD
 * flag with its synchro key, and an Items list that starts empty and that
 * IarInterpreter.CreateEventArgs or CreateEventArgsSD fills.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common
{
	public class ImpactAnalysisEventArgs : KBEventArgs
	{
		private readonly AnalysisResult m_Res;
		private readonly bool m_IsSDImpact;
		private readonly EntityKey m_SynchroKey;

		/// <summary>
		/// Builds non-SD args with a null synchro key.
		/// </summary>
		public ImpactAnalysisEventArgs(KnowledgeBase kb, AnalysisResult res)
			: this(kb, res, false, null)
		{ }

		public ImpactAnalysisEventArgs(KnowledgeBase kb, AnalysisResult res, bool isSDImpact, EntityKey synchroKey)
			: base(kb)
		{
			m_Res = res;
			m_IsSDImpact = isSDImpact;
			m_SynchroKey = synchroKey;
		}

		public EntityKey SynchroKey
		{
			get { return m_SynchroKey; }
		}

		public bool IsSDImpact
		{
			get { return m_IsSDImpact; }
		}

		public AnalysisResult Result
		{
			get { return m_Res; }
		}

		readonly IList<ImpactAnalysisResult> items = new List<ImpactAnalysisResult> { };

		public IList<ImpactAnalysisResult> Items
		{
			get { return items; }
		}
	}
}
