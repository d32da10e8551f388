/*
 * Models a list of per-domain network security exceptions and converts it to and from a compact
 * text form. ExceptionDomains owns the Domain list, and ToString calls the static
 * ExceptionDomainsConverter.ConvertTo. ConvertFrom rebuilds the list by splitting the text on
 * commas and spaces. Domain names are filtered whenever they are set, so a stored name never
 * contains either separator. Defaults (no subdomains, not third party, TLS 1.2, forward secrecy
 * required, no insecure loads, no transparency) are left out of the text. Only departures from
 * them are written, as flag tokens after the name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.Windows.Forms;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[TypeConverter(typeof(ExceptionDomainsConverter))]
	public class ExceptionDomains
	{
		#region Nested Classes
		[TypeConverter(typeof(EnumDescConverter))]
		public enum TLSver
		{
			[Description("1.0")] v1_0,
			[Description("1.1")] v1_1,
			[Description("1.2")] v1_2
		}
		#endregion
		/// <summary>
		/// Maps each TLS version to its "TLSvX.Y" text; for example, v1_1 gives "TLSv1.1". Any
		/// value outside the three members gives an empty string.
		/// </summary>
		public static string GetTLSforPLIST(TLSver ver)
		{
			switch (ver)
			{
				case TLSver.v1_2:
					return "TLSv1.2";
				case TLSver.v1_1:
					return "TLSv1.1";
				case TLSver.v1_0:
					return "TLSv1.0";
				default:
					return "";

			}
		}

		public Domain Find(string domainName)
		{
			// Compares names with the invariant culture, ignoring case. Returns the first match,
			// or null when none matches.
			return Domains.Find(delegate(Domain m) { return StringComparer.InvariantCultureIgnoreCase.Compare(m.DomainName, domainName) == 0; });
		}

		List<Domain> m_Domains = new List<Domain>();
		
		public class Domain : IDescriptive
		{
			/// <summary>
			/// These constants feed the DefaultValue attributes below. The field initializers give
			/// the same starting values, so a new Domain shows every property at its default.
			/// </summary>
			public const bool IncludeSubdomains_DEFAULT = false;
			public const bool ThirdParty_DEFAULT = false;
			public const TLSver MinimumTLSversion_DEFAULT = TLSver.v1_2;
			/// <summary>
			/// The TLS default in text form. The DefaultValue attribute converts it through
			/// TLSver's type converter.
			/// </summary>
			public const string MinimumTLSversion_DEFAULT_DESCRIPTION = "1.2";
			public const bool RequiresForwardSecrecy_DEFAULT = true;
			public const bool AllowInsecureHTTPloads_DEFAULT = false;
			public const bool RequiresCertificateTransparency_DEFAULT = false;
			
			private string m_DomainName;
			private bool m_IncludeSubdomains;
			private bool m_ThirdParty;
			private TLSver m_MinimumTLSversion = TLSver.v1_2;
			private bool m_RequiresForwardSecrecy = true;
			private bool m_AllowInsecureHTTPloads;
			private bool m_RequiresCertificateTransparency;
			
			/// <summary>
			/// Raised after each assignment to DomainName, once the name has been cleaned.
			/// </summary>
			public event EventHandler DomainNameChanged;

			[Description("Name of the domain, for example, www.elderen.com")]
			public string DomainName
			{
				get { return m_DomainName; }
				set 
				{ 
					m_DomainName = value;
					CleanDomainName();
					if (DomainNameChanged != null)
						DomainNameChanged(this, EventArgs.Empty);
				}
			}
			[DefaultValue(IncludeSubdomains_DEFAULT)]
			[Description("Applying to all subdomains of the top-level domain")]
			public bool IncludeSubdomains
			{
				get { return m_IncludeSubdomains; }
				set { m_IncludeSubdomains = value; }
			}
			[DefaultValue(ThirdParty_DEFAULT)]
			[Description("The domain is an app service that is not controlled by the developer")]
			public bool ThirdParty
			{
				get { return m_ThirdParty; }
				set { m_ThirdParty = value; }
			}
			[DisplayName("Minimum TLS Version")]
			[DefaultValue(typeof(TLSver), MinimumTLSversion_DEFAULT_DESCRIPTION)]
			[Description("Specifies the minimum TLS version for connections")]
			public TLSver MinimumTLSversion
			{
				get { return m_MinimumTLSversion; }
				set { m_MinimumTLSversion = value; }
			}
			[DefaultValue(RequiresForwardSecrecy_DEFAULT)]
			[Description(@"Requires forward secrecy using ciphers.

Setting the value to False adds the following the list of accepted ciphers:

  TLS_RSA_WITH_AES_256_GCM_SHA384
  TLS_RSA_WITH_AES_128_GCM_SHA256
  TLS_RSA_WITH_AES_256_CBC_SHA256
  TLS_RSA_WITH_AES_256_CBC_SHA
  TLS_RSA_WITH_AES_128_CBC_SHA256
  TLS_RSA_WITH_AES_128_CBC_SHA")]
			public bool RequiresForwardSecrecy
			{
				get { return m_RequiresForwardSecrecy; }
				set { m_RequiresForwardSecrecy = value; }
			}
			[DisplayName("Allow Insecure HTTP Loads")]
			[DefaultValue(AllowInsecureHTTPloads_DEFAULT)]
			[Description("Use this property to access domains with no certificate, or with an error for a self-signed, expired, or hostname-mismatch certificate")]
			public bool AllowInsecureHTTPloads
			{
				get { return m_AllowInsecureHTTPloads; }
				set { m_AllowInsecureHTTPloads = value; }
			}
			[DefaultValue(RequiresCertificateTransparency_DEFAULT)]
			[Description("If true, requires that valid, signed Certificate Transparency timestamps, from known CT logs, be presented for server certificates on this domain")]
			public bool RequiresCertificateTransparency
			{
				get { return m_RequiresCertificateTransparency; }
				set { m_RequiresCertificateTransparency = value; }
			}
			
			public Domain Clone()
			{
				Domain d = new Domain();
				// Copies go through the setters, so the name is cleaned again, which leaves an
				// already cleaned name unchanged. The copy has no DomainNameChanged subscribers.
				d.DomainName = DomainName;
				d.IncludeSubdomains = IncludeSubdomains;
				d.ThirdParty = ThirdParty;
				d.MinimumTLSversion = MinimumTLSversion;
				d.RequiresForwardSecrecy = RequiresForwardSecrecy;
				d.AllowInsecureHTTPloads = AllowInsecureHTTPloads;
				d.RequiresCertificateTransparency = RequiresCertificateTransparency;
				return d;
			}
			
			#region
			/// <summary>
			/// Accepts only ASCII letters, digits, the hyphen and the dot.
			/// </summary>
			private bool IsValidChar(char c)
			{
				if ((c >= '0' && c <= '9')
					|| (c >= 'a' && c <= 'z')
					|| (c >= 'A' && c <= 'Z')
					|| (c == '-')
					|| (c == '.'))
					return true;
				else
					return false;
			}
			private void CleanDomainName()
			{
				StringBuilder newValue = new StringBuilder();
				foreach (char c in m_DomainName)
				{
					if (IsValidChar(c))
						newValue.Append(c);
				}
				// Dots are trimmed from both ends after filtering, so "..a.b.." becomes "a.b";
				// inner dots stay.
				m_DomainName = newValue.ToString().Trim(new char[]{'.'});
			}
			#endregion
			#region IDescriptive Members
			
			/// <summary>
			/// The IDescriptive members return fixed values and are hidden from the property grid.
			/// </summary>
			[Browsable(false)]
			public string Type
			{
				get { return "Properties"; }
			}

			[Browsable(false)]
			public string Description
			{
				get { return ""; }
			}

			[Browsable(false)]
			public bool IsReadOnly
			{
				get { return false; }
			}
			#endregion
		}
		public ExceptionDomains()
		{
		}
		public List<Domain> Domains
		{
			get { return m_Domains; }
		}
		/// <summary>
		/// Deep copy: each Domain is cloned, so editing a domain in the copy leaves the original
		/// unchanged.
		/// </summary>
		public ExceptionDomains Clone()
		{
			ExceptionDomains res = new ExceptionDomains();
			foreach (Domain m in Domains)
			{
				res.Domains.Add(m.Clone());
			}
			return res;
		}
		public override string ToString()
		{
			return ExceptionDomainsConverter.ConvertTo(this);
		}
	}
	
	public class ExceptionDomainsConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}
		/// <summary>
		/// Flag tokens follow the domain name, each preceded by one space.
		/// </summary>
		const string DOMAIN_NAME = "d";
		const string OPTIONS = "o";
		const string INCLUDE_SUBDOMAINS = "sub";
		const string THIRD_PARTY = "3p";
		const string MIN_TLS_VER_1_0 = "tls0";
		const string MIN_TLS_VER_1_1 = "tls1";
		const string FORWARD_SECRECY = "fs";
		const string HTTP_LOADS = "http";
		const string CERTIFICATE_TRANSPARANCY = "ct";

		/// <summary>
		/// Writes the domains separated by commas, each followed by its flags. For example, "a.com"
		/// with subdomains on and forward secrecy off gives "a.com sub fs". An empty list gives an
		/// empty string.
		/// </summary>
		public static string ConvertTo(ExceptionDomains domains)
		{
			StringBuilder result = new StringBuilder();
			
			for (int i = 0; i < domains.Domains.Count; ++i)
			{
				if (i > 0)
					result.Append(",");
				ExceptionDomains.Domain d = domains.Domains[i];
				result.Append(d.DomainName);
				if (d.IncludeSubdomains)
				{
					result.Append(" ");
					result.Append(INCLUDE_SUBDOMAINS);
				}
				if (d.ThirdParty)
				{
					result.Append(" ");
					result.Append(THIRD_PARTY);
				}
				// TLS 1.2 is the default and writes no token, so only 1.0 and 1.1 are marked.
				if (d.MinimumTLSversion == ExceptionDomains.TLSver.v1_0)
				{
					result.Append(" ");
					result.Append(MIN_TLS_VER_1_0);
				}
				if (d.MinimumTLSversion == ExceptionDomains.TLSver.v1_1)
				{
					result.Append(" ");
					result.Append(MIN_TLS_VER_1_1);
				}
				// Forward secrecy defaults to true, so this flag marks it as turned off.
				if (!d.RequiresForwardSecrecy)
				{
					result.Append(" ");
					result.Append(FORWARD_SECRECY);
				}
				if (d.AllowInsecureHTTPloads)
				{
					result.Append(" ");
					result.Append(HTTP_LOADS);
				}
				if (d.RequiresCertificateTransparency)
				{
					result.Append(" ");
					result.Append(CERTIFICATE_TRANSPARANCY);
				}
			}
			return result.ToString();
		}
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			ExceptionDomains domains = new ExceptionDomains();
			// An empty string yields an empty list.
			if (value.GetType() == typeof(string) && !string.IsNullOrEmpty((string)value))
			{
				string[] delDomains = ((string)value).Split(new char[]{','});
				foreach (string delDomain in delDomains)
				{
					// Token 0 is the domain name; later tokens set options on top of a fresh
					// Domain's defaults. Unknown tokens, and the empty tokens left by doubled
					// spaces, match no case and are ignored.
					string[] delProps = delDomain.Split(new char[]{' '});
					ExceptionDomains.Domain d = new ExceptionDomains.Domain();
					// Set through the property, so the name read from text is cleaned the same way
					// as one typed in.
					d.DomainName = delProps[0];
					domains.Domains.Add(d);
					for (int i = 1; i < delProps.Length; ++i)
					{
						string delProp = delProps[i];
						switch (delProp)
						{
							case INCLUDE_SUBDOMAINS:
								d.IncludeSubdomains = true;
								break;
							case THIRD_PARTY:
								d.ThirdParty = true;
								break;
							case MIN_TLS_VER_1_0:
								d.MinimumTLSversion = ExceptionDomains.TLSver.v1_0;
								break;
							case MIN_TLS_VER_1_1:
								d.MinimumTLSversion = ExceptionDomains.TLSver.v1_1;
								break;
							case FORWARD_SECRECY:
								d.RequiresForwardSecrecy = false;
								break;
							case HTTP_LOADS:
								d.AllowInsecureHTTPloads = true;
								break;
							case CERTIFICATE_TRANSPARANCY:
								d.RequiresCertificateTransparency = true;
								break;
						}
					}
				}
			}
			
			return domains;
		}
		/// <summary>
		/// Handles only ExceptionDomains to string; every other request goes to the base
		/// TypeConverter.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			ExceptionDomains domains = value as ExceptionDomains;
			if (destinationType == typeof(string) && domains != null)
			{
				return ConvertTo(domains);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
