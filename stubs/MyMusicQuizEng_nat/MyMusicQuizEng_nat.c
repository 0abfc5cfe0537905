/* Stand-in for the native library MyMusicQuizEng_nat that NativeGuard loads: it keeps the module
   path it is initialised with and verifies that a path is that one and exists. */
#include <string.h>
#include <unistd.h>

static char modulePath[4096];

void MHAXCFr46w(const char *path)
{
	strncpy(modulePath, path, sizeof(modulePath) - 1);
}

int fSdX8obXpK(const char *path, int baseAddress)
{
	return strcmp(path, modulePath) == 0 && access(path, F_OK) == 0;
}
