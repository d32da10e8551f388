/* Stands in for AriTRP07.dll, the native protection (licence) library that 458_Jalnora's
 * Elderen.Win.Protection and EldeRen.Protection call through DllImport("AriTRP07.dll"). It holds
 * no licence and grants none: starting a protected run always fails, leaving no run handle,
 * giving no licence key, and the error it then reports says that no licence is available. The
 * settings calls (Config, SetLanguage, SetKeepAliveTimes) only have effect on runs it would start,
 * so they keep nothing. */
#include <stdint.h>
#include <stdlib.h>

#define NO_LICENCE 1

static int last_error = 0;

void Config (int i, const char *s)
{
}

void SetLanguage (unsigned int lcid)
{
}

void SetKeepAliveTimes (int keepAliveBetweenReports, int keepAliveForTimeout)
{
}

/* Returns 1 (PROT_FLAG_SUCCESS) only for a started run, which never happens here. */
int StartProtBatch6 (unsigned char product, unsigned char version, unsigned char level, unsigned char *runHandler)
{
	*runHandler = 0;
	last_error = NO_LICENCE;
	return 0;
}

int EndProt4 (unsigned char runHandler)
{
	return 0;
}

/* The key of a started run: there is none, so a null string. */
uint16_t *GetLicenseKey (unsigned char runHandler)
{
	return NULL;
}

int GetLastErrorCode (void)
{
	return last_error;
}

/* A UTF-16 copy in memory from malloc, which the caller's marshaller frees. */
uint16_t *GetLastErrorTextUnicode (void)
{
	const char *text = last_error == NO_LICENCE ? "No licence is available for this product." : "";
	size_t n = 0, i;
	uint16_t *copy;
	while (text[n])
		n++;
	copy = malloc ((n + 1) * sizeof (uint16_t));
	if (copy == NULL)
		return NULL;
	for (i = 0; i <= n; i++)
		copy[i] = (uint16_t)(unsigned char)text[i];
	return copy;
}
