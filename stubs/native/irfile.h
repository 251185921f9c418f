/* Stand-in for the camera maker's infrared file format and temperature calibration, shared by
   libFPGA_CalcTemp_List.so, libFPGA_CalcTemp.so (stand-ins for the maker's FPGA_CalcTemp_List.dll
   and FPGA_CalcTemp.dll) and the camera stand-in irsim.
   File layout (little-endian), as IrMeter's AnalyzeHead_ListVer.setbytes reads it:
     [visible JPEG, File_Type 3][File_Para_t 160][16 x Type_Data_t 16][blocks][int32 offset of File_Para_t]
   Blocks: 0 infrared (IR_Header_t 256, IR_Para 1280, Temp_Tab 256, W*H uint16 AD), 1 WAV, 3 remark
   text, 4 visible image, 6 user data. */
#ifndef IRFILE_H
#define IRFILE_H

#define IR_PARA_SIZE 160
#define IR_DIR_SIZE (16 * 16)
#define IR_PIXELS 1792

/* _IR_Para_Setup, passed by value between IrMeter and the libraries: eight floats */
typedef struct {
    float Emiss, Env, Humid, Reflec, Dist, Offset, reversed_1, reversed_2;
} ir_setup;

typedef struct {
    const unsigned char *data;
    int length;
} ir_blob;

/* A parsed file; blobs point into bytes */
typedef struct {
    unsigned char *bytes;
    long size;
    unsigned char para[IR_PARA_SIZE];
    ir_blob visible, ir, audio, text, user;
} ir_file;

/* Calibration of one infrared block: header temperatures against the pixel AD range */
typedef struct {
    double tmin, tmax;
    int admin, admax;
    ir_setup file_setup;
} ir_calib;

int ir_parse(ir_file *f, unsigned char *bytes, long size);
int ir_read_file(ir_file *f, const char *path);
int ir_write(const char *path, const unsigned char *para, ir_blob visible, ir_blob ir,
             ir_blob audio, ir_blob text, ir_blob user);

void ir_calib_init(ir_calib *c, const unsigned char *block, int length);
float ir_temp(const ir_calib *c, const ir_setup *s, int ad);
short ir_ad(const ir_calib *c, const ir_setup *s, float t);

unsigned short ir_u16(const unsigned char *p);
void ir_put16(unsigned char *p, unsigned v);
void ir_put32(unsigned char *p, unsigned v);
unsigned ir_temp_code(double t);
void ir_setup_write(unsigned char *header, const ir_setup *s);

#endif
