/* A plain stand-in for the add-in DLL GeomToDXF.dll. */
#include <stdio.h>

void DllRegisterServer(void) { puts("DllRegisterServer"); fflush(stdout); }

void DllUnregisterServer(void) { puts("DllUnregisterServer"); fflush(stdout); }
