namespace Jalnora.Architecture.Common.Deployment
{
	public static class AzureConstants
	{
		public enum DeploymentSlot
		{
			Production,
			Staging
		}

		public enum VMSize
		{
			ExtraSmall,
			Small,
			Medium,
			Large,
			ExtraLarge
		}
	}
}
