using System;
using System.Collections.Generic;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Runs a callback once for each registered extension, named by its extension string. No
    /// part registers an extension, so the list stays empty and Invoke calls nothing.
    /// </summary>
    public static class ExtensionMechanism
    {
        // Each extension: its name, the type it extends (null for any) and its custom selector.
        static readonly List<Tuple<string, Type, string>> Extensions = new List<Tuple<string, Type, string>>();

        public static void Invoke<T>(Action<string, T> callback, T arg)
        {
            foreach (Tuple<string, Type, string> extension in Extensions)
                callback(extension.Item1, arg);
        }

        public static void Invoke<T>(Type type, Action<string, T> callback, T arg)
        {
            foreach (Tuple<string, Type, string> extension in Extensions)
                if (extension.Item2 != null && extension.Item2.IsAssignableFrom(type))
                    callback(extension.Item1, arg);
        }

        public static void Invoke<T>(string customSelector, Action<string, T> callback, T arg)
        {
            foreach (Tuple<string, Type, string> extension in Extensions)
                if (extension.Item3 == customSelector)
                    callback(extension.Item1, arg);
        }
    }
}
