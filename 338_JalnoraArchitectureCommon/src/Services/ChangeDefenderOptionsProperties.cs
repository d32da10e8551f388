namespace Jalnora.Architecture.Common.Services
{
	public partial class ChangeDefenderOptions
	{
		public const string PROP_FREEZED_VERSION = "FreezedVersion";
	}
}
