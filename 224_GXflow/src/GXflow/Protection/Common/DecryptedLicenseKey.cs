/*
 * Holds the values decoded from a license key by LicenseKeyDecypherHelper.decrypt1 and decrypt2,
 * exposed as virtual get/set properties without validation. Error is 0 when decoding succeeds and
 * 1 when the key is rejected. A rejected key leaves every other field at its default: zero, empty
 * strings, and a default DateTime.
 */
using System;
using System.Numerics;

namespace GXflow.Protection.Common
{
    internal class DecryptedLicenseKey
    {
        /// <summary>
        /// Only decrypt2 sets this, by adding a number of days to a fixed base date; keys read
        /// through decrypt1 keep the default DateTime.
        /// </summary>
        private DateTime startDate = new DateTime();
        /// <summary>
        /// Five zero-padded five-digit groups separated by spaces, as built by getSiteCode.
        /// </summary>
        private String siteCode = "";
        /// <summary>
        /// RandX_1 and RandX_2 come from 16-bit fields; Copies, Days and Runs from 32-bit fields;
        /// Flags and RunLevel from 8-bit fields.
        /// </summary>
        private long randX_1 = 0;
        private long copies = 0;
        private long flags = 0;
        private long runLevel = 0;
        private long days = 0;
        private long runs = 0;
        private long randX_2 = 0;
        /// <summary>
        /// BigInteger because decrypt2 reads a 128-bit field here; decrypt1 reads 32 bits.
        /// </summary>
        private BigInteger licenseId = BigInteger.Zero;
        /// <summary>
        /// Up to 120 characters, one per byte, trimmed of surrounding whitespace.
        /// </summary>
        private String licensedTo = "";
        /// <summary>
        /// Holds the 32-bit field that was already compared against the recomputed CRC, so it
        /// equals that value whenever Error is 0.
        /// </summary>
        private long crc = 0;
        /// <summary>
        /// The decoders assign only 0 and 1.
        /// </summary>
        private long error = 0;

        internal virtual long Copies
        {
            get
            {
                return copies;
            }

            set
            {
                copies = value;
            }
        }

        internal virtual long Crc
        {
            get
            {
                return crc;
            }

            set
            {
                crc = value;
            }
        }

        internal virtual long Days
        {
            get
            {
                return days;
            }

            set
            {
                days = value;
            }
        }

        internal virtual long Error
        {
            get
            {
                return error;
            }

            set
            {
                error = value;
            }
        }

        internal virtual long Flags
        {
            get
            {
                return flags;
            }

            set
            {
                flags = value;
            }
        }

        internal virtual String LicensedTo
        {
            get
            {
                return licensedTo;
            }

            set
            {
                licensedTo = value;
            }
        }

        internal virtual BigInteger LicenseId
        {
            get
            {
                return licenseId;
            }

            set
            {
                licenseId = value;
            }
        }

        internal virtual long RandX_1
        {
            get
            {
                return randX_1;
            }

            set
            {
                randX_1 = value;
            }
        }

        internal virtual long RandX_2
        {
            get
            {
                return randX_2;
            }

            set
            {
                randX_2 = value;
            }
        }

        internal virtual long RunLevel
        {
            get
            {
                return runLevel;
            }

            set
            {
                runLevel = value;
            }
        }

        internal virtual long Runs
        {
            get
            {
                return runs;
            }

            set
            {
                runs = value;
            }
        }

        internal virtual String SiteCode
        {
            get
            {
                return siteCode;
            }

            set
            {
                siteCode = value;
            }
        }

        internal virtual DateTime StartDate
        {
            get
            {
                return startDate;
            }

            set
            {
                startDate = value;
            }
        }

    }
}
