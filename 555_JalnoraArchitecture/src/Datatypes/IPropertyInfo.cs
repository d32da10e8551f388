namespace Jalnora.Architecture.Datatypes
{
    /// <summary>
    /// A property member of a type.
    /// </summary>
    public interface IPropertyInfo : IMemberInfo, IBaseInfo
    {
    }
}
