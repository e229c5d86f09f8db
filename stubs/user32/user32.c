/* Stand-in for two entry points of Windows' user32.dll (not part of the program), which Mono lacks.
 * FrmMain2.timer3 looks for the "Alarm" message box with FindWindow and closes it with DestroyWindow;
 * here FindWindow finds no window, so nothing is closed. The program's config maps user32.dll to this
 * library (dllmap); stubs/serial-device/start builds it and puts its folder in LD_LIBRARY_PATH. */
void *FindWindow(const char *className, const char *windowName) { return 0; }
int DestroyWindow(void *window) { return 0; }
