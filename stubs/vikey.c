/* Stands in for the ViKey USB licence dongle library (libViKey.so for [DllImport("ViKey")]):
   no dongle is ever attached. */
#include <stdint.h>

#define VIKEY_ERROR_NO_VIKEY 0x80000001u

uint32_t VikeyFind(uint32_t *count)
{
    *count = 0;
    return VIKEY_ERROR_NO_VIKEY;
}
