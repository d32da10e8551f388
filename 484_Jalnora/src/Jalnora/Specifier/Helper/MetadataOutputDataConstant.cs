/*
 * Holds string constants for metadata output: key names such as TargetPlatform, References,
 * PlatformOverrides and KBModel, plus platform values.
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
        /// The meta platform names match the target values for android and web, but Apple maps to
        /// "ios" rather than "apple".
        /// </summary>
        public const string META_PLATFORM_APPLE = "ios";
        public const string META_PLATFORM_ANDROID = "android";
        public const string META_PLATFORM_WEB = "web";
    }
}
