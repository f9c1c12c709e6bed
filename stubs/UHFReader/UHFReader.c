/* Stand-in for the UHF reader's device library (UHFReader.dll). The USB reader itself cannot be
 * had here, so this simulates one reader (device index 0) with one Gen2 tag in its field, in
 * memory, fresh for each process. DES and 3DES are handed to OpenSSL's libcrypto.
 * Built with gcc into libUHFReader.so beside the program (-lcrypto).
 * With UHF_READER_UNPLUGGED=1 in the environment, the reader is not found. */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <openssl/des.h>
#include <stdlib.h>
#include <string.h>

#define DEVICE_ERROR_OK 0
#define DEVICE_ERROR_NOT_FOUND_DEVICE -1
#define DEVICE_ERROR_NOT_CONNECTED -2
#define DEVICE_ERROR_PASSWORD -3
#define DEVICE_ERROR_RANGE -4
#define DEVICE_ERROR_FLASH -5

#define EPC_SIZE 12
#define TID_SIZE 12
#define USER_SIZE 64
#define FLASH_SIZE (1024 * 1024)

/* Mirrors UHFConfigerBean: byte fields in the same order. */
typedef struct
{
    unsigned char power;
    unsigned char startFreq;
    unsigned char endFreq;
    unsigned char outputFormat;
    unsigned char startByte;
    unsigned char outputLength;
    unsigned char wg26Fill;
} UHFConfiger;

static const UHFConfiger factoryConfiger = { 26, 0, 7, 0, 0, 4, 0 };
static const char firmwareVersion[] = "UHF915 V2.1";

static int connected;
static UHFConfiger configer = { 26, 0, 7, 0, 0, 4, 0 };

static const unsigned char accessPassword[4] = { 0x00, 0x00, 0x00, 0x00 };
static unsigned char epcBank[EPC_SIZE] = { 0x30, 0x08, 0x33, 0xB2, 0xDD, 0xD9, 0x01, 0x40, 0x00, 0x00, 0x00, 0x01 };
static const unsigned char tidBank[TID_SIZE] = { 0xE2, 0x80, 0x11, 0x05, 0x20, 0x00, 0x71, 0x23, 0x45, 0x67, 0x89, 0xAB };
static unsigned char userBank[USER_SIZE];

static unsigned char flash[FLASH_SIZE];
static int flashWritten;
static int flashSum;

int DeviceInitCommunicate(int timeout, int deviceIndex)
{
    const char *unplugged = getenv("UHF_READER_UNPLUGGED");
    (void)timeout;
    if (deviceIndex != 0 || (unplugged != NULL && strcmp(unplugged, "1") == 0))
        return DEVICE_ERROR_NOT_FOUND_DEVICE;
    connected = 1;
    return DEVICE_ERROR_OK;
}

int DeviceExitCommunicate(void)
{
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    connected = 0;
    return DEVICE_ERROR_OK;
}

int GetFirmwareVersion(unsigned char addr, unsigned char *version, unsigned char *length, unsigned char maxLen)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    if (maxLen < strlen(firmwareVersion))
        return DEVICE_ERROR_RANGE;
    memcpy(version, firmwareVersion, strlen(firmwareVersion));
    *length = (unsigned char)strlen(firmwareVersion);
    return DEVICE_ERROR_OK;
}

int UHFHLReadConfiger(unsigned char addr, UHFConfiger *bean)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    *bean = configer;
    return DEVICE_ERROR_OK;
}

int UHFHLSaveConfiger(unsigned char addr, const UHFConfiger *bean)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    configer = *bean;
    return DEVICE_ERROR_OK;
}

int UHFHLFactoryDefault(unsigned char addr)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    configer = factoryConfiger;
    return DEVICE_ERROR_OK;
}

/* Checks the connection, the access password and the range of one bank. */
static int CheckTagAccess(const unsigned char *password, int startByte, int length, int bankSize)
{
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    if (memcmp(password, accessPassword, sizeof(accessPassword)) != 0)
        return DEVICE_ERROR_PASSWORD;
    if (startByte + length > bankSize)
        return DEVICE_ERROR_RANGE;
    return DEVICE_ERROR_OK;
}

static int ReadBank(const unsigned char *bank, int bankSize, const unsigned char *password, unsigned char startByte,
                    unsigned char length, unsigned char *data, unsigned char *dataLength, unsigned char maxLen)
{
    int val = CheckTagAccess(password, startByte, length, bankSize);
    if (val != DEVICE_ERROR_OK)
        return val;
    if (maxLen < length)
        return DEVICE_ERROR_RANGE;
    memcpy(data, bank + startByte, length);
    *dataLength = length;
    return DEVICE_ERROR_OK;
}

static int WriteBank(unsigned char *bank, int bankSize, const unsigned char *password, unsigned char startByte,
                     const unsigned char *data, unsigned char length)
{
    int val = CheckTagAccess(password, startByte, length, bankSize);
    if (val != DEVICE_ERROR_OK)
        return val;
    memcpy(bank + startByte, data, length);
    return DEVICE_ERROR_OK;
}

int UHFHLReadEPC(unsigned char addr, const unsigned char *password, unsigned char startByte, unsigned char length,
                 unsigned char *data, unsigned char *dataLength, unsigned char maxLen)
{
    (void)addr;
    return ReadBank(epcBank, EPC_SIZE, password, startByte, length, data, dataLength, maxLen);
}

int UHFHLReadTIDArea(unsigned char addr, const unsigned char *password, unsigned char startByte, unsigned char length,
                     unsigned char *data, unsigned char *dataLength, unsigned char maxLen)
{
    (void)addr;
    return ReadBank(tidBank, TID_SIZE, password, startByte, length, data, dataLength, maxLen);
}

int UHFHLReadUserArea(unsigned char addr, const unsigned char *password, unsigned char startByte, unsigned char length,
                      unsigned char *data, unsigned char *dataLength, unsigned char maxLen)
{
    (void)addr;
    return ReadBank(userBank, USER_SIZE, password, startByte, length, data, dataLength, maxLen);
}

int UHFHLWriteEPC(unsigned char addr, const unsigned char *password, unsigned char startByte,
                  const unsigned char *data, unsigned char length)
{
    (void)addr;
    return WriteBank(epcBank, EPC_SIZE, password, startByte, data, length);
}

int UHFHLWriteUserArea(unsigned char addr, const unsigned char *password, unsigned char startByte,
                       const unsigned char *data, unsigned char length)
{
    (void)addr;
    return WriteBank(userBank, USER_SIZE, password, startByte, data, length);
}

/* Single DES, ECB, one 8-byte block. */
void En_DES(const unsigned char *key, const unsigned char *source, unsigned char *result)
{
    DES_key_schedule schedule;
    DES_set_key_unchecked((const_DES_cblock *)key, &schedule);
    DES_ecb_encrypt((const_DES_cblock *)source, (DES_cblock *)result, &schedule, DES_ENCRYPT);
}

/* Two-key 3DES (EDE with key bytes 0-7 and 8-15) of one 8-byte block. */
static void TripleDES(const unsigned char *key, const unsigned char *source, unsigned char *result, int encrypt)
{
    DES_key_schedule first, second;
    DES_set_key_unchecked((const_DES_cblock *)key, &first);
    DES_set_key_unchecked((const_DES_cblock *)(key + 8), &second);
    DES_ecb3_encrypt((const_DES_cblock *)source, (DES_cblock *)result, &first, &second, &first, encrypt);
}

void Triple3DES(const unsigned char *key, const unsigned char *source, unsigned char *result)
{
    TripleDES(key, source, result, DES_ENCRYPT);
}

void Triple3DESDecrypt(const unsigned char *key, const unsigned char *source, unsigned char *result)
{
    TripleDES(key, source, result, DES_DECRYPT);
}

/* Echoes the bytes sent. */
int TestModeTransfer(const unsigned char *send, int sendLength, unsigned char *receive, int *receiveLength)
{
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    memcpy(receive, send, sendLength);
    *receiveLength = sendLength;
    return DEVICE_ERROR_OK;
}

int UpgradeEraseFlash(unsigned char addr)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    memset(flash, 0xFF, sizeof(flash));
    flashWritten = 0;
    flashSum = 0;
    return DEVICE_ERROR_OK;
}

int UpgradeWriteFlash(unsigned char addr, int startAddr, const unsigned char *data, unsigned char length)
{
    int i;
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    if (startAddr < 0 || startAddr + length > FLASH_SIZE)
        return DEVICE_ERROR_FLASH;
    memcpy(flash + startAddr, data, length);
    flashWritten += length;
    for (i = 0; i < length; i++)
        flashSum += data[i];
    return DEVICE_ERROR_OK;
}

int UpgradeCheckFlash(unsigned char addr, int fileSize, int checkSum)
{
    (void)addr;
    if (!connected)
        return DEVICE_ERROR_NOT_CONNECTED;
    if (flashWritten != fileSize || flashSum != checkSum)
        return DEVICE_ERROR_FLASH;
    return DEVICE_ERROR_OK;
}
