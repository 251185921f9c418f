/* Stand-in for the camera maker's FPGA_CalcTemp_List.dll (built as libFPGA_CalcTemp_List.so), which
   IrMeter's FPGAFuntionClass calls: one handle per open infrared file, holding the whole file, its
   calibration and the current parameter setup. */
#include <stdlib.h>
#include <string.h>
#include "irfile.h"

#define EXPORT __attribute__((visibility("default")))

typedef struct {
    ir_file file;
    ir_calib calib;
    ir_setup setup;
} handle_t;

static handle_t **handles;
static unsigned count;

static handle_t *get(unsigned h)
{
    return h > 0 && h <= count ? handles[h - 1] : NULL;
}

EXPORT unsigned FPGA_open(const char *fileName)
{
    handle_t *t = calloc(1, sizeof *t);
    if (ir_read_file(&t->file, fileName) != 0) {
        free(t);
        return 0;
    }
    ir_calib_init(&t->calib, t->file.ir.data, t->file.ir.length);
    t->setup = t->calib.file_setup;
    handles = realloc(handles, (count + 1) * sizeof *handles);
    handles[count++] = t;
    return count;
}

EXPORT int FPGA_close(unsigned h)
{
    handle_t *t = get(h);
    if (!t) return -1;
    free(t->file.bytes);
    free(t);
    handles[h - 1] = NULL;
    return 0;
}

EXPORT float getSpotTemp(unsigned h, int ad)
{
    handle_t *t = get(h);
    return t ? ir_temp(&t->calib, &t->setup, ad) : 0;
}

EXPORT short getAD(unsigned h, float temp)
{
    handle_t *t = get(h);
    return t ? ir_ad(&t->calib, &t->setup, temp) : 0;
}

EXPORT ir_setup getIRParaSetup(unsigned h)
{
    handle_t *t = get(h);
    ir_setup none = { 0 };
    return t ? t->calib.file_setup : none;
}

EXPORT void setIRParaSetup(unsigned h, ir_setup setup)
{
    handle_t *t = get(h);
    if (t) t->setup = setup;
}

/* Writes the open file again with the given JPEG as its visible image and the user bytes as its
   type-6 block; the infrared, audio and text blocks are copied */
EXPORT int saveas(unsigned h, const char *fileName, const unsigned char *jpegData, int jpegLength,
                  const unsigned char *userData, int userLength)
{
    handle_t *t = get(h);
    ir_blob jpeg = { jpegData, jpegLength }, user = { userData, userLength };
    if (!t) return -1;
    return ir_write(fileName, t->file.para, jpegLength > 0 ? jpeg : t->file.visible, t->file.ir,
                    t->file.audio, t->file.text, user);
}
