/*
 * Holds the Smart Devices category's display name, fixed identifier and icon as shared static
 * values.
 */
using System;
using System.Drawing;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.WorkWithDevices
{
	internal static class SDCategory
	{
		public const string Name = "Smart Devices";
		public static Guid Id = new Guid("270279C3-409D-453b-9476-3C34950DB347");
		public static Icon Icon = Images.MobilePlatforms;
	}
}
