/* Stand-in for Windows' user32.dll: the two calls the borderless windows make on a title-bar
 * mouse-down to start a window drag. They let the code run and move nothing. */
int ReleaseCapture(void) { return 1; }
long SendMessage(void *hWnd, int wMsg, int wParam, int lParam) { (void)hWnd; (void)wMsg; (void)wParam; (void)lParam; return 0; }
