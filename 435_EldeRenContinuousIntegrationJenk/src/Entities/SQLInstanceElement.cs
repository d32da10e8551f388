/*
 * A configuration element with required url and name attributes that converts to and from
 * SQLInstance. Edit overwrites both attributes with another element's values, changing this
 * element in place.
 */
using System.Configuration;
using EldeRen.ContinuousIntegration.Common.Entities;

namespace EldeRen.ContinuousIntegration.Jenkins.Entities
{
	public class SQLInstanceElement : ConfigurationElement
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

		public SQLInstanceElement() { }

		public SQLInstanceElement(SQLInstance sql)
		{
			url = sql.Url;
			name = sql.Name;
		}

		public SQLInstance ToSQLInstance()
		{
			return new SQLInstance(url, name);
		}

		public void Edit(SQLInstanceElement elem)
		{
			url = elem.url;
			name = elem.name;
		}
	}
}
