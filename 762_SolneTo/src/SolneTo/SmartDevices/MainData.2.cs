/*
 * Builds iOS property-list and entitlement text fragments from this object's settings, the main
 * environment of the model and the applicable iOS themes. Each public getter rebuilds its fragment
 * on every read with a StringBuilder, appending fixed text pieces around configured values. Most
 * getters return an empty string or an empty array when nothing applies. Several getters share
 * inputs. The property read with key 21390 adds extra exception domains, queried schemes and a URL
 * scheme, and DeepLinkBaseURLs feeds both iOSAssociatedDomains and URLSchemas. iOSBackgroundModes
 * feeds IOSUIBackgroundModes, and ToPlistBoolean supplies the boolean values written by
 * IOSAppTransportSecurity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Types;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Properties;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Services;

namespace SolneTo.SmartDevices
{
    public partial class MainData : KBObjectData, IMainResult
    {
        /// <summary>
        /// iOS Launch Images configuration in plist
        /// </summary>
        /// <value> iOS Launch Images configuration.</value>
        public String IOSLaunchImages
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The builder stays empty unless at least one register call below runs, and the
                // length check before wrapping relies on that.
                StringBuilder xml = new StringBuilder();

                // Appends one complete entry. It writes an opening fragment, then an orientation
                // fragment chosen by uiOrientation, then the base name, scale and device class,
                // each preceded by its own fixed fragment, then a closing fragment. The values are
                // appended unescaped.
                Action<int, string, String, String> register = (int uiOrientation, string imageBaseName, String scale, String deviceClassName) =>
                {
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13836));
                    // Only the values 0, 1, 3 and 4 append an orientation fragment. For any other
                    // value the entry continues directly with the base-name part.
                    switch (uiOrientation)
                    {
                        case 0: xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13844)); break;
                        case 1: xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13872)); break;
                        case 3: xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13892)); break;
                        case 4: xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13922)); break;
                    }
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13950));
                    xml.Append(imageBaseName);
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13988));
                    xml.Append(scale);
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14018));
                    xml.Append(deviceClassName);
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14056));

                };

                // The entries follow the fixed order of the membership checks below, not the order
                // of the set. Checks are independent, so one key can produce more than one entry:
                // the key tested first is tested again further down, and each test registers a
                // different entry.
                var Internal = GetInternalContext<HashSet<String>>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13508));

                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14076)))
                {
                    register(6, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(2856), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20026));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20046)))
                {
                    register(7, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20088), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20116));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14076)))
                {
                    register(7, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20088), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20026));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14250)))
                {
                    register(8, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20136), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20180));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14190)))
                {
                    register(8, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20200), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13822), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20180));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14430)))
                {
                    register(8, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20246), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20290));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(14370)))
                {
                    register(8, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20310), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13822), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20290));
                }
                // Either of the two keys is enough, and when both are present the entry is still
                // added only once.
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20356)) || Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20410)))
                {
                    register(7, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20470), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13876), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20516));
                }
                if (Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20538)) || Internal.Contains(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20594)))
                {
                    register(7, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20656), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(13822), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20516));
                }
                // No key matched, so an empty string is returned instead of a wrapper with nothing
                // inside.
                if (xml.Length == 0)
                    return string.Empty;

                // The wrapper is added only after all entries exist. Inserting at index 0 places
                // the opening fragment before them, and appending places the closing fragment
                // after them.
                xml.Insert(0, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20704));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17200));
                return xml.ToString();

            }
        }

        /// <summary>
        /// Maps a flag to one of two fixed text values. Every caller in this class passes the
        /// result as a format argument for a value element.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string ToPlistBoolean(bool value)
        {
            if (!value)
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20776);
            else
                return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(1378);
        }

        /// <summary>
        /// iOS App Transport Security configuration in plist
        /// </summary>
        /// <value> iPhone App Transport Security Settings configuration.</value>
        public String IOSAppTransportSecurity
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                var xml = new System.Text.StringBuilder();

                // Enumerable.First throws InvalidOperationException if no environment has IsMain
                // set, so a main environment is a precondition for reading this property.
                BeldeLia deviceModel = Model.GetAs<BeldeLia>();
                GxEnvironment env = System.Linq.Enumerable.First(deviceModel.Environments, delegate(Jalnora.Elderen.Common.Entities.GxEnvironment p) { return p.IsMain; });
                System.Uri webServiceGlobalURI=null;
                bool webServiceURIisSecure=false;
                bool webServiceURIisInsecureIP = false;
                // When the service URL is null or empty, the URI stays null and both flags stay
                // false, so the service-host handling further down is skipped.
                var ws = env.Properties.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20790));
                if (!string.IsNullOrEmpty(ws))
                {
                    try
                    {
                        webServiceGlobalURI = new System.Uri(ws);
                        // The URL counts as secure only when its scheme equals a fixed scheme
                        // text, compared case-insensitively with the invariant culture.
                        webServiceURIisSecure = webServiceGlobalURI.Scheme!=null && System.StringComparer.InvariantCultureIgnoreCase.Compare(webServiceGlobalURI.Scheme,btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20816))==0;
                        webServiceURIisInsecureIP = webServiceGlobalURI.HostNameType == UriHostNameType.IPv4 || webServiceGlobalURI.HostNameType == UriHostNameType.IPv6;
                    }
                    catch (UriFormatException)
                    {
                        // When the constructor throws on a malformed URL, an error line is
                        // reported and the getter goes on. The URI stays null and both flags stay
                        // false.
                        Jalnora.Architecture.Common.Services.CommonServices.Output.AddErrorLine(Strings.FormatInvalidServicesURL(ws));
                        AJcO6ptQtv = false;
                    }
                }
                

                // This flag can still be forced on just below, but only while the property is at
                // its default value.
                bool metaDeviceAllowArbitraryLoads = GetPropertyValue<bool>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20830));

                if (!metaDeviceAllowArbitraryLoads && IsPropertyDefault(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20830)) 
                    && ( !webServiceURIisSecure && webServiceURIisInsecureIP || IsUsingLiveEditing ))
                {
                    metaDeviceAllowArbitraryLoads = true;
                }

                // The arbitrary-loads key and its true value are written first, ahead of every
                // other pair.
                if ( metaDeviceAllowArbitraryLoads )
                {
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20880));
                    xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20954), ToPlistBoolean(true));
                }
                // Appends one key/value pair between fixed fragments. Name and value are inserted
                // as given, without escaping.
                Action<string, string> add = (name, value) => {
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15732));
                    xml.Append(name);
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15750));
                    xml.Append(value);
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(15768));
                };

                // These three fixed pairs are added on every call, whatever the settings read
                // above.
                add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(20974), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21036));
                add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21100), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21172));
                add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21246), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21296));

                // When the property is null, a new empty ExceptionDomains is used. All later
                // additions and flag changes go into this instance.
                var domains = GetPropertyValue<Jalnora.Elderen.Common.CustomTypes.ExceptionDomains>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21348)) ?? new Jalnora.Elderen.Common.CustomTypes.ExceptionDomains();
                // The service host is handled only when the URL parsed and its host is a name
                // rather than a literal IP address.
                if (webServiceGlobalURI!=null && !webServiceURIisInsecureIP)
                {
                    // With arbitrary loads on and a secure URL, the host is added with default
                    // settings, but only if Find does not already return an entry for it.
                    if( metaDeviceAllowArbitraryLoads && webServiceURIisSecure)
                    {
                        if (domains.Find(webServiceGlobalURI.Host) == null)
                        {
                            domains.Domains.Add(new Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain() { DomainName = webServiceGlobalURI.Host});
                        }
                    }
                    else if( ! metaDeviceAllowArbitraryLoads && !webServiceURIisSecure)
                    {
                        // With arbitrary loads off and a non-secure URL, the host must allow
                        // insecure loads, either by flagging an existing entry or by adding a new
                        // one. The mixed cases, on with non-secure or off with secure, change
                        // nothing.
                        Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain dom = domains.Find(webServiceGlobalURI.Host);
                        if (dom != null)
                        {
                            dom.AllowInsecureHTTPloads = true;
                        }
                        else
                        {
                            domains.Domains.Add(new Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain() { DomainName = webServiceGlobalURI.Host, AllowInsecureHTTPloads = true });
                        }
                    }
                }
                
                // When this property is set, three fixed domains are added as third-party entries.
                // Each is skipped if an entry with exactly that name already exists, using
                // case-sensitive string Equals.
                if (!string.IsNullOrEmpty(GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21390))))
                {
                    Action<String> f = (dom) => {
                        if( ! domains.Domains.Exists((g) => g.DomainName.Equals(dom) ) )
                        {
                            domains.Domains.Add(new Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain() { DomainName = dom, ThirdParty = true });
                        }
                    };
                    f(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21408));
                    f(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21436));
                    f(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21458));
                }

                // An existing entry for this fixed domain is updated in place. Otherwise a new
                // entry is added with the flag values set here.
                if (GetPropertyValue<bool>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21486)))
                {
                    var facebook = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21520);
                    var f = domains.Find(facebook);
                    if (f != null)
                    {
                        f.RequiresForwardSecrecy = true;
                        f.ThirdParty = false;
                    }
                    else
                    {
                        domains.Domains.Add(new Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain() { DomainName = facebook, RequiresForwardSecrecy = false, ThirdParty = true });
                    }
                }


                // The exception-domain section is written only when the list is non-empty. Each
                // domain produces a nested entry holding its name followed only by the settings
                // that differ from the default.
                if (domains.Domains.Count > 0)
                {
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21572));
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21638));
                    foreach (Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.Domain s in domains.Domains)
                    {
                        xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21658), s.DomainName);
                        xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21696));

                        // Subdomains are written only when true, so the value written is always
                        // the true text.
                        if( s.IncludeSubdomains )
                        {
                            xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21718));
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21792), ToPlistBoolean(s.IncludeSubdomains));
                        }
                        // The TLS key is written only when the version is not V1_2. The key name
                        // depends on ThirdParty, and GetTLSforPLIST supplies the value.
                        if ( s.MinimumTLSversion!= Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.TLSver.V1_2 )
                        {
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21816), s.ThirdParty ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21916) : btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21856));
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21996), Jalnora.Elderen.Common.CustomTypes.ExceptionDomains.GetTLSforPLIST(s.MinimumTLSversion));
                        }
                        // Forward secrecy is written only when it is not required, so the value
                        // written here is always ToPlistBoolean(false). The key name again depends
                        // on ThirdParty.
                        if (!s.RequiresForwardSecrecy)
                        {
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21816), s.ThirdParty ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22118) : btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22048));
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21792), ToPlistBoolean(s.RequiresForwardSecrecy));
                        }
                        // Insecure loads are written only when allowed, with a key name chosen by
                        // ThirdParty and a value that is always true.
                        if (s.AllowInsecureHTTPloads)
                        {
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21816), s.ThirdParty ? btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22280) : btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22208));
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21792), ToPlistBoolean(s.AllowInsecureHTTPloads));
                        }
                        // Certificate transparency uses a single key name whatever the ThirdParty
                        // setting, and it is written only when true.
                        if (s.RequiresCertificateTransparency)
                        {
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21816), btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22372));
                            xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21792), ToPlistBoolean(s.RequiresCertificateTransparency));
                        }

                        // Closes the nested entry opened for this domain.
                        xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22442));
                    }
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22466));
                }

                // The two inserts at index 0 run in this order, so the second one ends up first.
                // The final text is fragment 22524, then fragment 22506, then the body, then
                // fragment 22488.
                if(xml.Length>0)
                {
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22488));
                    xml.Insert(0, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22506));
                    xml.Insert(0, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22524));
                }

                // An empty string is returned only when nothing at all was appended above.
                return xml.ToString();
            }
        }

        /// <summary>
        /// iOS Theme fonts configuration in plist
        /// </summary>
        /// <value> iOS Theme fonts configuration.</value>
        public String IOSThemeFonts
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {

                // Collects distinct font names in the order first seen across all applicable
                // themes.
                List<string> fontNames = new List<string>();

                // Only themes that SDHelper.GetApplicableThemes returns for iOSDeviceKindValue are
                // scanned, and every font of each theme is considered.
                foreach (KeyValuePair<string, Theme> p in SDHelper.GetApplicableThemes(Model, btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(3910), iOSDeviceKindValue, null))
                {
                    foreach (ThemeFont s in p.Value.ThemeFonts.GetAllFonts())
                    {
                        // A font without a file reference yields null through the ?. operator. A
                        // reference that resolves to anything other than a WikiFileKBObject is
                        // also dropped by the as cast.
                        WikiFileKBObject f = s.FileReference?.GetKBObject(Model) as WikiFileKBObject;

                        if (f != null)
                        {
                            // The name comes from a property of the file's blob part. The Contains
                            // check keeps a font shared by several themes to a single entry.
                            var sa = f.BlobPart.GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22596));
                            if (!fontNames.Contains(sa))
                                fontNames.Add(sa);
                        }
                    }
                }


                // Without any resolvable font file, no fragment is produced at all.
                if (fontNames.Count == 0)
                    return string.Empty;

                var xml = new System.Text.StringBuilder();
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22616));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17132));
                foreach (string fontName in fontNames)
                    xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17152), fontName);
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22664));

                return xml.ToString();
            }
        }

        /// <summary>
        /// iOS Queried URL schemes configuration in plist
        /// </summary>
        /// <value> iOS Queried URL schemes configuration.</value>
        public String IOSQueriesSchemes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                List<string> schemes = new List<string>();

                // The setting is a comma-separated list. Split keeps empty items and surrounding
                // spaces, so "a,,b" gives "a", "" and "b". Repeated names in the setting are kept
                // as they are.
                string queriedSchemesXml = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22686));
                if (!string.IsNullOrEmpty(queriedSchemesXml))
                {
                    schemes.AddRange(queriedSchemesXml.Split(','));
                }

                var fb=GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21390));
                // The four fixed schemes are added only when this property is set, and each is
                // skipped if the list already holds it.
                if (!string.IsNullOrEmpty(fb))
                {
                    Action<String> addQS = (x) => {
                        if (!schemes.Contains(x))
                            schemes.Add(x);
                    };
                    addQS(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22730));
                    addQS(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22744));
                    addQS(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22792));
                    addQS(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22810));
                }
                if (schemes.Count > 0)
                {
                    StringBuilder xml=new StringBuilder();
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22846));
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17132));
                    foreach (String value in schemes)
                    {
                        // SecurityElement.Escape replaces &, <, >, " and ' with XML entities, so a
                        // scheme containing & is written as &amp;.
                        xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17152), SecurityElement.Escape(value));
                    }
                    xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17200));
                    return xml.ToString();
                }
                // When neither the setting nor the property contributed a scheme, the result is
                // empty.
                return string.Empty;
            }
        }

        /// <summary>
        /// iOS Facebook configuration in plist
        /// </summary>
        /// <value> iOS Facebook configuration.</value>
        public String FacebookAppID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The result is empty unless this ID is set. The display-name fragment is added
                // only when that value is non-empty too. Both values are formatted in without
                // escaping.
                string appId = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21390));

                if (string.IsNullOrEmpty(appId))
                    return string.Empty;

                System.Text.StringBuilder xml = new System.Text.StringBuilder();

                xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22928), appId);
                string displayName = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23022));
                if (!string.IsNullOrEmpty(displayName))
                {
                    xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23052), displayName);
                }

                return xml.ToString();
            }
        }

        /// <summary>
        /// Splits the configured list on ';'. Empty segments are kept, so "a;;b" gives "a", "" and
        /// "b", and a trailing ';' adds an empty last item. Both consumers skip empty items:
        /// iOSAssociatedDomains through its prefix test and URLSchemas through its length test.
        /// </summary>
        public string[] DeepLinkBaseURLs
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                string names = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23160));
                if(string.IsNullOrEmpty(names))
                {
                    return new string[0];
                }
                return names.Split(';');

            }
        }

        /// <summary>
        /// Associated domains enabled 
        /// <seealso cref="iOSAssociatedDomains"/>
        /// </summary>
        public bool iOSHasAssociatedDomains
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Builds the whole associated-domain list on each read and only checks whether it
                // has any items.
                return iOSAssociatedDomains.Length>0;
            }
        }

        /// <summary>
        /// Associated domains for the entitlements, taken from the hosts of the deep link base URLs
        /// <see cref="iOSHasAssociatedDomains"/>
        /// </summary>
        public string[] iOSAssociatedDomains
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                string[] baseDLs = DeepLinkBaseURLs;
                if (baseDLs.Length == 0)
                {
                    return new string[0];
                }
                var list = new List<string>();
                

                foreach (var d in baseDLs)
                {
                    // Only entries that start with one of two fixed prefixes are used. The host is
                    // the text after the first occurrence of a fixed separator, cut at the next
                    // '/'. For example, a remainder of "example.com/open" has its slash at index
                    // 11 and yields "example.com".
                    if( d.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23194)) || d.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23212)))
                    {
                        string host = d.Substring(d.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23232)) + btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23232).Length);
                        int slash = host.IndexOf('/');
                        if (slash>=0)
                        {
                            host = host.Substring(0, slash);
                        }
                        // Blank hosts are dropped, and a host that appears in several URLs is kept
                        // once, in first-seen order.
                        if (!String.IsNullOrWhiteSpace(host))
                        {
                            if (!list.Contains(host))
                            {
                                list.Add(host);
                            }
                        }
                    }
                }
                // Each host is placed into a fixed format string, and Regex.Unescape then turns
                // escape sequences in the result, such as \\ or \n, into the characters they stand
                // for.
                return list.ConvertAll((h) => Regex.Unescape(String.Format(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17567), h))).ToArray();
            }
        }
        /// <summary>
        /// iOS URL schemas in Info.plist
        /// </summary>
        public String URLSchemas
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Schemes are gathered in this order: the app-ID scheme and the custom scheme,
                // then the iOSIsGXTwitterFrameworkRequired scheme, then the security-client
                // scheme, then the deep-link protocols, then the extension-library schemes.
                List<string> schemes = new List<string>();

                String facebookAppId = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21390));

                if( !string.IsNullOrEmpty(facebookAppId))
                {
                    // The app-ID scheme is a fixed prefix followed by the ID. This add and the
                    // ones up to the deep-link loop do not check for duplicates.
                    schemes.Add(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23242) + facebookAppId);
                    String appCustomUriScheme = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23250));
                    if (!string.IsNullOrEmpty(appCustomUriScheme))
                    {
                        schemes.Add(appCustomUriScheme);
                    }

                }

                // Requires both flags. Unlike the other settings, a value made only of whitespace
                // is ignored here, because the check uses IsNullOrWhiteSpace.
                if( iOSIsGXTwitterFrameworkRequired && AppleDevice_iOS)
                {
                    string twitterCustomUriScheme = GetPropertyValue<string>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23268));
                    if (! string.IsNullOrWhiteSpace(twitterCustomUriScheme) )
                    {
                        var tw = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23298) + twitterCustomUriScheme;
                        schemes.Add(tw);
                    }
                }

                // Adds a fixed prefix joined to the client ID, but only when integrated security
                // is enabled and the ID is non-empty.
                if (this.IsEnabledIntegratedSecurity)
                {
                    var sec = SecurityClientId;
                    if (! string.IsNullOrEmpty(sec))
                    {
                        var se = btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23324) + sec;
                        schemes.Add(se);
                    }
                }

                foreach (string dll in DeepLinkBaseURLs)
                {
                    // Empty entries and entries that start with either fixed prefix are skipped,
                    // so they never add a scheme.
                    if( dll.Length==0 || dll.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23338)) || dll.StartsWith(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23352)))
                    {
                        continue;
                    }
                    var colon = dll.IndexOf(':');
                    if ( colon == 0 )
                    {
                        continue;
                    }
                    var proto = colon > 0 ? dll.Substring(0, colon) : dll;

                    if ( ! schemes.Contains(proto))
                    {
                        schemes.Add(proto);
                    }
                }
                
                // Extension-library schemes are appended only when not already present, after all
                // the other sources.
                foreach (var el in this.iOSExtensionLibrariesCustomURLSchemes)
                {
                    if (! schemes.Contains(el))
                    {
                        schemes.Add(el);
                    }
                }

                if(schemes.Count==0)
                {
                    return string.Empty;
                }
                
                StringBuilder xml = new StringBuilder();
                // Fixed fragments open the section, each scheme goes through the same format
                // fragment without escaping, and fixed fragments close it.
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23368));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17132));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21638));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23428));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23492));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23544));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23612));
                foreach (var schema in schemes)
                {
                    xml.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(21996), schema);
                }
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23636));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(22466));
                xml.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17200));
                return xml.ToString();
            }
        }

        /// <summary>
        /// Background modes declared by this native mobile app
        /// </summary>
        public String IOSUIBackgroundModes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                var xmlBackgroundModes = new System.Text.StringBuilder();
                // The private property is read once, and nothing is written when it reports no
                // modes.
                var backgroundModes = iOSBackgroundModes;
                if (backgroundModes.Count > 0)
                {
                    xmlBackgroundModes.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23662));
                    xmlBackgroundModes.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17132));
                    foreach (String bgmode in backgroundModes)
                    {
                        xmlBackgroundModes.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17152), bgmode);
                    }
                    xmlBackgroundModes.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(17200));
                }

                return xmlBackgroundModes.ToString();
            }
        }

        /// <summary>
        /// iOS Offline configuration in Info.plist
        /// </summary>
        public string IOSOfflineInfoPlistKeys
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Nothing is written unless a synchronizer object exists. Otherwise two key/value
                // pairs are emitted, the reorg script MD5 and the synchronizer name, and both
                // values use the same format fragment.
                if (!this.HasSynchronizerObject)
                    return string.Empty;

                var infoPlistKeys = new System.Text.StringBuilder();
                infoPlistKeys.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23724));
                infoPlistKeys.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23802), IOSReorgScriptMD5);
                infoPlistKeys.Append(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23848));
                infoPlistKeys.AppendFormat(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23802), SynchronizerObjectName);

                return infoPlistKeys.ToString();
            }
        }

        /// <summary>
        /// Gets the iPhone background modes.
        /// </summary>
        /// <value> The iPhone background modes.</value>
        private System.Collections.Generic.ICollection<string> iOSBackgroundModes
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // When the property is null, a new empty IOSBackgroundModes is used. With silent
                // notifications allowed, RemoteNotifications is added to that instance's list
                // before conversion.
                var backgrounds = GetPropertyValue<IOSBackgroundModes>(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(23924)) ?? new IOSBackgroundModes();
                if (this.SilentNotificationsAllowed)
                {
                    backgrounds.BackgroundModes.Add(Jalnora.Elderen.Common.CustomTypes.IOSBackgroundModes.BackgroundMode.RemoteNotifications);
                }
                // Each mode becomes its enum member name through ToString, and a new list is built
                // on every read.
                return backgrounds.BackgroundModes.Select<IOSBackgroundModes.BackgroundMode, string>((g) => g.ToString()).ToList();
            }
        }

    }
}
