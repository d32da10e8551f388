namespace Jalnora.Architecture.UI.Framework
{
    ///<summary>
    /// Provides the constants for event names that are used in this Package.
    ///</summary>
    public static class UIEvents
    {
        /// <summary>
        /// Event launched by the KBManager after opening a KB
        /// </summary>
        public const string AfterOpenKB = "event://UI/AfterOpenKB";
        /// <summary>
        /// Event launched by the KBManager after creating an object in the current KB
        /// </summary>
        public const string AfterCreateKBObject = "event://UI/AfterCreateKBObject";
        /// <summary>
        /// Event launched by the KBManager before opening a KBObject
        /// </summary>
        public const string BeforeOpenKBObject = "event://UI/BeforeOpenKBObject";
        /// <summary>
        /// Event launched by the KBManager after opening a KBObject
        /// </summary>
        public const string AfterOpenKBObject = "event://UI/AfterOpenKBObject";
        /// <summary>
        /// Event launched by the KBManager before deleting a KBObject
        /// </summary>
        public const string BeforeDeleteKBObject = "event://UI/BeforeDeleteKBObject";
        /// <summary>
        /// Event launched by the KBManager after deleting a KBObject
        /// </summary>
        public const string AfterDeleteKBObject = "event://UI/AfterDeleteKBObject";
        /// <summary>
        /// Event launched by the KBManager before copying a KBObject
        /// </summary>
        public const string BeforeCopyKBObject = "event://UI/BeforeCopyKBObject";
        /// <summary>
        /// Event launched by the KBManager after copying a KBObject
        /// </summary>
        public const string AfterCopyKBObject = "event://UI/AfterCopyKBObject";
        /// <summary>
        /// Event launched by the KBManager after updating the cache data
        /// </summary>
        public const string AfterUpdateCache = "event://UI/AfterUpdateCache";
        /// <summary>
        /// Event launched by the KBManager before saving an KBObject
        /// </summary>
        public const string BeforeSaveKBObject = "event://UI/BeforeSaveKBObject";
        /// <summary>
        /// Event launched by the KBManager after saving a KBObject in the background (because updating the model)
        /// </summary>
        public const string AfterBackgroundSaveKBObject = "event://UI/AfterBackgroundSaveKBObject";
        /// <summary>
        /// Event launched by the KBManager when a KBObject changed its StateData, StateCode or Error count
        /// </summary>
        public const string GetKBObjectState = "event://UI/GetKBObjectState";
        /// <summary>
        /// Event launched by the KBManager after having updated an icon
        /// </summary>
        public const string KBObjectIconChanged = "event://UI/KBObjectIconChanged";
        /// <summary>
        /// Event launched by the KBManager after having updated an image list
        /// </summary>
        public const string IconsChanged = "event://UI/IconsChanged";
        /// <summary>
        /// Event launched by the KBManager after lose the lock of the current KB
        /// </summary>
        public const string AfterLoseLocks = "event://UI/AfterLoseLocks";

        /// <summary>
        /// Event launched before adding a version node.
        /// </summary>
        public const string BeforeAddVersionNode = "event://UI/BeforeAddVersionNode";
        /// <summary>
        /// Event launched after the specification has been updated in the project.
        /// </summary>
        public const string AfterSpecification = "event://UI/AfterSpecification";
    }
}
