namespace PelnoDor.Protection.DCOM
{
    internal class ProtectionServerConstants
    {
        public const string PROG_ID = "ProtSrvService.CommRun.1";
        public const string CLS_ID = "385A8F93-07BD-11D3-9174-0000E80E2356";

        public const int DEFAULT_PORT = 15531;
    }

    internal class ProtectionServerErrorCodes
    {
        public const int E_FAIL_LEGACY = unchecked((int)0x80004005);
        public const int E_FAIL = 1;
        public const int E_OK = 0;
        public const int E_YEAR_OUT_OF_RANGE = 1;
        public const int E_BAD_SITE_KEY = 2;
        public const int E_SITE_CODE_NOT_MATCH = 3;
        public const int E_SITE_KEY_LIMITIONS_FAIL = 4;
        public const int E_MAX_COPIES_REACHED = 5;
        public const int E_NOT_ENOUGH_COPIES = 6;
        public const int E_DATE_CHANGED_DOWN = 7;
        public const int E_NOT_AUTHORIZED = 8;
        public const int E_UNINSTALLED = 9;
        public const int E_TIME_RUNOUT = 10;
        public const int E_RUNS_RUNOUT = 11;
        public const int E_READING_DATA = 12;
        public const int E_ONLY_ALLOWED_FOR_NETWORK = 13;
        public const int E_NOT_ALLOWED_FOR_NETWORK = 14;
        public const int E_WRONG_CLIENT = 15;
        public const int E_DIR_TRANS_NOT_WITH_LOCAL = 16;
        public const int E_CALL_TRANSFER = 17;
        public const int E_RESTRICTION_NOT_MATCH = 18;
        public const int E_TRANS_OPEN_FILE = 19;
        public const int E_TRANS_READ_FILE = 20;
        public const int E_TRANS_WRITE_FILE = 21;
        public const int E_TRANS_FILE_DATA = 22;
        public const int E_TRANS_FILE_FULL = 23;
        public const int E_TRANS_FILE_PROD_NOT_MATCH = 24;
        public const int E_TRANS_FILE_EMPTY = 25;
        public const int E_TRANS_FILE_NOT_REG = 26;
        public const int E_CONNECTING_TO_REMOTE = 27;
        public const int E_PROTECTION_IS_BEING_USED = 28;
        public const int E_CONFIRM_TRANSFER = 29;
        public const int E_ZERO_COPIES = 30;
        public const int E_UNKNOWN_FAIL = 31;
        public const int E_INTERNAL_ERROR = 32;
        public const int E_TERMINAL_SERVER_SESSION = 33;
        public const int E_USER_NOT_AUTHORIZED = 34;
        public const int E_TOO_MANY_USERS = 36;
        public const int E_USER_ALREADY_ACTIVE = 37;
        public const int E_INVALID_DESTINATION = 38;
        public const int E_OLDER_TRANS_VER = 39;
        public const int E_NEWER_TRANS_VER = 40;
        public const int E_OLD_PROTECTION_VIEWER = 41;
        public const int E_SAME_MACHINE = 42;
        public const int E_DAYS_OUT_OF_RANGE = 43;
    }
}
