/*
 * Builds service URIs for knowledge bases, versions, objects, type descriptors and type images by
 * filling fixed string templates with a base URI and names or ids. Object URIs go under kb.svc,
 * with the KB name and version name in the path and the object guid in the query. Type and image
 * URIs go under server.svc, with the type id quoted inside a predicate. Each result is passed to
 * the Uri constructor, which throws UriFormatException when the string is not an absolute URI.
 */
namespace EldeRen.Server.Services.Helpers
{
	using System;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Architecture.Common.Descriptors;
	using Jalnora.Udm.Framework;

	public class GxUriHelper
	{
		/// <summary>
		/// Placeholders: base URI, KB name, version name, object guid.
		/// </summary>
		static private string UriFormat = @"{0}/kb.svc/{1}/{2}/object?guid={3}";
		static private string ImageUriFormat = @"{0}/server.svc/type[""{1}""]/image";

		//Use a query with a predicate to avoid problems with some known modules that define classes whose type parameters have a value that look like a .NET path (like xxx:yyy).
		static private string TypeUriFormat = @"{0}/server.svc/type[""{1}""]";

		const string KBService = "kb.svc";
		const string ServerService = "server.svc";

		/// <summary>
		/// The reference is resolved against the given model to get the guid, and the version name
		/// comes from that same model.
		/// </summary>
		public static Uri GetUri(KBModel model, string baseUri, string kbName, KBObjectReference objReference)
		{
			return new Uri(string.Format(UriFormat, baseUri, kbName, model.KBVersion.Name, objReference.GetKBObject(model).Guid.ToString()));
		}

		public static Uri GetKBUri(string baseUri, string kbName)
		{
			return new Uri(string.Format("{0}/{1}/{2}", baseUri, KBService, kbName));
		}

		public static Uri GetKBVersionUri(string baseUri, string kbName, string versionName)
		{
			return new Uri(string.Format("{0}/{1}/{2}/{3}", baseUri, KBService, kbName, versionName));
		}

		/// <summary>
		/// The version name is taken from the object's own model rather than from a model argument.
		/// </summary>
		public static Uri GetUri(string baseUri, string kbName, KBObject obj)
		{
			return new Uri(string.Format(UriFormat, baseUri, kbName, obj.Model.KBVersion.Name, obj.Guid.ToString()));
		}

		public static Uri GetTypeUri(string baseUri, KBObject obj)
		{
			return new Uri(string.Format(TypeUriFormat, baseUri, obj.TypeDescriptor.Id));
		}

		public static Uri GetTypeUri(string baseUri, KBObjectDescriptor obj)
		{
			return new Uri(string.Format(TypeUriFormat, baseUri, obj.Id));
		}

		public static Uri GetImageUri(string baseUri, KBObjectDescriptor descriptor)
		{
			return new Uri(string.Format(ImageUriFormat, baseUri, descriptor.Id));
		}
	}
}
