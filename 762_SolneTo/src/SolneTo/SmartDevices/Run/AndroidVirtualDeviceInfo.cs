/*
 * Plain data holder for an Android virtual device's settings and its linked SDK component.
 */
namespace SolneTo.SmartDevices.Run
{
	internal class AndroidVirtualDeviceInfo
	{
		public string Name;
		public string Target;
		public string Abi;
		public string Skin;

		public AndroidSetupValidator.AndroidSdkComponent SdkComponent;
		public bool IsOptimized;
	}
}
