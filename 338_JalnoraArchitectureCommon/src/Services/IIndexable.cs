/*
 * An indexable item exposes its content and the analyzer that processes it.
 */
namespace Jalnora.Architecture.Common.Services
{
	public interface IIndexable
	{
		IndexableContent Content { get;}
		IContentAnalyzer Analyzer { get;}
	}
}
