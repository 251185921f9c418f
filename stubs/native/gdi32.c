/* Stand-in for the Windows GDI calls (gdi32.dll, built as libgdi32.so) that ZedGraph uses for its
   zoom rubber band (ReversibleFrame); ZedGraph.dll.config maps gdi32.dll here for ZedGraph alone.
   It draws nothing: every call returns success, so a drag zooms without a frame on screen. */
#define EXPORT __attribute__((visibility("default")))

EXPORT void *CreatePen(int style, int width, int color) { return (void *)1; }
EXPORT int DeleteObject(void *obj) { return 1; }
EXPORT void *GetStockObject(int index) { return (void *)1; }
EXPORT int Rectangle(void *dc, int left, int top, int right, int bottom) { return 1; }
EXPORT void *SelectObject(void *dc, void *obj) { return (void *)1; }
EXPORT int SetBkColor(void *dc, int color) { return 0; }
EXPORT int SetROP2(void *dc, int mode) { return 1; }
