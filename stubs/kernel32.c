/*
 * Stand-in for Kernel32's GetShortPathName, which FileAssociater calls and which does not exist
 * outside Windows. Linux has no short (8.3) names, so the long path is its own short path: it is
 * copied into the buffer. Preload it where the program runs (LD_PRELOAD, see README.md): Mono
 * resolves kernel32.dll imports inside its own process.
 *
 * Mono marshals the strings as UTF-8. Returns the path's length; when the buffer is too small,
 * nothing is copied and the size it needs (with the terminator) is returned, as Kernel32 does.
 */
#include <string.h>

unsigned int GetShortPathName(const char *longPath, char *shortPath, unsigned int bufferLength)
{
    size_t length = strlen(longPath);

    if (length + 1 > bufferLength)
    {
        return (unsigned int)(length + 1);
    }

    memcpy(shortPath, longPath, length + 1);

    return (unsigned int)length;
}
