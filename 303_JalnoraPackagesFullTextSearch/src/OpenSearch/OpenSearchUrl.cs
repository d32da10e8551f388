using System;

namespace Jalnora.Packages.FullTextSearch.OpenSearch
{
	/// <summary>
	/// This struct holds a url element for opensearchdescription
	/// </summary>
	public struct OpenSearchUrl
	{
		/// <summary>
		/// url type attribute
		/// </summary>
		public string Type;
		/// <summary>
		/// url template attribute
		/// </summary>
		public string Template;
		/// <summary>
		/// url method attribute
		/// </summary>
		public string Method;
		/// <summary>
		/// OpenSearchUrl empty Constructor
		/// </summary>
		public OpenSearchUrl(string type, string template, string method)
		{
			// Plain holder of the three url attributes; being a struct, copies do not share
			// changes.
			this.Type = type;
			this.Template = template;
			this.Method = method;
		}
	}
}
