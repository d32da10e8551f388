/*
 * Builds REST response objects for knowledge base types and objects, with URIs rooted at a base
 * URI taken from the current web request. It also resolves an object type from either a GUID
 * string or a type name. BaseUri is cached in a static field after the first call made inside a
 * web operation, and is empty until then. GetKBObject first resolves the descriptor through
 * GetObjectDescriptor and then looks the object up in the model. Lookup failures are reported
 * through QueryHelper, and null is returned.
 */
using Jalnora.Architecture.Common.Objects;
using EldeRen.Server.Contracts;
using EldeRen.Server.Services.Helpers;
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Strings;
using System.ServiceModel.Web;
using Microsoft.ServiceModel.Web;
using Jalnora.Udm.Framework;
using NormeTra.Common;

namespace EldeRen.Server.Services.REST
{
	public class RestBase
	{
		/// <summary>
		/// Shared by all instances and requests; an empty value means the base URI has not been
		/// resolved yet.
		/// </summary>
		static string m_BaseUri = String.Empty;
		public static string BaseUri
		{
			get
			{
				// Resolution is retried on each access until a request context exists, so calls
				// made outside a web operation get an empty string.
				if (String.IsNullOrEmpty(m_BaseUri))
				{
					if (WebOperationContext.Current != null)
					{
						m_BaseUri = RemoveService(WebOperationContext.Current.IncomingRequest.GetBaseUri().ToString());
					}
				}
				return m_BaseUri;
			}
		}


		/// <summary>
		/// Drops everything from the slash before the ".svc" segment, for example
		/// "/app/Svc.svc/rest" becomes "/app"; a URL without ".svc" is returned unchanged.
		/// </summary>
		static string RemoveService(string url)
		{
			int idx = url.IndexOf(".svc");
			if (idx == -1)
			{
				return url;
			}
			// Searches backward from the ".svc" position, so the slash found is the one that
			// starts the service file name.
			int delimIndex = url.LastIndexOf("/", idx);
			return url.Remove(delimIndex);
		}

		internal TypeDescriptorData BuildUp(KBObjectDescriptor descriptor)
		{
			TypeDescriptorData data = new TypeDescriptorData
			{
				Uri = GxUriHelper.GetTypeUri(BaseUri, descriptor),
				Guid = descriptor.Id,
				Name = descriptor.Name,
				ImageUri = GxUriHelper.GetImageUri(BaseUri, descriptor),
			};
			return data;
		}

		internal KBObjectHeader BuildUpHeader(string kbName, KBObject obj)
		{
			KBObjectHeader res = new KBObjectHeader();
			return BuildUpHeader(kbName, obj, res);
		}

		/// <summary>
		/// Fills the caller's header in place and returns that same instance.
		/// </summary>
		internal KBObjectHeader BuildUpHeader(string kbName, KBObject obj, KBObjectHeader res)
		{
			res.Uri = GxUriHelper.GetUri(BaseUri, kbName, obj);
			res.Type = obj.Type;
			res.TypeName = obj.TypeDescriptor.Name;
			res.Id = obj.Id;
			res.Name = obj.Name;
			res.Guid = obj.Guid;
			return res;
		}


		internal KBObjectDescriptor GetObjectDescriptor(string type)
		{
			Guid guidType;
			KBObjectDescriptor descriptor = null;
			// The type argument may be a GUID string or a type name.
			if (GuidString.TryParseGuid(type, out guidType))
			{
				descriptor = KBObjectDescriptor.Get(guidType);
			}
			else
			{
				descriptor = KBObjectDescriptor.Get(type);
			}
			// A null descriptor is reported as a bad request but is still returned to the caller.
			if (descriptor == null)
				QueryHelper.SetBadRequest(String.Format("'{0}' is not a valid type", type));
			return descriptor;
		}

		internal KBObject GetKBObject(string kbName, string versionName, string objectType, string objectName)
		{
			return GetKBObject(GXServicesHelper.GetDesignModelFromVersion(kbName, versionName), objectType, objectName);
		}

		internal KBObject GetKBObject(KBModel model, string objectType, string objectName)
		{

			KBObjectDescriptor descriptor = GetObjectDescriptor(objectType);
			KBObject obj = model.Objects.Get(descriptor.Id, new QualifiedName(objectName));
			// A missing object is reported as not found and null is returned.
			if (obj == null)
				QueryHelper.SetNotFound(String.Format("{0} {1} was not found", objectType, objectName));
			return obj;
		}

	}
}
