/*
 * Produces Dialogflow system entity names, each optionally prefixed with the @ entity tag, and
 * also holds GeneXus data type names. Every public getter passes one private constant to
 * GetSysEntity. GetSysEntity prepends @ when includeEntityTag is true, which is the default, and
 * returns the bare name otherwise.
 */
namespace Elderen.Packages.BotGenerator.Helpers
{
    class DialogFlowDataTypes
    {
        //Data Types
        private const string SysAny = "sys.any";
        private const string SysNumber = "sys.number";
        private const string SysDate = "sys.date";
        private const string SysDateTime = "sys.date-time";
        private const string SysAddress = "sys.address";
        private const string SysEmail = "sys.email";
        private const string SysPhone = "sys.phone-number";

        //GeneXus Data Types
        public const string GXAddress = "GXAddress";
        public const string GXEmail = "GXEmail";
        public const string GXPhone = "GXPhone";

        public static string GetSysAny(bool includeEntityTag = true)
        {
            return GetSysEntity(SysAny, includeEntityTag);
        }

        public static string GetSyNumber(bool includeEntityTag = true)
        {
            return GetSysEntity(SysNumber, includeEntityTag);
        }

        public static string GetSysDate(bool includeEntityTag = true)
        {
            return GetSysEntity(SysDate, includeEntityTag);
        }

        public static string GetSysDateTime(bool includeEntityTag = true)
        {
            return GetSysEntity(SysDateTime, includeEntityTag);
        }

        public static string GetSysAddress(bool includeEntityTag = true)
        {
            return GetSysEntity(SysAddress, includeEntityTag);
        }

        public static string GetSysEmail(bool includeEntityTag = true)
        {
            return GetSysEntity(SysEmail, includeEntityTag);
        }

        public static string GetSysPhone(bool includeEntityTag = true)
        {
            return GetSysEntity(SysPhone, includeEntityTag);
        }

        private static string GetSysEntity(string entity, bool includeEntityTag)
        {
            // For example, GetSysDate() gives @sys.date and GetSysDate(false) gives sys.date. A
            // null entity concatenates as empty, giving just @ or an empty string.
            return (includeEntityTag? "@" : "") + entity;
        }


    }
}
