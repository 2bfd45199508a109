/* Stand-in for scapi_ope.dll, the smart-card reader library for the Thai national ID card that
 * src/UnsafeNative/scapi_ope.cs imports. It has no hardware behind it. The card in the reader is
 * a plain text file, named by the environment variable SCAPI_CARD_FILE:
 *   SCAPI_CARD_FILE unset or empty       no reader is installed (ListReader and OpenReader fail)
 *   set, but the file cannot be read     the reader has no card in it (OpenReader fails)
 * Build:  cc -shared -fPIC -o libscapi_ope.so stubs/Scapi/scapi_ope.c
 * Mono finds it through <dllmap dll="scapi_ope.dll" target="libscapi_ope.so"/>.
 *
 * Card file: one KEY=value per line, in UTF-8. Other lines are ignored. Each value goes to the
 * place in the card's data blocks where the program reads it. The blocks hold text as a card does,
 * one byte a character (Thai in TIS-620), so a value is padded with spaces and cut to the field's
 * size in characters:
 *   key      block offset size  content
 *   ID       0     4      13   citizen ID, 13 digits
 *   NAME_TH  0     17     100  Thai name: title#first name#middle name#last name
 *   NAME_EN  0     117    100  English name, in the same layout
 *   BIRTH    0     217    8    date of birth, yyyymmdd, Buddhist-era year (25300115)
 *   ISSUER   0     246    100  place of issue
 *   ISSUE    0     359    8    issue date, yyyymmdd (Buddhist era)
 *   EXPIRE   0     367    8    expiry date, yyyymmdd (Buddhist era)
 *   PHOTO    0     379    5120 path of the photo file (relative to the card file's folder);
 *                              its bytes are copied as they are
 *   ADDRESS  0     5497   160  house no#หมู่ที่ n#ตรอก..#ซอย..#ถนน..#ตำบล..#อำเภอ..#จังหวัด..
 *   CARD_NO  0     5657   14   card number
 *   FATHER   1     268    80   father: title#first name#last name (readable after the PIN)
 *   MOTHER   1     381    80   mother: title#first name#last name (readable after the PIN)
 *   PIN      -     -      -    the card's PIN. Without it, the card reports that it has no PIN.
 * The PIN typed on the reader's keypad is read from the environment variable SCAPI_KEYPAD.
 * Strings reach the program through its ANSI marshalling, which is UTF-8 under Mono. So a read
 * gives the characters in UTF-8 (a Thai one takes three bytes), as many whole ones as the
 * program's buffer holds; and a read must give valid UTF-8, which includes the photo: a JPEG
 * does not survive it, while a BMP whose bytes are all below 0x80 does.
 * Each function returns 0 on success, and -1 with the reason in *status on failure.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { ST_OK, ST_NO_READER, ST_NO_CARD, ST_NO_APPLET, ST_WRONG_STATE, ST_PIN_FAILED,
       ST_PIN_REQUIRED, ST_RANGE, ST_NO_DEVICE, ST_NOT_SUPPORTED, ST_NO_LICENCE };
enum { APPLET_NONE, APPLET_ADM, APPLET_MOI };
#define BLOCKS 3
#define BLOCK_SIZE 6144

static unsigned char block[BLOCKS][BLOCK_SIZE];
static char card_pin[64];
static int card_in, applet, pin_ok, tries = 3;
static const struct { const char *key; int blk, off, size; } fields[] = {
    { "PHOTO", 0, 379, 5120 }, { "ID", 0, 4, 13 }, { "NAME_TH", 0, 17, 100 },
    { "NAME_EN", 0, 117, 100 }, { "BIRTH", 0, 217, 8 }, { "ISSUER", 0, 246, 100 },
    { "ISSUE", 0, 359, 8 }, { "EXPIRE", 0, 367, 8 }, { "ADDRESS", 0, 5497, 160 },
    { "CARD_NO", 0, 5657, 14 }, { "FATHER", 1, 268, 80 }, { "MOTHER", 1, 381, 80 } };

static short fail(int *status, int why) { if (status) *status = why; return -1; }
static short ok(int *status) { if (status) *status = ST_OK; return 0; }
static const char *card_file(void) { const char *f = getenv("SCAPI_CARD_FILE"); return f && *f ? f : NULL; }

/* Copies n characters of val into a caller's string buffer, Thai (TIS-620 0xA1-0xFB) as UTF-8,
 * never past the buffer's length nor through a character. */
static void put(char *buf, const char *val, size_t n)
{
    size_t room = buf ? strlen(buf) : 0, k = 0;
    for (size_t i = 0; i < n; i++) {
        unsigned char c = (unsigned char)val[i];
        unsigned cp = 0x0E00 + c - 0xA0;
        if (c < 0xA1 || c > 0xFB) { if (k + 1 > room) break; buf[k++] = (char)c; continue; }
        if (k + 3 > room) break;
        buf[k++] = (char)0xE0; buf[k++] = (char)(0x80 | (cp >> 6 & 0x3F)); buf[k++] = (char)(0x80 | (cp & 0x3F));
    }
}

/* Places a value in its field, cut to the field's size in characters: UTF-8 Thai (U+0E01-U+0E5B)
 * becomes TIS-620, any other character beyond ASCII '?'. The photo (f 0) keeps its bytes. */
static void place(int f, const char *val, size_t n)
{
    unsigned char *to = block[fields[f].blk] + fields[f].off;
    const unsigned char *s = (const unsigned char *)val, *end = s + n;
    for (int i = 0; s < end && i < fields[f].size; i++) {
        size_t len = f == 0 || *s < 0xC0 ? 1 : *s < 0xE0 ? 2 : *s < 0xF0 ? 3 : 4;
        unsigned cp = len == 3 && end - s >= 3 ? (s[0] & 0x0Fu) << 12 | (s[1] & 0x3Fu) << 6 | (s[2] & 0x3Fu) : 0;
        to[i] = len == 1 ? *s : cp > 0x0E00 && cp < 0x0E5C ? (unsigned char)(cp - 0x0E00 + 0xA0) : '?';
        s += len;
    }
}

static int load_card(const char *path)
{
    FILE *in = fopen(path, "r");
    char line[1024];
    if (!in) return 0;
    memset(block, ' ', sizeof block);
    card_pin[0] = 0;
    while (fgets(line, sizeof line, in)) {
        char *eq = strchr(line, '='), *val;
        size_t n;
        if (!eq) continue;
        *eq = 0; val = eq + 1; n = strcspn(val, "\r\n"); val[n] = 0;
        if (!strcmp(line, "PIN")) { snprintf(card_pin, sizeof card_pin, "%s", val); continue; }
        for (int f = 0; f < (int)(sizeof fields / sizeof fields[0]); f++) {
            if (strcmp(line, fields[f].key)) continue;
            if (f == 0) {   /* PHOTO: a file, named relative to the card file's folder */
                char photo[2048], data[5120];
                const char *slash = strrchr(path, '/');
                int dir = val[0] == '/' || !slash ? 0 : (int)(slash - path + 1);
                FILE *p;
                snprintf(photo, sizeof photo, "%.*s%s", dir, path, val);
                if ((p = fopen(photo, "rb"))) { place(f, data, fread(data, 1, sizeof data, p)); fclose(p); }
            } else place(f, val, n);
        }
    }
    fclose(in);
    return 1;
}

short ListReader(char *list, int *status)
{
    if (!card_file()) return fail(status, ST_NO_READER);
    put(list, "16Card file reader", 18);   /* two-digit length, then the reader's name */
    return ok(status);
}

short OpenReader(char *reader_name, int *status)
{
    (void)reader_name;
    card_in = 0; applet = APPLET_NONE; pin_ok = 0;
    if (!card_file()) return fail(status, ST_NO_READER);
    if (!load_card(card_file())) return fail(status, ST_NO_CARD);
    card_in = 1;
    return ok(status);
}

short CloseReader(void) { card_in = 0; applet = APPLET_NONE; pin_ok = 0; return 0; }

short SelectApplet(unsigned char *aid, int aid_size, int *status)
{
    static const unsigned char adm[] = { 0xA0, 0, 0, 0, 0x84, 0x06, 0, 0x02 };
    static const unsigned char moi[] = { 0xA0, 0, 0, 0, 0x54, 0x48, 0, 0x01 };
    if (!card_in) return fail(status, ST_NO_CARD);
    if (aid_size == 8 && !memcmp(aid, adm, 8)) applet = APPLET_ADM;
    else if (aid_size == 8 && !memcmp(aid, moi, 8)) applet = APPLET_MOI;
    else return fail(status, ST_NO_APPLET);
    return ok(status);
}

short GetInfoADM(char *version, int *state, int *authorize, char *laser_number, int *status)
{
    (void)laser_number;
    if (!card_in) return fail(status, ST_NO_CARD);
    if (applet != APPLET_ADM) return fail(status, ST_WRONG_STATE);
    put(version, "0100", 4);
    *state = 0x08;                        /* APPLET_STATE_OPERATIONAL */
    *authorize = card_pin[0] ? 1 : 0;     /* the card holds a PIN */
    return ok(status);
}

short VerifyPIN(int pin_id, int share_data, int *try_remain, int *status)
{
    const char *typed = getenv("SCAPI_KEYPAD");
    (void)pin_id; (void)share_data;
    if (!card_in) return fail(status, ST_NO_CARD);
    if (!card_pin[0]) return fail(status, ST_WRONG_STATE);
    if (!typed || strcmp(typed, card_pin)) { *try_remain = tries > 0 ? --tries : 0; return fail(status, ST_PIN_FAILED); }
    pin_ok = 1; tries = 3; *try_remain = tries;
    return ok(status);
}

short ReadData(int block_id, int offset, int data_size, char *data_buf, int *status)
{
    if (!card_in) return fail(status, ST_NO_CARD);
    if (applet != APPLET_MOI) return fail(status, ST_WRONG_STATE);
    if (block_id < 0 || block_id >= BLOCKS || offset < 0 || data_size < 0 || offset + data_size > BLOCK_SIZE)
        return fail(status, ST_RANGE);
    if (block_id > 0 && !pin_ok) return fail(status, ST_PIN_REQUIRED);
    put(data_buf, (const char *)block[block_id] + offset, (size_t)data_size);
    return ok(status);
}

short GetCardStatus(char *atr, int *atrLen, int timeOut, int *cardType, int *status)
{
    FILE *in;
    (void)atr; (void)timeOut;
    if (!card_file()) return fail(status, ST_NO_READER);
    if (!(in = fopen(card_file(), "r"))) return fail(status, ST_NO_CARD);
    fclose(in);
    *atrLen = 0; *cardType = 1;
    return ok(status);
}

short SetDebugOption(int debug_level) { (void)debug_level; return 0; }

/* No licence is granted, no fingerprint device is attached, and the rest is not offered. */
short LicenseManager(int *status) { return fail(status, ST_NO_LICENCE); }
short GetStatusBio(char *v, char *bv, int *state, int *t1, int *t2, int *status) { (void)v; (void)bv; (void)state; (void)t1; (void)t2; return fail(status, ST_NO_DEVICE); }
short SetRequiredFP(int fp_opt, int share_data, int *status) { (void)fp_opt; (void)share_data; return fail(status, ST_NO_DEVICE); }
short GetMatchStatus(int rt, int rm, char *in, int is, char *out, int *os, int *m, int *status) { (void)rt; (void)rm; (void)in; (void)is; (void)out; (void)os; (void)m; return fail(status, ST_NO_DEVICE); }
short IRIS_Capture(int *quality, int *status) { (void)quality; return fail(status, ST_NO_DEVICE); }
short IRIS_CaptureImage(char *fp_file, int *status) { (void)fp_file; return fail(status, ST_NO_DEVICE); }
short IRIS_EnrollFP(int fp_id, int *status) { (void)fp_id; return fail(status, ST_NO_DEVICE); }
short IRIS_FirmwareVersion(char *version, int *version_len, int *status) { (void)version; (void)version_len; return fail(status, ST_NO_DEVICE); }
short IRIS_GetImage(char *fp_file, int *status) { (void)fp_file; return fail(status, ST_NO_DEVICE); }
short IRIS_PreVerify(int *status) { return fail(status, ST_NO_DEVICE); }
short IRIS_Validate(int *quality, int *status) { (void)quality; return fail(status, ST_NO_DEVICE); }
short IRIS_VerifyFP(int fp_id, int *verify_stt, int *status) { (void)fp_id; (void)verify_stt; return fail(status, ST_NO_DEVICE); }
short ChangePIN(int pin_id, int *try_remain, int *status) { (void)pin_id; (void)try_remain; return fail(status, ST_NOT_SUPPORTED); }
short OverwritePIN1(int *status) { return fail(status, ST_NOT_SUPPORTED); }
short SwitchAuthorize(int *status) { return fail(status, ST_NOT_SUPPORTED); }
short GetCardInfo(char *sn, char *chip, char *os, char *pre, char *perso, int *status) { (void)sn; (void)chip; (void)os; (void)pre; (void)perso; return fail(status, ST_NOT_SUPPORTED); }
short GetInfoACM(char *version, int *auth_status, int *status) { (void)version; (void)auth_status; return fail(status, ST_NOT_SUPPORTED); }
short GetInfoTemplate(char *version, int *state, char *share_data, int *status) { (void)version; (void)state; (void)share_data; return fail(status, ST_NOT_SUPPORTED); }
short DerivePIN(char *pin, int pin_len, char *dpin, int *dpin_len) { (void)pin; (void)pin_len; (void)dpin; (void)dpin_len; return -1; }
short SHA1Hash(char *in, int is, char *out, int *os, int *status) { (void)in; (void)is; (void)out; (void)os; return fail(status, ST_NOT_SUPPORTED); }
