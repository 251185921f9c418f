/* Stand-in for the camera maker's infrared file format and temperature calibration (see irfile.h),
   shared by the two library stand-ins and the camera stand-in irsim. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "irfile.h"

unsigned short ir_u16(const unsigned char *p) { return (unsigned short)(p[0] | p[1] << 8); }
static int ir_i32(const unsigned char *p) { return (int)((unsigned)p[0] | (unsigned)p[1] << 8 | (unsigned)p[2] << 16 | (unsigned)p[3] << 24); }
void ir_put16(unsigned char *p, unsigned v) { p[0] = v & 255; p[1] = (v >> 8) & 255; }
void ir_put32(unsigned char *p, unsigned v) { ir_put16(p, v & 0xffff); ir_put16(p + 2, v >> 16); }

/* Temperatures in the header are (C + 100) * 100 */
unsigned ir_temp_code(double t) { return (unsigned)lround((t + 100) * 100); }
static double ir_temp_value(unsigned code) { return code / 100.0 - 100; }

/* The setup lives in IR_Header_t: Emiss @37 (%), Dist @38 (0.1), Env @40, Humid @42 (%),
   Ref_Temp @44, Offset_Temp @46 (temperature codes) */
void ir_setup_write(unsigned char *h, const ir_setup *s)
{
    h[37] = (unsigned char)lround(s->Emiss * 100);
    ir_put16(h + 38, (unsigned)lround(s->Dist * 10));
    ir_put16(h + 40, ir_temp_code(s->Env));
    h[42] = (unsigned char)lround(s->Humid * 100);
    ir_put16(h + 44, ir_temp_code(s->Reflec));
    ir_put16(h + 46, ir_temp_code(s->Offset));
}

static void ir_setup_read(const unsigned char *h, ir_setup *s)
{
    memset(s, 0, sizeof *s);
    s->Emiss = h[37] / 100.0f;
    s->Dist = ir_u16(h + 38) / 10.0f;
    s->Env = (float)ir_temp_value(ir_u16(h + 40));
    s->Humid = h[42] / 100.0f;
    s->Reflec = (float)ir_temp_value(ir_u16(h + 44));
    s->Offset = (float)ir_temp_value(ir_u16(h + 46));
}

void ir_calib_init(ir_calib *c, const unsigned char *block, int length)
{
    int i, n = (length - IR_PIXELS) / 2;
    c->tmax = ir_temp_value(ir_u16(block + 52));
    c->tmin = ir_temp_value(ir_u16(block + 54));
    ir_setup_read(block, &c->file_setup);
    c->admin = 65535;
    c->admax = 0;
    for (i = 0; i < n; i++) {
        int ad = ir_u16(block + IR_PIXELS + 2 * i);
        if (ad < c->admin) c->admin = ad;
        if (ad > c->admax) c->admax = ad;
    }
    if (c->admax <= c->admin) c->admax = c->admin + 1;
}

/* Radiance of a black body at t degrees C */
static double ir_rad(double t)
{
    double k = t + 273.15;
    return k > 0 ? k * k * k * k : 0;
}

/* Atmospheric transmission over the distance, lower with humidity */
static double ir_tau(const ir_setup *s)
{
    return exp(-0.0001 * s->Dist * (0.5 + s->Humid));
}

static double ir_emiss(const ir_setup *s)
{
    return s->Emiss < 0.01f ? 0.01 : s->Emiss;
}

/* Radiance the sensor sees from an object at t: emitted, reflected and from the air */
static double ir_seen(const ir_setup *s, double t)
{
    double a = ir_tau(s), e = ir_emiss(s);
    return a * (e * ir_rad(t) + (1 - e) * ir_rad(s->Reflec)) + (1 - a) * ir_rad(s->Env);
}

/* The AD scale is linear in seen radiance: tmin (seen with the file's setup) gives admin, tmax admax */
float ir_temp(const ir_calib *c, const ir_setup *s, int ad)
{
    double lo = ir_seen(&c->file_setup, c->tmin), hi = ir_seen(&c->file_setup, c->tmax);
    double w = lo + (ad - c->admin) * (hi - lo) / (c->admax - c->admin);
    double a = ir_tau(s), e = ir_emiss(s);
    double r = (w - a * (1 - e) * ir_rad(s->Reflec) - (1 - a) * ir_rad(s->Env)) / (a * e);
    return (float)(r > 0 ? pow(r, 0.25) - 273.15 : -273.15);
}

short ir_ad(const ir_calib *c, const ir_setup *s, float t)
{
    double lo = ir_seen(&c->file_setup, c->tmin), hi = ir_seen(&c->file_setup, c->tmax);
    double ad = c->admin + (ir_seen(s, t) - lo) * (c->admax - c->admin) / (hi - lo);
    return (short)(ad < 0 ? 0 : ad > 32767 ? 32767 : lround(ad));
}

int ir_parse(ir_file *f, unsigned char *b, long size)
{
    int i, at, type3;
    memset(f, 0, sizeof *f);
    f->bytes = b;
    f->size = size;
    if (size < IR_PARA_SIZE + IR_DIR_SIZE + 4) return -1;
    at = ir_i32(b + size - 4);
    if (at < 0 || at > size - 4 - IR_PARA_SIZE - IR_DIR_SIZE) return -1;
    memcpy(f->para, b + at, IR_PARA_SIZE);
    type3 = ir_u16(f->para + 104) == 3;
    for (i = 0; i < 16; i++) {
        const unsigned char *d = b + at + IR_PARA_SIZE + 16 * i;
        int type = ir_i32(d), ptr = ir_i32(d + 4), len = ir_i32(d + 8);
        ir_blob blob = { b + ptr, len };
        if (len <= 0 || ptr < 0 || ptr > size - len) continue;
        if (type == 0 && len >= IR_PIXELS) f->ir = blob;
        else if (type == 1) f->audio = blob;
        else if (type == 3) f->text = blob;
        else if (type == 4 && !type3) f->visible = blob;
        else if (type == 6) f->user = blob;
        if (type == 4 && type3) f->visible = (ir_blob){ b, at };
    }
    return f->ir.data ? 0 : -1;
}

int ir_read_file(ir_file *f, const char *path)
{
    FILE *fp = fopen(path, "rb");
    unsigned char *b;
    long size;
    if (!fp) return -1;
    fseek(fp, 0, SEEK_END);
    size = ftell(fp);
    fseek(fp, 0, SEEK_SET);
    b = malloc(size > 0 ? size : 1);
    if (fread(b, 1, size, fp) != (size_t)size || ir_parse(f, b, size) != 0) {
        fclose(fp);
        free(b);
        return -1;
    }
    fclose(fp);
    return 0;
}

/* Writes the visible JPEG first (File_Type 3), then File_Para_t, the directory, the blocks and the
   trailer; para gives the header strings and sizes */
int ir_write(const char *path, const unsigned char *para, ir_blob visible, ir_blob ir,
             ir_blob audio, ir_blob text, ir_blob user)
{
    ir_blob blocks[5] = { ir, audio, text, visible, user };
    int types[5] = { 0, 1, 3, 4, 6 };
    unsigned char head[IR_PARA_SIZE + IR_DIR_SIZE] = { 0 }, tail[4];
    int i, n = 0, at = visible.length, ptr = at + (int)sizeof head;
    FILE *fp = fopen(path, "wb");
    if (!fp) return -1;
    memcpy(head, para, IR_PARA_SIZE);
    for (i = 0; i < 5; i++) {
        unsigned char *d = head + IR_PARA_SIZE + 16 * n;
        if (blocks[i].length <= 0) continue;
        ir_put32(d, types[i]);
        ir_put32(d + 4, types[i] == 4 ? 0 : ptr);
        ir_put32(d + 8, blocks[i].length);
        if (types[i] != 4) ptr += blocks[i].length;
        n++;
    }
    ir_put32(head + 8, ptr + 4);
    ir_put16(head + 104, visible.length > 0 ? 3 : 0);
    ir_put16(head + 106, n);
    ir_put32(tail, at);
    fwrite(visible.data, 1, visible.length, fp);
    fwrite(head, 1, sizeof head, fp);
    for (i = 0; i < 5; i++)
        if (types[i] != 4 && blocks[i].length > 0) fwrite(blocks[i].data, 1, blocks[i].length, fp);
    fwrite(tail, 1, 4, fp);
    return fclose(fp) == 0 ? 0 : -1;
}
