/*
 * Declares an extension method on any object that accepts any number of arguments and returns
 * null.
 */
namespace Jalnora.Common.Helpers.Reflection
{
    public static class Caller
    {
        public static object CallInstanceMethod(this object instance, params object[] arguments)
        {
            return null;
        }
    }
}
