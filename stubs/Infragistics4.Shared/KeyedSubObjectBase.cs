// Stand-in for Infragistics.Shared.SubObjectBase and KeyedSubObjectBase (Infragistics4.Shared.dll): the base of the
// suite's items (groups, items, tools, tabs), with a tag and, for keyed ones, the key they are found by.
namespace Infragistics.Shared
{
    public abstract class SubObjectBase
    {
        public object Tag { get; set; }
    }

    public abstract class KeyedSubObjectBase : SubObjectBase
    {
        public string Key { get; set; }
    }
}
