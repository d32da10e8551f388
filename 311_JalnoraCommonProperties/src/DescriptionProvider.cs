/*
 * Registers TypeDescriptor providers that replace the converter or the UI editor reported for a
 * type. AddTypeConverter and AddUITypeEditor add a provider for TType built on the provider
 * current at registration, so every other descriptor member falls through to that parent. Each
 * call to GetConverter, or to GetEditor with typeof(UITypeEditor), then returns a new TConverter
 * or TEditor.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace Jalnora.Common.Properties
{
    public static class DescriptionProvider
    {
        public static void AddUITypeEditor<TType, TEditor>() where TEditor : UITypeEditor, new()
        {
            // TypeDescriptor consults the most recently added provider first, so registering again
            // for the same type puts the newer provider in front of the earlier one.
            TypeDescriptor.AddProvider(new EditorDescriptionProvider<TEditor>(typeof(TType)), typeof(TType));
        }

        public static void AddTypeConverter<TType, TConverter>() where TConverter : TypeConverter, new()
        {
            TypeDescriptor.AddProvider(new ConverterDescriptionProvider<TConverter>(typeof(TType)), typeof(TType));
        }
    }

    public class ConverterDescriptionProvider<TConverter> : TypeDescriptionProvider where TConverter : TypeConverter, new()
    {
        public ConverterDescriptionProvider(Type type) : base(TypeDescriptor.GetProvider(type))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            // The base descriptor comes from the parent provider, and only GetConverter is
            // overridden on top of it.
            return new ConverterDescriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class ConverterDescriptor : CustomTypeDescriptor
        {
            public ConverterDescriptor(ICustomTypeDescriptor parent) : base(parent)
            {
            }

            public override TypeConverter GetConverter()
            {
                return new TConverter();
            }
        }
    }

    public class EditorDescriptionProvider<TEditor> : TypeDescriptionProvider where TEditor : UITypeEditor, new()
    {
        public EditorDescriptionProvider(Type type) : base(TypeDescriptor.GetProvider(type))
        {
        }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
        {
            return new EditorDescriptor(base.GetTypeDescriptor(objectType, instance));
        }

        private class EditorDescriptor : CustomTypeDescriptor
        {
            public EditorDescriptor(ICustomTypeDescriptor parent) : base(parent)
            {
            }

            public override object GetEditor(Type editorBaseType)
            {
                // Requests for any other editor base type fall through to the parent descriptor.
                if (editorBaseType == typeof(UITypeEditor))
                {
                    return new TEditor();
                }

                return base.GetEditor(editorBaseType);
            }
        }
    }
}
