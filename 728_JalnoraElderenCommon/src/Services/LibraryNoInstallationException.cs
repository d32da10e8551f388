/*
 * Exception whose Output is never null: a null argument is replaced by an empty OutputMessages.
 */
using Jalnora.Common.Diagnostics;

namespace Jalnora.Elderen.Common.Services
{
	public class LibraryNoInstallationException : GxException, IExceptionWithOutput
	{
		public LibraryNoInstallationException(string text, IOutputMessages output) : base(text)
		{
			if (output == null)
				output = new OutputMessages();

			this.Output = output;
		}

		public IOutputMessages Output { get; private set; }
	}
}
