/*
 * Anything with a name that can be read and set.
 */
namespace Jalnora.Elderen.Common
{
    using Jalnora.Architecture.Common.Objects;

    public interface INamedObject
    {
        string Name
        {
            get;
            set;
        }
    }
}
