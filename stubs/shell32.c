/* Stand-in for shell32.dll on Linux: only SHGetSpecialFolderPath, and only for the 32-bit system
   folder (CSIDL_SYSTEMX86, 0x29), which is the folder named by the setting SYSTEMX86_DIR. */
#include <stdlib.h>
#include <string.h>

int SHGetSpecialFolderPath(void *hwndOwner, char *lpszPath, int nFolder, int fCreate)
{
  const char *dir = getenv("SYSTEMX86_DIR");
  if (nFolder != 0x29 || dir == NULL)
  {
    return 0;
  }
  /* lpszPath holds MAX_PATH (260) characters. */
  strncpy(lpszPath, dir, 259);
  lpszPath[259] = '\0';
  return 1;
}
