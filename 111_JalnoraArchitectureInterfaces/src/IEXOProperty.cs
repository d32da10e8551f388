/*
 * A property from IEXOMetadata.Properties with plain, JS and JSM names.
 */
namespace Jalnora.Architecture.Interfaces
{
    public interface IEXOProperty
    {
        string Name { get; }
        string JSName { get; }
        string JSMName { get; }
    }
}
