/*
 * Wraps S3 bucket creation and file upload for the deploy managers. UploadToS3 can call
 * CreateBucket first, then puts the local file under the given key and returns the raw response.
 * Exceptions from the upload itself are left to the caller.
 */
using Amazon;
using Amazon.Runtime;
using Amazon.S3.Model;
using Amazon.S3;
using AWSCredentials = Amazon.Runtime.AWSCredentials;
using EldeRen.Deploy.Platform.AWS.Common;

namespace EldeRen.Deploy.Platform.AWS.S3
{
	public class S3Manager
	{
		public static bool CreateBucket(AWSCredentials deployCred, RegionEndpoint region, string bucketName)
		{
			bool success = true;
			try
			{
				AmazonS3Client s3 = new AmazonS3Client(deployCred, region);
				s3.PutBucket(bucketName);
			}
			catch (AmazonS3Exception e)
			{
				// A bucket these credentials already own counts as success, so repeated deploys
				// can reuse it; other S3 errors are logged and return false.
				if (e.ErrorCode != "BucketAlreadyOwnedByYou")
				{
					LoggingServices.Info("AWS S3 - Could not create Bucket '" + bucketName + "': " + e.Message);                  
					success = false;
				}
			}
			return success;
		}


		public static PutObjectResponse UploadToS3(AWSCredentials deployCred, RegionEndpoint region, string appFilePath, string fileName, string bucketName, bool createBucket = true)
		{
			if (createBucket)
			{
				// The result is not checked, so the upload goes ahead even if bucket creation
				// reported failure.
				CreateBucket(deployCred, region, bucketName);                               
			}
			AmazonS3Client s3 = new AmazonS3Client(deployCred, region);
			PutObjectRequest request = new PutObjectRequest()
			{
				BucketName = bucketName,
				Key = fileName,
				FilePath = appFilePath
			};
			LoggingServices.Info("Uploading deploy package AWS S3. This could take some minutes in order to complete");
			PutObjectResponse response = s3.PutObject(request);
			if (Helper.IsValidResponse(response.HttpStatusCode))
			{
				LoggingServices.Info("Deploy package upload completed");
			}
			return response;
		}
	}
}
