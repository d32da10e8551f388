/*
 * Argument-check helpers for null, empty strings, undefined enum values and type assignability.
 * Each body is empty, so none of them throws or rejects anything.
 */
using System;

namespace Microsoft.Practices.CompositeUI.Utility
{
    public static class Guard
    {
        public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
        {
        }

        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
        }

        public static void EnumValueIsDefined(Type enumType, object value, string argumentName)
        {
        }

        public static void TypeIsAssignableFromType(Type assignee, Type providedType, string argumentName)
        {
        }
    }
}
