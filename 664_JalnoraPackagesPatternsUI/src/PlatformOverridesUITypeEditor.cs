/*
 * A property editor that reports a modal edit style yet returns whatever value it receives,
 * unchanged, so editing never alters it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalnora.Packages.Patterns.UI
{
    public class PlatformOverridesUITypeEditor : UITypeEditor
    {
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }
    }
}
