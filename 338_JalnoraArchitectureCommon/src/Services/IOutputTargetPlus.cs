using System;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// Output target place holder.
	/// </summary>
	public interface IOutputTargetPlus : IOutputTarget
	{
		/// <summary>
		/// Add some error.
		/// </summary>
		/// <param name="ex">An exception</param>
		void AddErrorLine(Exception ex);
	}
}
