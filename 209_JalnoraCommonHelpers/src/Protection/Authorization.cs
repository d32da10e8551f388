/*
 * Models a product license as plain public fields plus properties computed from them: status
 * checks on ErrorCode, an end date counted from today, an expiration date counted from StartDate,
 * a packed product and version identifier, and tests on KeyFlags. SiteCode is fetched once through
 * AuthorizationHelper using ProductId and VersionId and then cached, so both ids must be set
 * before it is first read. KeyInfo holds the fields of a single key.
 */
using System;
using System.Collections.Generic;

namespace Jalnora.Common.Helpers.Protection
{
    public class ProtectException : Exception
    {
        public ProtectException(string message) : base(message)
        {
        }
    }

    public class LicenseInfo
    {
        public IList<string> Keys = new List<string>();

        public string LastKey
        {
            get
            {
                // Despite the name, this returns the first entry, Keys[0], and null when the list
                // is null or empty.
                return (Keys == null || Keys.Count == 0) ? null : Keys[0];
            }
        }

        public int Identifier
        {
            get
            {
                // ProductId fills bits 8 to 15 and VersionId the low byte, so ProductId 3 and
                // VersionId 5 give 0x0305, which is 773.
                return (this.ProductId << 8) | this.VersionId;
            }
        }

        public DateTime EndDate
        {
            // Counts from today's date at midnight, so RemainDays 10 gives today plus ten days.
            // Without a day limit the result is DateTime.MaxValue.
            get { return IsLimitedByDays ? DateTime.Today + new TimeSpan(RemainDays, 0, 0, 0) : DateTime.MaxValue; }
        }

        public bool IsExpired
        {
            get { return ErrorCode == 10;}
        }

        public bool IsOK
        {
            get { return ErrorCode == 0; }
        }

        public bool IsAuthorized
        {
            // Requires ErrorCode 0 and at least one copy.
            get { return IsOK && Copies > 0; }
        }

        public byte ProductId;
        public byte VersionId;
        public byte RunLevel;
        public ushort LicenseId;

        public string ProductName;

        public bool IsLimitedByDays;
        public bool IsLimitedByRuns;

        public int RemainDays;
        public int ValidDays;
        public int RemainRuns;
        public int ValidRuns;

        public string Status;
        public int ErrorCode;
        public string ErrorText;

        public DateTime StartDate;
        public int Copies;       

        public KeyFlags Flags;
        public string UninstallCode;
        public string UpgradeCode;

        /// <summary>
        /// Gets the hasp product SiteCode
        /// </summary>
        /// <exception cref="ProtectException">Cannot determine the site code</exception>
        public string SiteCode
        {
            get
            {
                if(m_SiteCode == null)
                {
                    // Only a null cache triggers a fetch. Once a non-null value is stored, later
                    // changes to ProductId or VersionId are ignored.
                    m_SiteCode = AuthorizationHelper.GetSiteCode(this.ProductId, this.VersionId);
                }

                // An empty result is cached, so every later read throws again without fetching. A
                // null result is fetched again on the next read.
                if (String.IsNullOrEmpty(m_SiteCode))
                {
                    throw new ProtectException("Error getting SiteCode:\r\n" + AuthorizationHelper.GetLastErrorText());
                }

                return m_SiteCode;
            }
        }

        public DateTime ExpirationDate
        {
            get
            {
                // Unlike EndDate, this counts ValidDays from StartDate rather than RemainDays from
                // today.
                return this.StartDate.AddDays(this.ValidDays);
            }
        }

        public bool IsLegacy
        {
            get { return VersionId <= 22;}
        }

        public bool IsRenewable
        {
            get { return (this.Flags & KeyFlags.Renewable) != 0; }
        }

        public bool IsConcurrent
        {
            // Concurrent means the Nominal flag is clear.
            get { return (Flags & KeyFlags.Nominal) == 0; }
        }

        private const byte LicKeyInfoFlag_TYPE_USERS = 0x80;
        private string m_SiteCode;
    }

    public class KeyInfo 
    {
        public int KeyVersion;
        public int Copies;        
        public KeyFlags Flags;
        public byte RunLevel;
        public int Days;
        public int Runs;
        public byte[] LicenseId;
        public string LicenseTo;
        public DateTime StartDate;
        public string SiteCode;
        public string KeyString;

        //------------ Limits ------------
        public bool IsLimitedByDays
        {
            // The code treats Days equal to 65535 as having no day limit.
            get { return Days != 65535; }
        }
    }
}
