/*
 * Creates T through its parameterless constructor, typed as interface I.
 */
namespace Jalnora.Udm.Layers.Data.SQL
{
    public class PolicyInjection
    {
        public static I Create<T, I>()
            where T : I, new()
        {
            return new T();
        }
    }
}
