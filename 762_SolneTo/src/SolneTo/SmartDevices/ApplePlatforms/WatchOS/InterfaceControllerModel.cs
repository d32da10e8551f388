/*
 * Models a watchOS interface controller's scene file, storyboard scene and Swift classes, each
 * virtual.
 */
using System.Collections.Generic;
using SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel;
using static SolneTo.SmartDevices.ApplePlatforms.WatchOS.InterfaceControllerSwiftClassModel;

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS
{
	public class InterfaceControllerModel
	{
		public virtual string SceneFileName { get; }
		public virtual Scene Scene { get; }

		public virtual IEnumerable<InterfaceControllerSwiftClassModel> SwiftClasses
		{
			// Yields nothing, so the base returns an empty sequence.
			get { yield break; }
		}
	}
}
