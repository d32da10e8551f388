/*
 * Contract exposing a single expression value as a readable and writable string.
 */
namespace Jalnora.Generators.Metadata.WWSD.Common
{
    public interface IValueExpression
    {
        string ExprValue { get; set; }
    }
}
