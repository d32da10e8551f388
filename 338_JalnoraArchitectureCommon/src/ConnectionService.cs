using Jalnora.Architecture.UI.Framework.Services;

namespace Jalnora.Architecture.Common
{
	/// <summary>
	/// Tells whether the environment is connected to a knowledge base.
	/// </summary>
	public static class ConnectionService
	{
		public static bool IsConnected
		{
			get
			{
				return UIServices.KB?.CurrentKB != null;
			}
		}
	}
}
