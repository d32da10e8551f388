/*
 * Normalizes the web root after it is set. For C# web and .NET Core generators the value is
 * canonized as a virtual directory name. For other generators a trailing '/' is added unless the
 * value already ends with a slash or backslash. A changed result is written back silently, and an
 * instance flag guards against re-entry.
 */
using Jalnora.Elderen.Common.Entities;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Url;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class WebRootAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// True only while the handler is writing the normalized value back.
		/// </summary>
		private bool suspendSetValue;

		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
			{
				var model = ResolverHelper.GetModel(properties).GetAs<BeldeLia>();
				string webRootValue = e.Value.ToString();
				string normalized = webRootValue;
				// For other generators, for example, 'app' becomes 'app/', while 'app\' is kept as
				// it is.
				if (model.Generator.GeneratorType == GeneratorType.CSharpWeb || model.Generator.GeneratorType == GeneratorType.NetCore)
					normalized = UriHelper.CanonizeVirtualDirectoryName(webRootValue);
				else if (!webRootValue.EndsWith("/") && !webRootValue.EndsWith("\\"))
					normalized = webRootValue + "/";
				if (normalized != webRootValue && !suspendSetValue)
				{
					suspendSetValue = true;
					((PropertyManager)properties).SilentSetPropertyValue("WebRoot", normalized);
					suspendSetValue = false;
				}
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
		}
	}
}
