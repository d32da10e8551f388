/*
 * Does for MSBuild what the installation section does: configuration entries named "msbuild" carry
 * a required url and name, convert to and from MSBuildInstallation, and are found through the
 * collection's lookups.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class MSBuildElement : ConfigurationElement
	{
		[ConfigurationProperty("url", IsRequired = true)]
		public string url
		{
			get { return this["url"] as string; }
			set { this["url"] = value; }
		}
		[ConfigurationProperty("name", IsRequired = true)]
		public string name
		{
			get { return this["name"] as string; }
			set { this["name"] = value; }
		}

		public MSBuildElement() { }

		public MSBuildElement(MSBuildInstallation msbuild)
		{
			url = msbuild.Url;
			name = msbuild.Name;
		}

		public MSBuildInstallation ToMSBuild()
		{
			return new MSBuildInstallation(url, name);
		}

		/// <summary>
		/// Overwrites this element's url and name in place with the other element's values.
		/// </summary>
		public void Edit(MSBuildElement elem)
		{
			url = elem.url;
			name = elem.name;
		}
	}

	[ConfigurationCollection(typeof(MSBuildElement), AddItemName = "msbuild")]
	public class MSBuildElementCollection : ConfigurationElementCollection
	{
		protected override ConfigurationElement CreateNewElement()
		{
			return new MSBuildElement();
		}

		public void Add(MSBuildElement element)
		{
			BaseAdd(element);
		}

		/// <summary>
		/// Filtering happens only when both arguments are non-empty. Otherwise the first element in
		/// the collection is returned, or null if the collection is empty. Comparison ignores case,
		/// so "MyBuild" matches "mybuild".
		/// </summary>
		public MSBuildElement Get(string url, string key)
		{
			IEnumerable<MSBuildElement> matches = this.OfType<MSBuildElement>();
			if (!string.IsNullOrEmpty (key) && !string.IsNullOrEmpty (url)) {
				matches = matches.Where(gx => StringComparer.OrdinalIgnoreCase.Equals (gx.url, url)
					&& StringComparer.OrdinalIgnoreCase.Equals (gx.name, key));
			}
			return matches.FirstOrDefault();
		}

		/// <summary>
		/// A null or empty url yields all elements, and the result is always a new list.
		/// </summary>
		public List<MSBuildElement> Get (string url)
		{
			IEnumerable<MSBuildElement> matches = this.OfType<MSBuildElement> ();
			if (!string.IsNullOrEmpty (url)) {
				matches = matches.Where(gx => StringComparer.OrdinalIgnoreCase.Equals (gx.url, url));
			}
			return matches.ToList();
		}

		public void Remove(MSBuildElement msbuild)
		{
			BaseRemove(msbuild);
		}

		/// <summary>
		/// An element is its own key, and Remove relies on this when it passes the element to
		/// BaseRemove.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element)
		{
			return element;
		}
	}

	public class MSBuildSection : ConfigurationSection
	{
		[ConfigurationProperty("msbuildelements", IsDefaultCollection = true)]
		public MSBuildElementCollection MSBuildElements
		{
			get { return (MSBuildElementCollection)this["msbuildelements"]; }
			set { this["msbuildelements"] = value; }
		}
	}
}
