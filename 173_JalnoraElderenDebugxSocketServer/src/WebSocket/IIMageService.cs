/*
 * Declares a WCF REST contract that answers GET requests with a stream picked by image, theme and
 * language.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Web;
using System.Web.Routing;
using Jalnora.Common.Helpers;

namespace Jalnora.Elderen.Debugx.SocketServer.WebSocket
{
	[ServiceContract]
	public interface IIMageService
	{
		/// <summary>
		/// Each UriTemplate segment binds by name to its parameter, so /get/a/b/c gives imageName
		/// a, themeName b and langName c.
		/// </summary>
		[OperationContract]
		[WebInvoke(Method = "GET", UriTemplate = "/get/{imageName}/{themeName}/{langName}")]
		Stream GetFile(string imageName, string themeName, string langName);
	}
}
