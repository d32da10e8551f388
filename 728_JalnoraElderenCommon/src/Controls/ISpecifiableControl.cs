/*
 * A control that writes its specification lines, given a line number.
 */
namespace Jalnora.Elderen.Common.Controls
{
    public interface ISpecifiableControl
    {
        void GenerateSpecificationLines(int line);
    }
}
