/*
 * Holds a shared, assignable package Guid that starts as Guid.Empty.
 */
using System;

namespace Jalnora.Wiki.UI.Common
{
	public static class OwnerPackage
	{
		public static Guid Guid = Guid.Empty;
	}
}
