using System;
using System.Text.RegularExpressions;

namespace CommonGenerator
{
	/// <summary>
	/// A basic comparable semantic version model.
	/// </summary>
	class SemVersion 
	{
		/// <summary>
		/// Range for an exact match.
		/// </summary>
		public const string Exact = "exact";

		/// <summary>
		/// Range for a "compatible" match.
		/// </summary>
		public const string Compatible = "compatible";

		/// <summary>
		/// Range for a "reasonably close" match.
		/// </summary>
		public const string ReasonablyClose = "reasonably-close";

		/// <summary>
		/// The range indicator.
		/// </summary>
		private string range = null;

		/// <summary>
		/// Major version id.
		/// </summary>
		private int major = 0;

		/// <summary>
		/// Minor version id.
		/// </summary>
		private int minor = 0;

		/// <summary>
		/// Version id.
		/// </summary>
		private int patch = 0;

		/// <summary>
		/// Initialize a new instance of the <see cref="SemVersion"/> class.
		/// </summary>
		/// <param name="major">The major.</param>
		/// <param name="minor">The minor.</param>
		/// <param name="patch">The patch.</param>
		public SemVersion(int major, int minor, int patch, string range = Exact)
		{
			// The range is stored but takes no part in equality, hashing or ordering.
			this.major = major;
			this.minor = minor;
			this.patch = patch;
			this.range = range;
		}

		/// <summary>
		/// Parses the specified version.
		/// </summary>
		/// <param name="version">The version.</param>
		/// <returns></returns>
		public static SemVersion Parse(string version)
		{
			const string SEM_VER_PATTERN =
				@"^([~^])?" +                                                       // range
				@"(0|[1-9x*]\d*)(?:\.(0|[1-9x*]\d*))?(?:\.(0|[1-9x*]\d*))?" +       // version
				@"(?:-((?:0|[1-9x]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*)" +					// prerelease
				@"(?:\.(?:0|[1-9]\d*|\d*[a-zA-Z-][0-9a-zA-Z-]*))*))?" +
				@"(?:\+([0-9a-zA-Z-]+(?:\.[0-9a-zA-Z-]+)*))?$";						// build

			// Prerelease and build parts must match the pattern, but they are discarded.
			Regex r = new Regex(SEM_VER_PATTERN);

			// A null version makes Regex.Match throw ArgumentNullException.
			Match m = r.Match(version);
			if (m.Success)
			{
				int major;
				// Missing parts and wildcard parts such as "x" or "*" fail TryParse and become 0.
				// For example, "^1.x" parses as 1.0.0, Compatible.
				int.TryParse(m.Groups[2].Value, out major);
				int minor;
				int.TryParse(m.Groups[3].Value, out minor);
				int patch;
				int.TryParse(m.Groups[4].Value, out patch);
				return new SemVersion(major, minor, patch, range: toRange(m.Groups[1].Value));
			}
			else
			{
				// Text that is not a version gives null rather than an exception.
				return null;
			}
		}

		/// <summary>
		/// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <c>false</c>.
		/// </returns>
		public override bool Equals(object obj)
		{
			SemVersion sem = obj as SemVersion;
			if (sem == null)
			{
				return false;
			}
			else
			{
				// Only major, minor and patch are compared, so "^1.2.3" equals "1.2.3".
				return this.major == sem.major && this.minor == sem.minor && this.patch == sem.patch;
			}
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public override int GetHashCode()
		{
			// The hash uses the same three fields as Equals, so equal versions hash alike.
			return new Tuple<int, int, int>(this.major, this.minor, this.patch).GetHashCode();
		}

		/// <summary>
		/// Implements the operator ==.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator ==(SemVersion a, SemVersion b)
		{
			// Two null references are equal, and null is never equal to a version.
			if (Object.ReferenceEquals(a, null))
			{
				return Object.ReferenceEquals(b, null);
			}

			return a.Equals(b);
		}

		/// <summary>
		/// Implements the operator !=.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator !=(SemVersion a, SemVersion b)
		{
			if (Object.ReferenceEquals(a, null))
			{
				return !Object.ReferenceEquals(b, null);
			}

			return !a.Equals(b);
		}

		/// <summary>
		/// Implements the operator <![CDATA[>=]]>.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator >=(SemVersion a, SemVersion b)
		{
			// The ordering operators dereference both sides, so a null operand throws. For
			// example, 1.3.0 >= 1.2.9 because minor decides first.
			return a.major > b.major ? true :
				a.major == b.major ? a.minor > b.minor ? true :
				a.minor == b.minor ? a.patch >= b.patch ? true :
				false : false : false;
		}

		/// <summary>
		/// Implements the operator <![CDATA[<=]]>.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator <=(SemVersion a, SemVersion b)
		{
			return a.major < b.major ? true :
				a.major == b.major ? a.minor < b.minor ? true :
				a.minor == b.minor ? a.patch <= b.patch ? true :
				false : false : false;
		}

		/// <summary>
		/// Implements the operator >.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator >(SemVersion a, SemVersion b)
		{
			return a.major > b.major ? true :
				a.major == b.major ? a.minor > b.minor ? true :
				a.minor == b.minor ? a.patch > b.patch ? true :
				false : false : false;
		}

		/// <summary>
		/// Implements the operator <![CDATA[<]]>.
		/// </summary>
		/// <param name="a">A.</param>
		/// <param name="b">The b.</param>
		/// <returns>The result of the operator.</returns>
		public static bool operator <(SemVersion a, SemVersion b)
		{
			return a.major < b.major ? true :
				a.major == b.major ? a.minor < b.minor ? true :
				a.minor == b.minor ? a.patch < b.patch ? true :
				false : false : false;
		}

		/// <summary>
		/// Converts the range token semantically.
		/// </summary>
		/// <param name="semRange">The sem range.</param>
		/// <returns></returns>
		private static string toRange(string semRange)
		{
			// A prefix other than "^" or "~" falls back to an exact match.
			if (string.IsNullOrEmpty(semRange)) return Exact;
			else
			{
				if (semRange == "^")
				{
					return Compatible;
				}
				else if (semRange == "~")
				{
					return ReasonablyClose;
				}
				else
				{
					return Exact;
				}
			}
		}
	}
}
