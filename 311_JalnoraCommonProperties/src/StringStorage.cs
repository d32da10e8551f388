/*
 * Marker attributes with shared instances, plus string types built on StringStorage. Each type's
 * static Null property returns a new instance of that type on every call, built from an empty
 * string.
 */
using System;

namespace Jalnora.Common.Properties
{
    public sealed class IsPasswordAttribute : Attribute
    {
        public static readonly IsPasswordAttribute Instance = new IsPasswordAttribute();
    }

    public sealed class IsSecureAttribute : Attribute
    {
        public static readonly IsSecureAttribute Instance = new IsSecureAttribute();
    }

    public class KMString : StringStorage
    {
        public KMString() : this(null)
        {
        }

        public KMString(string data) : base(data)
        {
        }

        public static KMString Null
        {
            get { return new KMString(String.Empty); }
        }
    }

    public class KMGuidString : KMString
    {
        public KMGuidString()
        {
        }

        public KMGuidString(string data) : base(data)
        {
        }

        /// <summary>
        /// new hides the inherited Null, so each subclass's Null returns its own type.
        /// </summary>
        public static new KMGuidString Null
        {
            get { return new KMGuidString(String.Empty); }
        }
    }

    public class KMDelimetedGuidString : KMGuidString
    {
        public const string prefix = "!!$$";
        public const string sufix = "$$!!";

        //regex escape
        public const string prefixRE = "!!\\$\\$";
        public const string sufixRE = "\\$\\$!!";

        public KMDelimetedGuidString()
        {
        }

        /// <summary>
        /// The data is wrapped in the markers, so even Null holds "!!$$$$!!". The parameterless
        /// constructor chains down to KMString(null) and adds no markers.
        /// </summary>
        public KMDelimetedGuidString(string data) : base(prefix + data + sufix)
        {
        }

        public static new KMDelimetedGuidString Null
        {
            get { return new KMDelimetedGuidString(String.Empty); }
        }
    }
}
