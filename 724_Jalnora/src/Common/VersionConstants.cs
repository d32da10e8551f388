namespace Jalnora.Common
{
	internal class VersionConstants
	{
        public const string ComponentsVersion = "";
	}
}
