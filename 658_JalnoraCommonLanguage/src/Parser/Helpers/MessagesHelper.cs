using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Architecture.Language.Parser.Objects;
using Jalnora.Architecture.Language;
using Jalnora.Common.Language.Resources;

namespace Jalnora.Common.Language.Parser.Helpers
{
	internal class MessagesHelper
	{
		/// <summary>
		/// Issue an error or warning, depending on the settings. Used to fix command SRC-206 errors. Returns true if SRC-206 was warned instead of error.
		/// </summary>
		internal static bool FixSRC0206(IParserObjectBase item, IParserData validationData, TokensIds commandId, string commandName, bool forceWarning = false)
		{
			bool warned = false;
			string warningMessage = forceWarning ? Messages.FormatSRC0312_CommandOutOfScopeBadUsage(commandName) : Messages.FormatSRC0206_CommandOutOfScope(commandName);
			if (forceWarning)
			{
				validationData.WriteWarning(item.Row, item.CharPosition, warningMessage);
				warned = true;
			}
			else
			{
				validationData.WriteError(item.Row, item.CharPosition, warningMessage, null);
			}
			return warned;
		}
	}
}
