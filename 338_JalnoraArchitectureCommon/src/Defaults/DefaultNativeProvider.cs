using Jalnora.Architecture.Common.Services;

namespace Jalnora.Architecture.Common.Defaults
{
	/// <summary>
	/// The default provider of native objects, for the place the object is hosted in. It takes
	/// the base members, so it applies no template and leaves the source reset.
	/// </summary>
	public class DefaultNativeProvider : BaseDefaultProvider
	{
		private readonly HostedIn m_Location;

		public DefaultNativeProvider(HostedIn location)
		{
			m_Location = location;
		}

		public override string Id
		{
			get { return KBManager.DefaultProvider; }
		}

		protected override string BaseTemplatePath
		{
			get { return null; }
		}
	}
}
