/* Stand-in for the Windows desktop window manager (dwmapi.dll), which Mono does not have.
   Built into libdwmapi.so beside FlickrDownloadr.exe and the tests: composition is always off,
   so FormFlickr draws no glass and never extends its frame. */
typedef struct { int left, right, top, bottom; } Margins;

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 0;
    return 0;
}

int DwmExtendFrameIntoClientArea(void *window, Margins *margins)
{
    (void)window;
    (void)margins;
    return 0;
}
