/*
 * Stand-in for msvcr80.dll, which these machines lack: only operator new and operator delete,
 * the two exports that Module1 imports as "new" and "delete". The build compiles this file with
 * gcc into libmsvcr80.so beside StlQuoteUtils.dll, and Mono resolves DllImport("msvcr80.dll")
 * to it there.
 *
 * Module1 keeps addresses in 32-bit words, so every block must lie below 2 GiB. Each block is a
 * mapping of its own, placed with MAP_FIXED_NOREPLACE at the next free address of the low range
 * (MAP_32BIT exists on x86_64 only), and delete unmaps it. The search goes round the range, so
 * the address room of freed blocks is used again.
 */
#define _GNU_SOURCE
#include <stdint.h>
#include <sys/mman.h>
#include <unistd.h>

#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif

#define LOW_START 0x10000000UL /* the low range that blocks come from, */
#define LOW_END 0x80000000UL   /* ending at 2 GiB so that every address fits a positive int */
#define HEADER 16              /* before each block: its mapping's length */

static uintptr_t next_hint = LOW_START;

void *new(unsigned int size)
{
    uintptr_t page = (uintptr_t)sysconf(_SC_PAGESIZE);
    uintptr_t length = ((uintptr_t)size + HEADER + page - 1) & ~(page - 1);
    uintptr_t hint = __atomic_load_n(&next_hint, __ATOMIC_RELAXED);
    uintptr_t searched = 0;
    while (searched < LOW_END - LOW_START) {
        if (hint + length > LOW_END) {
            searched += LOW_END - hint;
            hint = LOW_START;
            continue;
        }
        void *map = mmap((void *)hint, length, PROT_READ | PROT_WRITE,
                         MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (map == (void *)hint) {
            __atomic_store_n(&next_hint, hint + length, __ATOMIC_RELAXED);
            *(uintptr_t *)map = length;
            return (char *)map + HEADER;
        }
        /* The room is taken, or a kernel without MAP_FIXED_NOREPLACE put the map elsewhere. */
        if (map != MAP_FAILED)
            munmap(map, length);
        hint += length;
        searched += length;
    }
    return 0;
}

void delete(void *block)
{
    if (block) {
        char *map = (char *)block - HEADER;
        munmap(map, *(uintptr_t *)map);
    }
}
