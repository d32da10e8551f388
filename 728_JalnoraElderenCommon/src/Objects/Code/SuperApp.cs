/*
 * Declares a public class with no state, whose parameterless constructor does nothing.
 */
using System.IO.Compression;

namespace Jalnora.Elderen.Common.Objects.Code
{
    public class SuperApp
    {
        public SuperApp()
        {
        }
    }
}
