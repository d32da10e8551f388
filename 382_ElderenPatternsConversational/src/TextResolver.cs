/*
 * Evaluates a text expression against a KB object by converting it to a TextExpressionType and
 * running the shared parser instance; on any exception it logs the error and returns the
 * unevaluated expression string.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common.Exceptions;
using System;

namespace Elderen.Patterns.Conversational
{
    static class TextResolver
    { 
        public static string Eval(string expression, KBObject contextObject)
        {
            try
            {
                TextExpressionType texpr = TextExpressionTypeConverter.Create(contextObject, expression);
                return TextExpressionParser.Instance.Eval(texpr.Data, contextObject);
            }
            catch(Exception ex)
            {
                ExceptionManager.LogException(ex);
                return expression;
            }
        }
    }
}
