/*
 * Describes a freeze whose name and description are fixed by the constructor and can only be read,
 * while FreezedVersion is kept in the inherited property storage and can be changed at any time.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Services
{
	public partial class ChangeDefenderOptions : PropertiesObject
	{
		private readonly string mFreezeDescription;
		private readonly string mFreezeName;
		/// <summary>
		/// Both arguments are stored as given, with no checks.
		/// </summary>
		public ChangeDefenderOptions(string freezeName, string freezeDescription)
		{
			mFreezeName = freezeName;
			mFreezeDescription = freezeDescription;
		}

		public string FreezeDescription
		{
			get
			{
				return mFreezeDescription;
			}
		}

		public string FreezeName
		{
			get
			{
				return mFreezeName;
			}
		}

		public KBVersion FreezedVersion
		{
			get
			{
				return (KBVersion)GetPropertyValue(PROP_FREEZED_VERSION);
			}
			set
			{
				SetPropertyValue(PROP_FREEZED_VERSION, value);
			}
		}
	}
}
