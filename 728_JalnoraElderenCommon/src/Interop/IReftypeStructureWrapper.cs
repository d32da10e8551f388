/*
 * Builds a Prolog term one piece at a time. PutAtom, PutInt and PutText set simple values.
 * PutFunction sets a functor with its argument count, and GetFunctionArgument returns a wrapper of
 * the same kind for one argument slot.
 */
namespace Jalnora.Elderen.Common.Interop
{
    public interface IReftypeStructureWrapper
    {
        bool PutAtom(string value);
        bool PutFunction(string value, int argumentCount);
        IReftypeStructureWrapper GetFunctionArgument(int argIndex);
        bool PutInt(int value);
        bool PutText(string value);
        string ToPrologString();
    }
}
