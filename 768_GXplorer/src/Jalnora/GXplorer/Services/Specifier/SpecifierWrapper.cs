/*
 * Forwards the specifier contract to a business expert created from the given service; Dispose
 * clears that reference, so later calls on the wrapper fail.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Specifier.Common;
using Jalnora.GXplorer.Specifier;
using Jalnora.Specifier;

namespace Jalnora.GXplorer.Services.Specifier
{
	public class SpecifierWrapper: ISpecifierWrapper
	{
		private GXplorerBusinessExpert m_be = null;

		public SpecifierWrapper(AbstractSpecifierService service)
		{
			m_be = new GXplorerBusinessExpert(service);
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
			m_be = null;
		}

		/// <summary>
		/// Asks for SQL sentences with "DAEMON", passing the model twice; only the boolean result
		/// is returned and the result object is discarded.
		/// </summary>
		internal bool StartDaemon(KBModel model)
		{
			ObjStrGetSQLSentence result = new ObjStrGetSQLSentence();
			return m_be.GetSQLSentences(model, model, "DAEMON", result);
		}
	}
}
