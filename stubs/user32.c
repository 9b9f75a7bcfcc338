/* STAND-IN for Windows' user32.dll, built into libuser32.so beside the exes so that Mono finds it
 * for DllImport("user32.dll"). It stands for what the program calls on Windows: no cursor files
 * are found (LoadImage returns 0, which the program already handles), hot keys are not available
 * on X11 (RegisterHotKey refuses), and messages such as BCM_SETSHIELD are received and counted. */
#include <stdint.h>

static int messages_received;

intptr_t LoadImage(intptr_t hinst, const void *name, unsigned type, int cx, int cy, unsigned load) { return 0; }
intptr_t LoadImageW(intptr_t hinst, const void *name, unsigned type, int cx, int cy, unsigned load) { return 0; }
intptr_t LoadImageA(intptr_t hinst, const void *name, unsigned type, int cx, int cy, unsigned load) { return 0; }
int RegisterHotKey(intptr_t hwnd, int id, unsigned modifiers, unsigned vk) { return 0; }
int UnregisterHotKey(intptr_t hwnd, int id) { return 0; }
int SetProcessDPIAware(void) { return 1; }
unsigned SendMessage(intptr_t hwnd, unsigned msg, unsigned wparam, unsigned lparam) { messages_received++; return 0; }
/* How many messages SendMessage received: lets a caller see that a message was sent. */
int MessagesReceived(void) { return messages_received; }
