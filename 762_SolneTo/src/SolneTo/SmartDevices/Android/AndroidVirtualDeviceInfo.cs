/*
 * Plain data holder with four public fields and no behavior or validation.
 */
namespace SolneTo.SmartDevices.Android
{    
    public class AndroidVirtualDeviceInfo
    {
        public string Name;
        public string Package;
        public string Device;
        public bool IsOptimized;
    }
}
