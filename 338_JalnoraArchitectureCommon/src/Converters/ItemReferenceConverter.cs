/*
 * A generic TypeConverter that turns definitions of type DEF into ItemReference wrappers of type
 * TYPE. GetTYPE builds each wrapper by creating a TYPE and assigning its Definition. Subclasses
 * supply the list of standard definitions and can override three lookups, by description, by name
 * and by integer identifier, which resolve text or a number to a definition. The standard-values
 * overrides are what property grids query to build a drop-down list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel;
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using System.Collections;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Converters
{
    /// <summary>
    /// Converter from string to the matching ItemReference object 
    /// that contains a reference to a DEF object.
    /// </summary>
    public abstract class ItemReferenceConverter<DEF, TYPE> : TypeConverter where TYPE : ItemReference<DEF>, new()
    {
        /// <summary>
        /// The only abstract member, so each concrete converter must supply it; it supplies the raw
        /// definitions that standard values come from.
        /// </summary>
        protected abstract IEnumerable<DEF> GetStandardDefinitions(ITypeDescriptorContext context);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private TYPE GetTYPE(DEF definition)
        {
            // The new() constraint on TYPE is what allows this parameterless construction inside
            // generic code.
            TYPE item = new TYPE();
            // Uses the public Definition property because m_Definition is protected and not
            // reachable from this converter.
            item.Definition = definition;
            return item;
        }

        /// <summary>
        /// The ref slot lets an override replace the definition the caller passed in, while the
        /// bool reports the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool GetDefinitionFromDescription(ITypeDescriptorContext context, string description, ref DEF definition)
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool GetDefinitionFromName(ITypeDescriptorContext context, string name, ref DEF definition)
        {
            return true;
        }

        /// <summary>
        /// Numeric counterpart of the name and description lookups, matched to
        /// ItemReference.Identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual bool GetDefinitionFromIdentifier(ITypeDescriptorContext context, int identifier, ref DEF definition)
        {
            return true;
        }

        /// <summary>
        /// Returning true tells a property grid that this type offers a list of standard values to
        /// pick from.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return null;
        }

        /// <summary>
        /// Returning true marks the standard values as the only acceptable ones, so a property grid
        /// shows a fixed drop-down rather than free text.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// As written, it reports true for every sourceType, so callers never get false here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            return null;
        }

        /// <summary>
        /// Protected, because the class is abstract and only derived converters construct it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected ItemReferenceConverter()
        {
        }
    }
}
