/*
 * Maps installation entries, each with a required url and name, between the configuration file and
 * EldeRenInstallation objects. EldeRenSection exposes the collection. The collection creates and
 * looks up elements, and each element converts to and from an installation and can take over
 * another element's values.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class EldeRenInstallationElement : ConfigurationElement
	{
		/// <summary>
		/// Required, so loading a configuration entry without this attribute fails with a
		/// configuration error.
		/// </summary>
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

		public EldeRenInstallationElement() { }

		public EldeRenInstallationElement(EldeRenInstallation elderen)
		{
			url = elderen.Url;
			name = elderen.Name;
		}

		public EldeRenInstallation ToEldeRen()
		{
			return new EldeRenInstallation(url, name);
		}

		public void Edit(EldeRenInstallationElement elem)
		{
			url = elem.url;
			name = elem.name;
		}
	}

	/// <summary>
	/// Entries appear in the configuration file as "elderen" items.
	/// </summary>
	[ConfigurationCollection(typeof(EldeRenInstallationElement), AddItemName = "elderen")]
	public class EldeRenInstallationElementCollection : ConfigurationElementCollection
	{
		protected override ConfigurationElement CreateNewElement()
		{
			return new EldeRenInstallationElement();
		}

		public void Add(EldeRenInstallationElement element)
		{
			BaseAdd(element);
		}

		public EldeRenInstallationElement Get(string url, string key)
		{
			IEnumerable<EldeRenInstallationElement> matches = this.OfType<EldeRenInstallationElement>();
			if (!string.IsNullOrEmpty (key) && !string.IsNullOrEmpty (url)) {
				matches = matches.Where(gx => StringComparer.OrdinalIgnoreCase.Equals (gx.url, url)
                    && StringComparer.OrdinalIgnoreCase.Equals (gx.name, key));
			}
			return matches.FirstOrDefault();
		}

		/// <summary>
		/// A null or empty url returns every element. Otherwise it returns each element whose url
		/// matches case-insensitively, as a new list that is empty when none match.
		/// </summary>
		public List<EldeRenInstallationElement> Get (string url)
		{
			IEnumerable<EldeRenInstallationElement> matches = this.OfType<EldeRenInstallationElement> ();
			if (!string.IsNullOrEmpty (url)) {
				matches = matches.Where(gx => StringComparer.OrdinalIgnoreCase.Equals (gx.url, url));
			}
			return matches.ToList();
		}

		public void Remove(EldeRenInstallationElement elderen)
		{
			BaseRemove(elderen);
		}

		/// <summary>
		/// Each element serves as its own key, and that key is what Remove hands to BaseRemove.
		/// </summary>
		protected override object GetElementKey(ConfigurationElement element)
		{
			return element;
		}
	}

	public class EldeRenSection : ConfigurationSection
	{
		[ConfigurationProperty("elderenelements", IsDefaultCollection = true)]
		public EldeRenInstallationElementCollection EldeRenElements
		{
			get { return (EldeRenInstallationElementCollection)this["elderenelements"]; }
			set { this["elderenelements"] = value; }
		}
	}
}
