#region References

using System;
using System.Xml.Serialization;
using Jalnora.Architecture.Common.Objects;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

#endregion

namespace SolneTo.SmartDevices.ApplePlatforms.WatchOS.StoryboardModel
{
	/// <summary>
	/// Provides base class from which font descriptions are derived from.
	/// </summary>
	[XmlInclude(typeof(SystemFontDescription))]
	[XmlInclude(typeof(TextStyleFontDescription))]
	public abstract partial class FontDescription
	{
		string _key;

		/// <summary>
		/// Both null and empty keys throw ArgumentNullException, so every instance built through
		/// this constructor has a non-empty key.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public FontDescription(string key)
		{
			if (string.IsNullOrEmpty(key))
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
			get { return _key; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { _key = value; }
		}
	}
}
