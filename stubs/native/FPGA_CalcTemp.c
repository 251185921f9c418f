/* Stand-in for the camera maker's FPGA_CalcTemp.dll (built as libFPGA_CalcTemp.so), which IrMeter's
   single-file AnalyzeHead calls: one global state, fed with the infrared block by setIRData. */
#include <stdlib.h>
#include <string.h>
#include "irfile.h"

#define EXPORT __attribute__((visibility("default")))

static ir_calib calib;
static ir_setup setup;

/* data holds the type-0 block as int32 words; length is its size in bytes */
EXPORT int setIRData(const int *data, int length)
{
    length = length / 4 * 4;
    if (length < IR_PIXELS) return -1;
    ir_calib_init(&calib, (const unsigned char *)data, length);
    setup = calib.file_setup;
    return 0;
}

EXPORT float getSpotTemp(int ad)
{
    return ir_temp(&calib, &setup, ad);
}

EXPORT short getAD(float temp)
{
    return ir_ad(&calib, &setup, temp);
}

EXPORT ir_setup getIRParaSetup(void)
{
    return calib.file_setup;
}

EXPORT int setIRParaSetup(ir_setup s)
{
    setup = s;
    return 0;
}
