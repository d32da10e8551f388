/*
 * Exposes the navigator as a service: GetNavigator forwards to Navigator.GetNavigator, and Id
 * returns the navigator service GUID.
 */
using System;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Packages;
using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Core.UI.Services
{
	public class NavigatorService : AbstractService, INavigatorService
	{
		public INavigator GetNavigator()
		{
			return Navigator.GetNavigator();
		}

		public override Guid Id
		{
			get
			{
				return UIServicesGuid.SNavigatorService;
			}
		}
	}
}
