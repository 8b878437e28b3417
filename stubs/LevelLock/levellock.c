/*
 * Stand-in for the door-lock card encoder's library, LevelLock.dll (Velrevex.Data.Model's KaleKilitEntegrasyon
 * calls it through P/Invoke): this machine has no encoder, so the card lying on the encoder is a
 * file, its path in LEVELLOCK_KART (else /tmp/velrevex-kapikart). The file's first line is the
 * card's id (up to 8 characters); issuing a card writes what the encoder writes on it after that
 * line. As the library's, each call returns 0 on success and an error code otherwise. Only the
 * calls the program makes are here.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define KART_YOK 1 /* no card on the encoder */

static const char *kart(void)
{
    const char *yol = getenv("LEVELLOCK_KART");
    return yol && *yol ? yol : "/tmp/velrevex-kapikart";
}

/* The id of the card on the encoder (its first line) into id[9]: 0, or KART_YOK. */
static short kimlik(char id[9])
{
    char satir[64] = "";
    FILE *f = fopen(kart(), "r");
    if (!f)
        return KART_YOK;
    if (!fgets(satir, sizeof satir, f))
        satir[0] = 0;
    fclose(f);
    satir[strcspn(satir, "\r\n")] = 0;
    if (!satir[0])
        return KART_YOK;
    memset(id, 0, 9);
    strncpy(id, satir, 8);
    return 0;
}

/* Writes the card: its id, then the data given (blank: none). */
static short yaz(const char *veri)
{
    char id[9];
    FILE *f;
    if (kimlik(id))
        return KART_YOK;
    f = fopen(kart(), "w");
    if (!f)
        return KART_YOK;
    fprintf(f, "%s\n%s", id, veri);
    fclose(f);
    return 0;
}

short LV3_ReadCardID(unsigned char *cardId)
{
    char id[9];
    if (kimlik(id))
        return KART_YOK;
    memcpy(cardId, id, 8);
    return 0;
}

short LV3_IssueBlankCard(void)
{
    return yaz("");
}

/* A guest card: the lock's address (area, building, floor, lock) and its validity, from and to
   (yyyyMMddHHmm each). */
short LV3_IssueGuestCard(unsigned char *roomPara, unsigned char *suite, short *pubDoor, unsigned char *optionNo,
                         unsigned char *startTime, unsigned char *endTime, unsigned char *opPara, short extRoomAmt)
{
    char veri[128];
    snprintf(veri, sizeof veri, "MISAFIR %d.%d.%d.%d %.12s %.12s\n",
             roomPara[0], roomPara[1], roomPara[2], roomPara[3], (const char *)startTime, (const char *)endTime);
    return yaz(veri);
}

short LV3_BeepOk(void)
{
    return 0;
}
