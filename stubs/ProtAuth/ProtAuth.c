/* Stand-in for ProtAuth.dll, the native protection library (through the protection service) that
 * Jalnora.Common.Helpers.Protection.AuthorizationHelper (209) calls through DllImport when
 * ForceLocal is false; Protect.c builds the same code as the stand-in for the local library,
 * Protect.dll. It holds no licence and grants none: the licence information is empty (null), every
 * authorization, key, transfer, uninstall, upgrade and protected run is refused with
 * E_NO_LICENSE_FOUND, there is no site code, no key information, no protection version and no
 * encryption of user names and passwords. It keeps only what the caller sets for this process (the
 * configuration and the log settings); it has no settings store to save them in. */
#include <stdint.h>
#include <string.h>

#define E_NO_LICENSE_FOUND 8	/* AuthorizationHelper.ErrorCode */
#define LOG_FILENAME_SIZE 260	/* AuthorizationHelper.LOG_FILENAME_STRING_SIZE */

static int32_t last_error = 0;
static int32_t log_save = 0, log_dest = 0, log_max_size = 0;
static char log_file[LOG_FILENAME_SIZE];

static int32_t refuse (void)
{
	last_error = E_NO_LICENSE_FOUND;
	return E_NO_LICENSE_FOUND;
}

void SetLanguage1 (uint32_t lcid)
{
}

#ifndef LOCAL_LIBRARY
static int32_t config_type = 0;	/* ConfigType.Local until set */
static char config_server[100];	/* AuthorizationHelper.CONFIG_STRING_SIZE */

int32_t GetConfig1 (char *server)
{
	strcpy (server, config_server);
	return config_type;
}

void SetConfig1 (int32_t type, const char *server, int32_t save)
{
	config_type = type;
	strncpy (config_server, server ? server : "", sizeof config_server - 1);
}

int32_t IsUsingProtectionServer1 (void)
{
	return config_type == 1;
}
#endif

/* No licence information: a null reply, which the callers take as failure. */
uint16_t *GetLicensesInformation_3 (int32_t count, uint8_t *productList, uint8_t *versionList, uint8_t *runLevelList, int32_t addCompatible)
{
	refuse ();
	return NULL;
}

uint16_t *GetProductOrders1 (void)
{
	return NULL;
}

int32_t RegisterUpgrades1 (int32_t count, uint8_t *productList, uint8_t *versionList, char *codesList)
{
	return refuse ();
}

int32_t RegisterUpgrades_2 (int32_t count, uint8_t *productList, uint8_t *versionList, uint16_t *licenseIdList, char *codesList)
{
	return refuse ();
}

/* No site code: an empty one, with the reason as the last error. */
void GetSiteCode1 (int32_t product, int32_t version, char *siteCode)
{
	siteCode[0] = '\0';
	refuse ();
}

char *EncryptUserPass1 (const char *text)
{
	return NULL;
}

int32_t Authorize1 (const char *siteCode, const char *licenseKey)
{
	return refuse ();
}

int32_t AuthorizeFromFile1 (const char *encryptedSiteKey)
{
	return refuse ();
}

int32_t UnInstall_3 (uint8_t productId, uint8_t versionId, uint16_t count, char *uninstallCode)
{
	return refuse ();
}

int32_t UnInstall_4 (uint8_t productId, uint8_t versionId, uint16_t licenseId, uint16_t count, char *uninstallCode)
{
	return refuse ();
}

int32_t RegisterTransfer1 (uint8_t productId, uint8_t versionId, const char *filePath)
{
	return refuse ();
}

int32_t TransferIn1 (uint8_t productId, uint8_t versionId, const char *filePath)
{
	return refuse ();
}

int32_t TransferOut1 (uint8_t productId, uint8_t versionId, uint8_t count, const char *filePath)
{
	return refuse ();
}

/* Code 0 asks for the text of the last error. The callers' buffer holds 1000 characters. */
void GetErrorText1 (int32_t errorCode, char *errorDescription)
{
	if (errorCode == 0)
		errorCode = last_error;
	strcpy (errorDescription, errorCode == E_NO_LICENSE_FOUND ? "No licence is available for this product." : "");
}

/* No protection version: a null string, with the reason as the last error. */
char *GetProtectVersion1 (void)
{
	refuse ();
	return NULL;
}

void GetLogSettings1 (int32_t *saveLog, int32_t *logDest, char *fileName, int32_t *fileMaxSize)
{
	*saveLog = log_save;
	*logDest = log_dest;
	strcpy (fileName, log_file);
	*fileMaxSize = log_max_size;
}

void SetLogSettings1 (int32_t saveLog, int32_t logDest, const char *fileName, int32_t fileMaxSize)
{
	log_save = saveLog;
	log_dest = logDest;
	strncpy (log_file, fileName ? fileName : "", sizeof log_file - 1);
	log_max_size = fileMaxSize;
}

/* No key can be read: false, every value zero or empty. */
int32_t GetKeyInfo1 (const char *key, int32_t *keyVersion, int32_t *copies, uint8_t *flags,
	uint8_t *runLevel, int32_t *days, int32_t *runs, char *licenseId, char *licenseTo,
	int32_t *startDateDay, int32_t *startDateMonth, int32_t *startDateYear, char *siteCode)
{
	*keyVersion = *copies = *days = *runs = *startDateDay = *startDateMonth = *startDateYear = 0;
	*flags = *runLevel = 0;
	licenseId[0] = licenseTo[0] = siteCode[0] = '\0';
	refuse ();
	return 0;
}

int32_t StartProt1 (uint8_t productId, uint8_t versionId, uint8_t runLevel, int32_t checkElapse,
	const char *userName, const char *machineId, int32_t *runId)
{
	*runId = 0;
	return refuse ();
}

int32_t CheckProt1 (int32_t runId)
{
	return 0;
}

void EndProt1 (int32_t runId)
{
}
