/* Stand-in for the product's native kemmautl.dll, of which 041's Security declares kuHashString:
   the password hash that 041's HashUtil computes in C# (the value stored in USERS.US_PASSWORD_HASH
   and compared at login), here in C with the same steps. Built as libkemmautl.so, which Mono loads
   for DllImport("kemmautl.dll"). */
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

int kuHashString(const char *uPwd)
{
	unsigned int hash = 19520828;
	int size = (int)strlen(uPwd);
	unsigned char *buf = calloc((size | 7) + 1, 1);
	for (int i = 0; i < size; i++)
		buf[i] = (unsigned char)tolower((unsigned char)uPwd[i]);
	for (int i = size; i >= 0; i--) {
		int value = buf[i] + i;
		hash += (unsigned int)value << ((value & 3) * 8);
		if (value & 1)
			hash += value + i;
		if (value & 2)
			hash += value * i;
		if (value & 4)
			hash += value / (i + 1);
		if (value & 8)
			hash += value - i;
	}
	free(buf);
	if (hash == 0)
		hash = 19520828;
	return (int)hash;
}
