/*
 * Holds an access key, secret key and region name in settable properties.
 */
namespace EldeRen.Deploy.Platform.AWS.Common
{
	public class AWSCredentials
	{
		public string AccessKey { get; set; }
		public string SecretKey { get; set; }
		public string regionName { get; set; }

		public AWSCredentials() { }
	}
}
