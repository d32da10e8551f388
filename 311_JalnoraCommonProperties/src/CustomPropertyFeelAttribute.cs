using System;
using System.Windows.Forms;

namespace Jalnora.Common.Properties
{
    /// <summary>
    /// Display hints for how a property, class or enum is edited. AutoCompleteSource defaults to
    /// None.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Class | AttributeTargets.Enum)]
    public class CustomPropertyFeelAttribute : Attribute
    {
        public CustomPropertyFeelAttribute.Feel PropertyFeel { get; set; }
        public bool Suggest { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; } = AutoCompleteSource.None;

        public enum Feel
        {
            Default,
            Link,
            Bitmap,
            Disabled,
            Expandable,
            PlusButton
        };
    }
}
