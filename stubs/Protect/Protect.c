/* Stand-in for Protect.dll, the local native protection library that
 * Jalnora.Common.Helpers.Protection.AuthorizationHelper (209) calls through DllImport when
 * ForceLocal is true (601's Connector sets it). The entry points it shares with ProtAuth.dll are
 * the refusing ones of ../ProtAuth/ProtAuth.c, built here without the three that only the
 * protection service has (GetConfig1, SetConfig1, IsUsingProtectionServer1). It holds no licence
 * and grants none. */
#define LOCAL_LIBRARY
#include "../ProtAuth/ProtAuth.c"

/* The process's own log settings: this stand-in writes no log, so they are kept like the others. */
void SetLogSettingsForProcess1 (int32_t saveLog, int32_t logDest, const char *fileName, int32_t fileMaxSize)
{
	SetLogSettings1 (saveLog, logDest, fileName, fileMaxSize);
}

/* There is no log to encrypt; the path is refused. */
int32_t SetEncryptLogPath1 (const char *dirPath)
{
	return refuse ();
}
