/*
 * String keys and platform identifiers shared by metadata output code.
 */
namespace Jalnora.Patterns.SmartDevices.Common
{
    public class MetadataOutputDataConstant
    {
        public const string TARGET_PLATFORM = "TargetPlatform";
        public const string TARGET_ANDROID = "android";
        public const string TARGET_APPLE = "apple";
        public const string TARGET_WINDOWS = "windows";
        public const string TARGET_WEB = "web";
		public const string TARGET_ANGULAR = "Angular";
		public const string REFERENCES = "References";
        public const string PLATFORM_OVERRIDES = "PlatformOverrides";
        public const string MODEL = "KBModel";
        /// <summary>
        /// For Apple the metadata platform name differs from the target name: the target is apple
        /// while the metadata platform is ios.
        /// </summary>
        public const string META_PLATFORM_APPLE = "ios";
        public const string META_PLATFORM_ANDROID = "android";
        public const string META_PLATFORM_WEB = "web";
    }
}
