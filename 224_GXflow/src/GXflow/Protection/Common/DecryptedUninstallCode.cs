/*
 * Plain mutable record of nine long values for an uninstall code, all starting at zero. The
 * virtual get/set properties store and return each value without checks or conversions, and a
 * subclass may override any of them.
 */
namespace GXflow.Protection.Common
{
    internal class DecryptedUninstallCode     {
        
        /// <summary>
        /// A field that is never set reads as zero, so zero cannot be told apart from a value that
        /// was never supplied.
        /// </summary>
        private long randomNumber = 0;
        private long productId = 0;
        private long versionId = 0;
        private long copies = 0;
        private long serialNumber = 0;
        private long runLevel = 0;
        /// <summary>
        /// Kept as a raw long; nothing here converts it to a DateTime or checks its range.
        /// </summary>
        private long date = 0;
        /// <summary>
        /// RemainCopies and Copies are independent; nothing here keeps RemainCopies at or below
        /// Copies.
        /// </summary>
        private long remainCopies = 0;
        /// <summary>
        /// Only stored; no checksum is computed or compared in this class.
        /// </summary>
        private long crc = 0;

        internal virtual long RandomNumber
        {
            get
            {
                return randomNumber;
            }

            set
            {
                randomNumber = value;
            }
        }
        
        internal virtual long ProductId
        {
            get
            {
                return productId;
            }

            set
            {
                productId = value;
            }
        }
        
        internal virtual long VersionId
        {
            get
            {
                return versionId;
            }

            set
            {
                versionId = value;
            }
        }
        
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
        
        internal virtual long SerialNumber
        {
            get
            {
                return serialNumber;
            }

            set
            {
                serialNumber = value;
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
        
        
        internal virtual long Date
        {
            get
            {
                return date;
            }

            set
            {
                date = value;
            }
        }
        
        
        internal virtual long RemainCopies
        {
            get
            {
                return remainCopies;
            }

            set
            {
                remainCopies = value;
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
        
    }
}
