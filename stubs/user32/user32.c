/* Stand-in for Windows' user32 library, which Linux does not have: only AnimateWindow, the one
 * function the program imports from it. It animates nothing and reports success.
 * Built with gcc into libuser32.so beside the program. */
int AnimateWindow(void *hwnd, int dwTime, int dwFlags)
{
    (void)hwnd;
    (void)dwTime;
    (void)dwFlags;
    return 1;
}
