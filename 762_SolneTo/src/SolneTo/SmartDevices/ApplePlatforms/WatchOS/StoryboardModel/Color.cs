/*
 * Abstract base for keyed colors, where the key names the slot the color fills. WellKnownKeys
 * lists common keys, and XmlInclude lets XmlSerializer read and write SRGBColor through this type.
 */
#region References

using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	[XmlInclude(typeof(SRGBColor))]
	public abstract class Color
	{
		/// <summary>
		/// String constants to use as Key values; the protected constructor prevents direct
		/// instances.
		/// </summary>
		public abstract class WellKnownKeys
		{
			public const string BackgroundColor = "backgroundColor";
			public const string TextColor = "textColor";
			public const string TitleColor = "titleColor";
			public const string TintColor = "tintColor";

			[MethodImpl(MethodImplOptions.NoInlining)]
			protected WellKnownKeys() { }
		}
		string _key;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color() { }

		/// <summary>
		/// A null key throws ArgumentNullException, but an empty key is accepted; the parameterless
		/// constructor leaves Key unset.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Color(string key)
		{
			if (key == null)
			{
				throw new ArgumentNullException();
			}

			Key = key;
		}

		/// <summary>
		/// Gets or sets the key to which this value is assigned to.
		/// </summary>
		[XmlAttribute("key")]
		public string Key
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return _key;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				_key = value;
			}
		}
	}
}
