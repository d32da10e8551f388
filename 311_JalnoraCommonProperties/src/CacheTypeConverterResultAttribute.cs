/*
 * Empty marker attribute that a class can carry at most once, and which subclasses do not inherit.
 */
using System;

namespace Jalnora.Common.Properties
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class CacheTypeConverterResultAttribute : Attribute
    {
    }
}
