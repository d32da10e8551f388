/*
 * Declares a service contract. Initialize takes a KnowledgeBase and reports success as a bool.
 * GetSQLSentences and GetRelatedAttributes return their results only through out parameters.
 */
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.GXplorer.Common.Services
{
	public interface IGXplorerSpecifierService
	{
		bool Initialize(KnowledgeBase kb);
		void GetSQLSentences(KBModel modelInfo, KBModel model, List<string> prologQueries,
			out List<string> sqlSentences, out List<string> dataStoreIds, out List<string> errors);
		void GetRelatedAttributes(KBModel modelInfo, KBModel model, string atts, out string relatedAtts);
		bool StartDaemon(KnowledgeBase KB, string SegmentName, string MutexName, int GXProcessId);
	}
}
