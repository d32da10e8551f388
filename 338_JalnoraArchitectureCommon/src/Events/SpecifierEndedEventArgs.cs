using System;
using Jalnora.Common.Helpers.Build;
using Jalnora.Elderen.Common;

namespace Jalnora.Architecture.Common.Events
{
	/// <summary>
	/// Sent (event://UI/AfterSpecification) when a build ends: what was asked of the build and what it answered last.
	/// </summary>
	public class SpecifierEndedEventArgs : EventArgs
	{
		public SpecifierEndedEventArgs(BuildOption option, BuildResponseOption response)
		{
			Option = option;
			Response = response;
		}

		public BuildOption Option { get; }

		public BuildResponseOption Response { get; }
	}
}
