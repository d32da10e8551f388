/*
 * Wraps BLManager's licensing calls for the web IDE. It sets the protected product, reports
 * license state, authorizes from a key or an authorization XML, uninstalls a license to a backup
 * file and registers upgrades. Most members forward to BLManager or Core.Connector and wrap each
 * LicenseInfo in a ProtectionInfo. The XML paths look for a Product element whose VersionID equals
 * BLManager.ProductVersion and whose ProductID matches a DorveLia license, then a BelteRo one, and
 * pass that element's SiteKey to BLManager. The version used in every lookup is the one
 * SetProtectionProduct stores.
 */
using System.Xml.XPath;
using System;
using System.IO;
using Jalnora.Common.Helpers.Protection;
using Jalnora.Common.Helpers.IO;
using NormeTra.Common;
using Jalnora.Core;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Jalnora.Elderen.WebIdeProxy.Helpers
{
    public class ProtectionHelper
    {

        /// <summary>
        /// Product ids that make uninstall name its backup file GXquery instead of DorveLia.
        /// </summary>
        const byte PROD_GXQUERY = 102;
        const byte PROD_GXQUERY_CORPORATE = 105;

        /// <summary>
        /// Stores the id and version in BLManager's static properties, which the lookups below
        /// read. All three values, including the level, go to Core.Connector; the level is not kept
        /// in BLManager.
        /// </summary>
        public void SetProtectionProduct(Byte ProdId, Byte ProdVersion, Byte ProdLevel)
        {
            global::NormeTra.Common.BLManager.ProductId = ProdId;
            global::NormeTra.Common.BLManager.ProductVersion = ProdVersion;
            Core.Connector.SetProtectionProduct(ProdId, ProdVersion, ProdLevel);
        }

        #region IAPRotectionHelper Members

        public static Boolean IsBLStarted
        {
            get { return global::NormeTra.Common.BLManager.IsBLStarted; }
        }

        public static String ErrorMessage
        {
            get { return global::NormeTra.Common.BLManager.BLError; }
        }

        public static Boolean CanStartBL
        {
            get { return global::NormeTra.Common.BLManager.CanStartBL; }
        }

        public static void StartBL()
        {
            global::NormeTra.Common.BLManager.Instance.StartBL();
        }

        public Byte ProductId
        {
            get { return global::NormeTra.Common.BLManager.ProductId; }
        }

        public Byte ProductVersion
        {
            get { return global::NormeTra.Common.BLManager.ProductVersion; }
        }

        /// <summary>
        /// Passes an empty string as BLManager's second Authorize argument and returns its code
        /// unchanged.
        /// </summary>
        public static Int32 Authorize(String key)
        {
            return global::NormeTra.Common.BLManager.Instance.Authorize(key, String.Empty);
        }

        /// <summary>
        /// Returns the first license, in list order, whose product id appears with the current
        /// version in a GXUpgrade Product element. The XML is parsed again on each iteration. An
        /// empty list returns false with license null.
        /// </summary>
        private static Boolean searchLicense(List<ProtectionInfo> prods, String xmlmodified, out ProtectionInfo license)
        {
            license = null;
            foreach (ProtectionInfo info in prods)
            {
                XPathDocument xpathDoc = new XPathDocument(new StringReader(xmlmodified));
                XPathNavigator xpnav = xpathDoc.CreateNavigator();
                // For example, with ProductVersion 10 and a ProductId of 3, the query is
                // /GXUpgrade/Products/Product[VersionID=10 and ProductID=3], which matches a
                // Product whose child elements hold those values.
                if (xpnav.SelectSingleNode("/GXUpgrade/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + info.ProductId.ToString() + "]") != null)
                {
                    license = info;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Works like the overload above but reads an XmlDocument and accepts two roots. For each
        /// license in order it checks GXAuthorize first and then GXUpgrade. isUpgrade is set only
        /// on a GXUpgrade match, so Authorize selects the same root again.
        /// </summary>
        private static Boolean searchLicense(XmlDocument doc, List<ProtectionInfo> prods, out ProtectionInfo license, out Boolean isUpgrade)
        {
            license = null;
            isUpgrade = false;

            foreach (ProtectionInfo info in prods)
            {
                XPathDocument xpathDoc = new XPathDocument(new StringReader(doc.InnerXml));
                XPathNavigator xpnav = xpathDoc.CreateNavigator();

                if (xpnav.SelectSingleNode("/GXAuthorize/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + info.ProductId.ToString() + "]") != null)
                {
                    license = info;
                    return true;
                }

                if (xpnav.SelectSingleNode("/GXUpgrade/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + info.ProductId.ToString() + "]") != null)
                {
                    isUpgrade = true;
                    license = info;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Precondition: a matching GXUpgrade Product exists for lic, as searchLicense ensures.
        /// That element is reloaded as its own document so its first SiteKey can be read. Any
        /// non-zero BLManager result maps to -1; success returns 0.
        /// </summary>
        private static Int32 Authorize(String xmlmodified, ProtectionInfo lic)
        {
            XPathDocument xpathDoc = new XPathDocument(new StringReader(xmlmodified));
            XPathNavigator xpnav = xpathDoc.CreateNavigator();
            xpnav = xpnav.SelectSingleNode("/GXUpgrade/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + lic.ProductId.ToString() + "]");
            var requestedSiteKeyXmlDocument = new XmlDocument();
            requestedSiteKeyXmlDocument.LoadXml(xpnav.OuterXml);

            XmlNodeList list = requestedSiteKeyXmlDocument.GetElementsByTagName("SiteKey");

            // Item(0) relies on a SiteKey element being present inside the selected Product.
            string sitekey = list.Item(0).InnerText;

            if (BLManager.Instance.AuthorizeFromFile(sitekey) != 0)
            {
                return -1;
            }

            return 0;
        }

        private static Int32 Authorize(XmlDocument doc, ProtectionInfo lic, Boolean isUpgrade)
        {
            // isUpgrade picks the root that searchLicense matched, so the same Product element is
            // selected here.
            string authorization = isUpgrade
                    ? new XPathDocument(new StringReader(doc.InnerXml)).CreateNavigator().SelectSingleNode("/GXUpgrade/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + lic.ProductId.ToString() + "]").OuterXml
                    : new XPathDocument(new StringReader(doc.InnerXml)).CreateNavigator().SelectSingleNode("/GXAuthorize/Products/Product[VersionID=" + BLManager.ProductVersion.ToString() + " and ProductID=" + lic.ProductId.ToString() + "]").OuterXml;

            var requestedSiteKeyXmlDocument = new XmlDocument();
            requestedSiteKeyXmlDocument.LoadXml(authorization);

            XmlNodeList list = requestedSiteKeyXmlDocument.GetElementsByTagName("SiteKey");

            string sitekey = list.Item(0).InnerText;

            if (BLManager.Instance.AuthorizeFromFile(sitekey) != 0)
            {
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// Tries DorveLia licenses before BelteRo ones; when the first search fails, the second
        /// search overwrites its null out value. Returns -1 when no license matches or
        /// authorization fails, and 0 on success.
        /// </summary>
        public static Int32 AuthorizeFromFile(String xmlmodified)
        {
            ProtectionInfo lic = null;
            if (searchLicense(GetAllDorveLiaLicenseInformation, xmlmodified, out lic)
                || searchLicense(GetAllBelteRoLicenseInformation, xmlmodified, out lic))
                return Authorize(xmlmodified, lic);
            else
                return -1;
        }

        /// <summary>
        /// Reads License.gxa from a License folder one level above the web startup path instead of
        /// taking XML from the caller. A missing or malformed file throws from Load rather than
        /// returning -1.
        /// </summary>
        public static Int32 AuthorizeFromFile2()
        {
            ProtectionInfo lic = null;
            Boolean isupgrade = false;

            string licenseFileName = Path.Combine(PathHelper.WebStartupPath, @"..\License\License.gxa");

            var xmlmodified = new XmlDocument();
            xmlmodified.Load(licenseFileName);

            if (searchLicense(xmlmodified, GetAllDorveLiaLicenseInformation, out lic, out isupgrade)
                || searchLicense(xmlmodified, GetAllBelteRoLicenseInformation, out lic, out isupgrade))
				return Authorize(xmlmodified, lic, isupgrade);
            else
                return -1;
        }

        public static String GetErrorText(Int32 errCode)
        {
            return BLManager.Instance.GetErrorText(errCode);
        }

        public static String DorveLiaSiteCode
        {
            get { return BLManager.Instance.SiteCode(BLManager.ProductId); }
        }

        /// <summary>
        /// Same value as DorveLiaSiteCode, since both use the current ProductId.
        /// </summary>
        public static String GXquerySiteCode
        {
            get { return global::NormeTra.Common.BLManager.Instance.SiteCode(BLManager.ProductId); }
        }

        /// <summary>
        /// Unlike the two site codes above, this one comes from the BelteRo license information
        /// rather than from a lookup by ProductId.
        /// </summary>
        public static String BelteRoSiteCode
        {
            get { return GetBelteRoLicenseInformation.SiteCode; }
        }

        public static Byte RunLevel
        {
            get { return Core.Connector.Level; }
        }

        public static ProtectionInfo GetLicenceInformation(Byte prodId)
        {
            return new ProtectionInfo(BLManager.Instance.GetLicenseInformation(prodId, BLManager.ProductVersion));
        }

        /// <summary>
        /// This getter and the similar ones below build a new ProtectionInfo around BLManager's
        /// result on every access; no wrapper is cached.
        /// </summary>
        public static ProtectionInfo GetBelteRoLicenseInformation
        {
            get { return new ProtectionInfo(BLManager.Instance.GetBelteRoLicenseInformation); }
        }

        public static ProtectionInfo GetDorveLiaLicenseInformation
        {
            get { return new ProtectionInfo(BLManager.Instance.GetDorveLiaLicenseInformation); }
        }

        public static ProtectionInfo GetLegacyLicenseInformation
        {
            get { return new ProtectionInfo(BLManager.Instance.GetLegacyLicenseInformation(BLManager.ProductId, BLManager.ProductVersion)); }
        }

        /// <summary>
        /// Wraps every LicenseInfo for the product at the current version; an empty source gives an
        /// empty list.
        /// </summary>
        public static List<ProtectionInfo> GetAllLicenseInformation(Byte prodId)
        {

            return BLManager.Instance.GetAllLicenseInformation(prodId, BLManager.ProductVersion)
                .Select(info => new ProtectionInfo(info)).ToList();
        }

        /// <summary>
        /// Recomputed on every get, so each AuthorizeFromFile call searches a freshly built list.
        /// </summary>
        public static List<ProtectionInfo> GetAllDorveLiaLicenseInformation
        {
            get
            {
                return BLManager.Instance.GetAllDorveLiaLicenseInformation.Select
                    (info => new ProtectionInfo(info)).ToList();
            }
        }

        public static List<ProtectionInfo> GetAllBelteRoLicenseInformation
        {
            get
            {
                return BLManager.Instance.GetAllBelteRoLicenseInformation.Select
                    (info => new ProtectionInfo(info)).ToList();
            }
        }

        public static ProtectionInfo GetInstalledLicenseInformation(Byte prodId)
        {
            return new ProtectionInfo(BLManager.Instance.GetInstalledLicenseInformation(prodId, BLManager.ProductVersion));
        }

        public static ProtectionInfo GetInstalledDorveLiaLicenseInformation
        {
            get { return new ProtectionInfo(BLManager.Instance.GetInstalledDorveLiaLicenseInformation()); }
        }

        public static ProtectionInfo GetInstalledBelteRoLicenseInformation
        {
            get { return new ProtectionInfo(BLManager.Instance.GetInstalledBelteRoLicenseInformation()); }
        }

        public static Int32 UsersDorveLiaAuthorized
        {
            get { return BLManager.Instance.UsersDorveLiaAuthorized; }
        }

        public static Int32 UsersBelteRoAuthorized
        {
            get { return BLManager.Instance.UsersBelteRoAuthorized; }
        }

        /// <summary>
        /// All Uninstall overloads go through MainUninstall. The defaults are one copy, license id
        /// 0 and no explicit license, in which case the license is looked up by prodId.
        /// </summary>
        public static Int32 Uninstall(Byte prodId, out String xml, out String uninstallCode)
        {
            return MainUninstall(prodId, 1, 0, null, out xml, out uninstallCode);
        }

        public static Int32 UninstallLegacy(Byte prodId, ProtectionInfo pinfo, out String xml, out String uninstallCode)
        {
            return MainUninstall(prodId, 1, 0, pinfo, out xml, out uninstallCode);
        }

        public static Int32 Uninstall(Byte prodId, Byte copies, out String xml, out String uninstallCode)
        {
            return MainUninstall(prodId, copies, 0, null, out xml, out uninstallCode);
        }

        public static Int32 Uninstall(Byte prodId, Byte copies, Int32 licenseId, out String xml, out String uninstallCode)
        {
            return MainUninstall(prodId, copies, licenseId, null, out xml, out uninstallCode);
        }

        /// <summary>
        /// When pinfo is given, its LicenseInfo is used directly; otherwise the license for prodId
        /// at the current version is fetched. A null license returns -1, with xml and uninstallCode
        /// both empty.
        /// </summary>
        private static Int32 MainUninstall(Byte prodId, Byte copies, Int32 licenseId, ProtectionInfo pinfo, out String xml, out String uninstallCode)
        {
            LicenseInfo info = pinfo == null ? BLManager.Instance.GetLicenseInformation(prodId, BLManager.ProductVersion) : pinfo.InnerInfo;
            xml = String.Empty;

            if (info == null)
            {
                uninstallCode = "";
                return -1;
            }

            // A non-zero result from AuthorizationHelper is returned unchanged, with both outputs
            // left empty and no backup file written.
            var result = AuthorizationHelper.Uninstall(info, copies);

            uninstallCode = String.Empty;

            if (result == 0)
            {
                // Builds a GXAuthorize document holding only this license's Product element.
                xml = AuthorizationHelper.GetXmlData("GXAuthorize", null, (xw) =>
                    {
                        AuthorizationHelper.AddProductToXml(xw, info, AddProduct.OnlyProduct);
                    });

                // The backup name depends on the product currently set in BLManager, not on
                // prodId.
                String bakFile = BLManager.ProductId == PROD_GXQUERY || BLManager.ProductId == PROD_GXQUERY_CORPORATE ? "GXquery" : "DorveLia";

                // Backups are written to the folder one level above the web startup path.
                String file = Path.Combine(PathHelper.WebStartupPath, @"..\" + bakFile);

                String name = "";
                int i = 0;
                String fileName = file + name + ".gxa";
                // Never overwrites an earlier backup. Names are tried in order: DorveLia.gxa, then
                // DorveLia_1.gxa, DorveLia_2.gxa and so on.
                while (File.Exists(fileName))
                {
                    i = i + 1;
                    name = "_" + i.ToString();
                    fileName = file + name + ".gxa";
                }

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                doc.Save(fileName);

                // The code is taken from the license info, and BLManager's static Uninstall runs
                // last, after the backup is on disk.
                uninstallCode = info.UninstallCode;
                global::NormeTra.Common.BLManager.Uninstall();
            }

            return result;
        }

        /// <summary>
        /// Registers the legacy license for the current product and version as an upgrade. On
        /// success, the upgrade code is read back from the list's single entry after the call. On
        /// failure it is empty and the result is returned unchanged.
        /// </summary>
        public static Int32 RegisterUpgrades(out String upgradeCode)
        {
            List<LicenseInfo> lst = new List<LicenseInfo>();
            lst.Add(GetLegacyLicenseInformation.InnerInfo);
            var result = AuthorizationHelper.RegisterUpgrades(lst);

            if (result == 0)
            {
                upgradeCode = lst[0].UpgradeCode;
                return result;
            }

            upgradeCode = "";
            return result;
        }

        /// <summary>
        /// Sets the caller's upgrade code on the legacy license info. It then asks BLManager for
        /// the XML using that info and the license of the same product id, which passes through
        /// ToString and Byte.Parse on its way to GetLicenseByProduct.
        /// </summary>
        public static String GetXmlData(String user, String password, String upgradeCode)
        {
            var info = GetLegacyLicenseInformation.InnerInfo;
            info.UpgradeCode = upgradeCode;

            return BLManager.Instance.GetXmlData(user, password, GetLicenseByProduct(info.ProductId.ToString()).InnerInfo, info);
        }

        public static ProtectionInfo GetLicenseByProduct(String prodId)
        {
            return new ProtectionInfo(BLManager.Instance.GetLicenseByProduct(Byte.Parse(prodId)));
        }
        #endregion
    }

    /// <summary>
    /// A read-through view of a LicenseInfo: every property reads the wrapped object, and only
    /// InnerInfo can replace it. A null LicenseInfo makes every other property access throw.
    /// </summary>
    public class ProtectionInfo
    {
        LicenseInfo m_info;

        internal ProtectionInfo(LicenseInfo info)
        {
            m_info = info;
        }

        public Int32 LicenseId
        {
            get { return m_info.LicenseId; }
        }

        /// <summary>
        /// Exposes LicenseInfo.RemainDays under the name Days.
        /// </summary>
        public Int32 Days
        {
            get { return m_info.RemainDays; }
        }

        public Boolean IsLimitedByDays
        {
            get { return m_info.IsLimitedByDays; }
        }

        public Byte ProductId
        {
            get { return m_info.ProductId; }
        }

        public String ProdName
        {
            get { return m_info.ProductName; }
        }

        public Byte VersionId
        {
            get { return m_info.VersionId; }
        }

        public String SiteCode
        {
            get { return m_info.SiteCode; }
        }

        public Boolean IsAuthorized
        {
            get { return m_info.IsAuthorized; }
        }

        public String Error
        {
            get { return m_info.ErrorText; }
        }

        /// <summary>
        /// Only the first key is exposed; with no keys, the result is an empty string.
        /// </summary>
        public String Keys
        {
            get { return m_info.Keys.Count > 0 ? m_info.Keys[0] : ""; }
        }

        public String UpgradeCode
        {
            get { return m_info.UpgradeCode; }
        }

        public Int32 Copies
        {
            get { return m_info.Copies; }
        }

        public System.DateTime StartDate
        {
            get { return m_info.StartDate; }
        }

        public LicenseInfo InnerInfo
        {
            get { return m_info; }
            set { m_info = value; }
        }

        public System.DateTime EndDate
        {
            get { return m_info.EndDate; }
        }
    }
}
