/*
 * Passes the property name "ControlInviteMessage" to the MultipleVariablesStringResolver base
 * constructor, which holds all of this resolver's behaviour.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Patterns.QueryDashboard.Helpers;
using Jalnora.Udm.Framework;

namespace Jalnora.Patterns.QueryDashboard.Resolvers.Filter
{
	internal class ControlInviteMessageResolver: MultipleVariablesStringResolver
	{
		public ControlInviteMessageResolver(): base("ControlInviteMessage")
		{
		}
	}
}
