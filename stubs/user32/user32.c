/* Stand-in for Windows' user32.dll, built as libuser32.dll.so beside the program: the console
 * window functions that the start calls. There is no Windows console window here, so nothing is
 * found and nothing is removed. */
#include <stdint.h>

void *FindWindow(const void *className, const void *windowName) { return 0; }

void *GetSystemMenu(void *window, void *revert) { return 0; }

void *RemoveMenu(void *menu, uint32_t position, uint32_t flags) { return 0; }
