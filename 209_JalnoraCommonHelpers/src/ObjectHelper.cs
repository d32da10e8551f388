/*
 * Null-tolerant equality and string helpers for values of any type.
 */
using Jalnora.Common.Helpers.GDI;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Jalnora.Common.Helpers
{
    public static class ObjectHelper
    {
        public static bool Equals(object v1, object v2)
        {
            if (v1 == null && v2 == null)
            {
                return true;
            }
            else if (v1 == null && v2 != null)
            {
                return false;
            }

            // Reached only with v1 non-null, so v1's own Equals decides, including when v2 is
            // null.
            return v1.Equals(v2);
        }

        public static string ToString(object v)
        {
            if (v == null)
            {
                // Null becomes an empty string rather than null.
                return string.Empty;
            }

            return v.ToString();
        }
    }
}
