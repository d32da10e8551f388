// Stands in for Nustache.Core's NustacheException: a template that can't be read.
using System;

namespace Nustache.Core
{
    public class NustacheException : Exception
    {
        public NustacheException(string message) : base(message)
        {
        }
    }
}
