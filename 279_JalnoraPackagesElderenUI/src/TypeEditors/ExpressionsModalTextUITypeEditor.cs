/*
 * Modal text editor whose only change from its base is to select the expressions parser type.
 */
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Language.Parser;

namespace Jalnora.Packages.Elderen.UI.TypeEditors
{
	public class ExpressionsModalTextUITypeEditor : ModalTextUITypeEditor
	{
		protected override ParserType GetParserType()
		{
            return ParserType.Expressions;
		}
    }
}
