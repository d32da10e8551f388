/*
 * Holds string constants for metadata output: key names such as the target platform, references,
 * platform overrides and model, and platform values in two sets that differ only for Apple.
 */
namespace Jalnora.Specifier.Helper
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
        /// This set spells Apple as "ios", unlike TARGET_APPLE's "apple"; its Android and web
        /// values match the TARGET_ ones.
        /// </summary>
        public const string META_PLATFORM_APPLE = "ios";
        public const string META_PLATFORM_ANDROID = "android";
        public const string META_PLATFORM_WEB = "web";
    }
}
