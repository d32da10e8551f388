/*
 * A parameter of an IEXOMethod, exposing only its JS name.
 */
namespace Jalnora.Architecture.Interfaces
{
    public interface IEXOParameter
    {
        string JSName { get; }
    }
}
