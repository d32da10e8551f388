using System;
using System.Security.Permissions;

namespace Jalnora.Common.Helpers.Threading
{
    /// <summary>
    /// These are bit flags. Always equals WhenWorkItemCanceled | WhenWorkItemNotCanceled, which is
    /// 3.
    /// </summary>
    [Flags]
    public enum CallToPostExecute
    {
        /// <summary>
        /// Never call the PostExecute callback.
        /// </summary>
        Never = 0x00,

        /// <summary>
        /// Call the PostExecute callback only when the WorkItem has been canceled.
        /// </summary>
        WhenWorkItemCanceled = 0x01,

        /// <summary>
        /// Call the PostExecute callback only when the WorkItem has not been canceled.
        /// </summary>
        WhenWorkItemNotCanceled = 0x02,

        /// <summary>
        /// Always call the PostExecute callback.
        /// </summary>
        Always = WhenWorkItemCanceled | WhenWorkItemNotCanceled
    }

}
