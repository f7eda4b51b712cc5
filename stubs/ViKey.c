/* Stand-in for the ViKey USB dongle library (ViKey.dll): no dongle is ever found. Only the three
   functions SoftReg calls; built into libViKey.so beside the program. */
#define VIKEY_ERROR_NO_VIKEY 0x80000001u

unsigned int VikeyFind(unsigned int *pdwCount)
{
    if (pdwCount) *pdwCount = 0;
    return VIKEY_ERROR_NO_VIKEY;
}

unsigned int VikeyUserLogin(unsigned short index, unsigned char *password)
{
    return VIKEY_ERROR_NO_VIKEY;
}

unsigned int VikeyGetSoftIDString(unsigned short index, unsigned char *softId)
{
    return VIKEY_ERROR_NO_VIKEY;
}
