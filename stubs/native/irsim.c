/* Camera stand-in: writes an infrared file of a synthetic scene, as the maker's camera would, with the
   writer the library stand-in's saveas uses. Scene (object temperatures): a background rising from
   MIN at x = 0 to (MIN + MAX) / 2 at x = W - 1, and a disc of radius min(W, H) / 4 around (W / 2, H / 2)
   at MAX. */
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>
#include "irfile.h"

static void usage(void)
{
    fprintf(stderr, "usage: irsim -o OUT.ir [-s WxH] [-t MIN:MAX] [-e EMISS] [-r REFLECTED] [-j VISIBLE.jpg]\n"
                    "             [-m REMARK] [-w SECONDS]\n"
                    "defaults: -s 160x120 -t 20:40 -e 0.95 -r 20; -w adds a WAV note of a tone\n");
    exit(2);
}

static unsigned char *slurp(const char *path, int *length)
{
    FILE *fp = fopen(path, "rb");
    unsigned char *b;
    long n;
    if (!fp) { perror(path); exit(1); }
    fseek(fp, 0, SEEK_END);
    n = ftell(fp);
    fseek(fp, 0, SEEK_SET);
    b = malloc(n > 0 ? n : 1);
    if (fread(b, 1, n, fp) != (size_t)n) { perror(path); exit(1); }
    fclose(fp);
    *length = (int)n;
    return b;
}

/* Width and height from the JPEG's start-of-frame marker */
static void jpeg_size(const unsigned char *b, int n, int *w, int *h)
{
    int i = 2;
    while (i + 9 < n && b[i] == 0xFF) {
        int m = b[i + 1], len = b[i + 2] << 8 | b[i + 3];
        if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC) {
            *h = b[i + 5] << 8 | b[i + 6];
            *w = b[i + 7] << 8 | b[i + 8];
            return;
        }
        i += 2 + len;
    }
}

/* A mono 8-bit 8 kHz WAV of a 440 Hz tone */
static unsigned char *tone(double seconds, int *length)
{
    int i, n = (int)(seconds * 8000);
    unsigned char *b = calloc(44 + n, 1);
    memcpy(b, "RIFF", 4);
    ir_put32(b + 4, 36 + n);
    memcpy(b + 8, "WAVEfmt ", 8);
    ir_put32(b + 16, 16);
    ir_put16(b + 20, 1);
    ir_put16(b + 22, 1);
    ir_put32(b + 24, 8000);
    ir_put32(b + 28, 8000);
    ir_put16(b + 32, 1);
    ir_put16(b + 34, 8);
    memcpy(b + 36, "data", 4);
    ir_put32(b + 40, n);
    for (i = 0; i < n; i++) b[44 + i] = (unsigned char)(128 + 100 * sin(2 * M_PI * 440 * i / 8000.0));
    *length = 44 + n;
    return b;
}

static void text(unsigned char *p, const char *s, int size, char pad)
{
    int n = (int)strlen(s);
    memset(p, pad, size);
    memcpy(p, s, n < size ? n : size);
}

int main(int argc, char **argv)
{
    const char *out = NULL, *jpeg = NULL, *remark = NULL;
    int w = 160, h = 120, x, y, opt, vw = 0, vh = 0;
    double tmin = 20, tmax = 40, seconds = 0;
    ir_setup setup = { 0.95f, 20, 0.5f, 20, 1 };
    ir_blob visible = { 0 }, ir, audio = { 0 }, remarkb = { 0 }, user = { 0 };
    unsigned char para[IR_PARA_SIZE] = { 0 }, *block;
    char stamp[16];
    time_t now = time(NULL);
    ir_calib calib;

    while ((opt = getopt(argc, argv, "o:s:t:e:r:j:m:w:")) != -1) {
        switch (opt) {
        case 'o': out = optarg; break;
        case 's': if (sscanf(optarg, "%dx%d", &w, &h) != 2) usage(); break;
        case 't': if (sscanf(optarg, "%lf:%lf", &tmin, &tmax) != 2) usage(); break;
        case 'e': setup.Emiss = (float)atof(optarg); break;
        case 'r': setup.Reflec = (float)atof(optarg); break;
        case 'j': jpeg = optarg; break;
        case 'm': remark = optarg; break;
        case 'w': seconds = atof(optarg); break;
        default: usage();
        }
    }
    if (!out || w < 2 || h < 2 || tmax <= tmin || tmin < -100 || tmax > 550 || setup.Emiss <= 0 || setup.Emiss > 1) usage();

    /* infrared block: header, measurement records and temperature table left empty, then the pixels */
    ir.length = IR_PIXELS + 2 * w * h;
    block = calloc(ir.length, 1);
    ir.data = block;
    ir_setup_write(block, &setup);
    ir_put16(block + 52, ir_temp_code(tmax));
    ir_put16(block + 54, ir_temp_code(tmin));
    block[58] = tmin >= -20 && tmax <= 150 ? 0 : 1;
    calib.tmin = ir_temp_code(tmin) / 100.0 - 100;
    calib.tmax = ir_temp_code(tmax) / 100.0 - 100;
    calib.admin = 1000;
    calib.admax = 1000 + (int)fmin(30000, fmax(255, (calib.tmax - calib.tmin) * 100));
    calib.file_setup = setup;
    ir_put16(block + 48, ir_temp_code(calib.tmin));
    ir_put16(block + 50, (unsigned)lround((calib.tmax - calib.tmin) * 100));
    ir_put16(block + 80, calib.admin);
    ir_put16(block + 82, calib.admax - calib.admin);
    for (y = 0; y < h; y++) {
        for (x = 0; x < w; x++) {
            double dx = x - w / 2, dy = y - h / 2, r = (w < h ? w : h) / 4.0;
            double t = dx * dx + dy * dy <= r * r ? calib.tmax : calib.tmin + (calib.tmax - calib.tmin) / 2 * x / (w - 1);
            ir_put16(block + IR_PIXELS + 2 * (y * w + x), (unsigned)ir_ad(&calib, &setup, (float)t));
        }
    }

    if (jpeg) {
        visible.data = slurp(jpeg, &visible.length);
        jpeg_size(visible.data, visible.length, &vw, &vh);
    }
    if (remark) remarkb = (ir_blob){ (const unsigned char *)remark, (int)strlen(remark) };
    if (seconds > 0) audio.data = tone(seconds, &audio.length);

    strftime(stamp, sizeof stamp, "%Y%m%d%H%M%S", localtime(&now));
    text(para, "IRSIM160", 8, ' ');
    text(para + 12, "IR camera sim", 16, ' ');
    text(para + 28, "20260101", 16, ' ');
    text(para + 44, "SIM-000001", 16, ' ');
    text(para + 60, "1.0", 16, ' ');
    text(para + 76, stamp, 16, 0);
    ir_put16(para + 92, vw);
    ir_put16(para + 94, vh);
    ir_put16(para + 100, w);
    ir_put16(para + 102, h);
    if (ir_write(out, para, visible, ir, audio, remarkb, user) != 0) {
        perror(out);
        return 1;
    }
    return 0;
}
