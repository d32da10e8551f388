/*
 * Gives the partial class a public parameterless constructor that does no setup of its own.
 */
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;

namespace Jalnora.Elderen.Common
{
	public partial class SearchablePropertiesLoader
	{
		/// <summary>
		/// The empty body means new instances hold only what field initializers assign.
		/// </summary>
		public SearchablePropertiesLoader()
		{

		}
	}
}
