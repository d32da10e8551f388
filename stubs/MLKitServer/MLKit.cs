// Stand-in for MLKitServer.MLKit, the bridge to ML Kit's on-device recognition that 371's
// SdtMLKit (zprovider/mlk/core/definition) calls. ML Kit runs on the device only: on this machine
// each call refuses with PlatformNotSupportedException, and no result is made up.
using System;

namespace MLKitServer
{
	public class MLKit
	{
		public static object DetectFaces(string imageLocation, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object DetectObjects(string imageLocation, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object LabelImages(string imageLocation, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object RecognizeLandmarks(string imageLocation, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object RecognizeText(string imageLocation, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object IdentifyLanguage(string text, string appId, string apiKey) { throw new PlatformNotSupportedException(); }

		public static object TranslateText(string text, string from, string to, string appId, string apiKey) { throw new PlatformNotSupportedException(); }
	}
}
