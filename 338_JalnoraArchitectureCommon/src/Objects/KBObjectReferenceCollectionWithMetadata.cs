/*
 * Pairs a KBObjectReferenceCollection with a dictionary of per-reference metadata of type T, and
 * gives it a string-only type converter. Only the constructor that takes a collection creates the
 * dictionary. The parameterless constructor leaves both KBObjects and Metadata null until Metadata
 * is assigned. The converter turns an instance into its wrapped collection's ToString text.
 * Parsing a string always yields a new empty instance typed with object, whatever the string
 * holds.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Framework;
using Jalnora.Common.Collections;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Jalnora.Architecture.Common.Objects
{
	[TypeConverter(typeof(KBObjectReferenceCollectionWithMetadataConverter))]
	public class KBObjectReferenceCollectionWithMetadata<T>
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObjectReferenceCollectionWithMetadata()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public KBObjectReferenceCollectionWithMetadata(KBObjectReferenceCollection col)
		{
			KBObjects = col;
			// Starts empty, so a new instance carries references but no metadata for any of them.
			_metadata = new Dictionary<KBObjectReference, T>();
		}

		/// <summary>
		/// Stays null after the parameterless constructor unless the Metadata setter assigns it.
		/// </summary>
		private Dictionary<KBObjectReference, T> _metadata;

		public KBObjectReferenceCollection KBObjects
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get;
			[MethodImpl(MethodImplOptions.NoInlining)]
			private set;
		}

		public Dictionary<KBObjectReference, T> Metadata
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this._metadata;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_metadata = value;
			}
		}
	}

	internal class KBObjectReferenceCollectionWithMetadataConverter : TypeConverter
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			// Strings are the only source type this converter accepts.
			if (sourceType == typeof(string))
				return true;
			else
				return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(string))
				return true;
			else
				return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			string s = (string)value;
			// The string's content is not read; the result has a null collection and null
			// metadata.
			return new KBObjectReferenceCollectionWithMetadata<object>();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object instance, Type destinationType)
		{
			KBObjectReferenceCollectionWithMetadata<object> g = instance as KBObjectReferenceCollectionWithMetadata<object>;
			// The text comes from the wrapped collection's ToString, not from the metadata.
			return g.KBObjects.ToString();
		}
	}
}
