using Jalnora.Common.Diagnostics;

namespace Jalnora.Udm.Framework.Exceptions
{
	/// <summary>
	/// Represent a locked object exception.
	/// </summary>
	public class EntityLockedException : GxException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="T:EntityLockedException"/> class.
		/// </summary>
		public EntityLockedException()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="T:EntityLockedException"/> class.
		/// </summary>
		/// <param name="errorMessage">The error message.</param>
		public EntityLockedException(string errorMessage) : base(errorMessage)
		{
		}
	}
}
