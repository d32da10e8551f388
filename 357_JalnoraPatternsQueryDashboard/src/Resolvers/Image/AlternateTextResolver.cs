/*
 * Passes the property name "AlternateText" to the MultipleVariablesStringResolver base
 * constructor; the class adds no logic of its own.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Image
{
	internal class AlternateTextResolver: MultipleVariablesStringResolver
	{
		public AlternateTextResolver(): base("AlternateText")
		{
		}
	}
}
