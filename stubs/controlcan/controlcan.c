/*
 * Stand-in for controlcan.dll, the driver library of the Canalyst-II USB-CAN analyser (ControlCAN API).
 * There is no analyser here: the "bus" is UDP on 127.0.0.1. Each CAN frame is one datagram of text
 * "ID#DATA" in hex, e.g. "17A#0000000000000800".
 *   VCI_OpenDevice  binds the device port (env CONTROLCAN_PORT, default 50100); 0 when it cannot (analyser absent)
 *   VCI_Transmit    sends each frame to the peer port (env CONTROLCAN_PEER, default 50101)
 *   VCI_Receive     waits up to WaitTime ms for frames from the peer (acceptance filter of VCI_InitCAN applied)
 * Only the functions the program calls. Built with gcc into libcontrolcan.so, which Mono loads for "controlcan.dll".
 */
#include <ctype.h>
#include <poll.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <arpa/inet.h>
#include <netinet/in.h>
#include <sys/socket.h>

typedef struct
{
    unsigned int ID;
    unsigned int TimeStamp;
    unsigned char TimeFlag;
    unsigned char SendType;
    unsigned char RemoteFlag;
    unsigned char ExternFlag;
    unsigned char DataLen;
    unsigned char Data[8];
    unsigned char Reserved[3];
} VCI_CAN_OBJ;

typedef struct
{
    unsigned int AccCode;
    unsigned int AccMask;
    unsigned int Reserved;
    unsigned char Filter;
    unsigned char Timing0;
    unsigned char Timing1;
    unsigned char Mode;
} VCI_INIT_CONFIG;

static int can_socket = -1;
static pthread_mutex_t receive_lock = PTHREAD_MUTEX_INITIALIZER;    /* held by VCI_Receive while it uses the socket */
static unsigned int acc_code = 0;
static unsigned int acc_mask = 0xFFFFFFFF;

static struct sockaddr_in local_address(const char *name, int port)
{
    struct sockaddr_in a;
    const char *value = getenv(name);
    memset(&a, 0, sizeof a);
    a.sin_family = AF_INET;
    a.sin_port = htons(value ? atoi(value) : port);
    a.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    return a;
}

/* SJA1000 single filter on a standard frame: ID in bits 31..21, RTR in bit 20; mask bit 1 = don't care */
static int accepted(const VCI_CAN_OBJ *frame)
{
    unsigned int word = (frame->ID << 21) | ((unsigned int)frame->RemoteFlag << 20);
    return ((word ^ acc_code) & ~acc_mask & 0xFFF00000u) == 0;
}

/* "ID#DATA" -> frame; trailing whitespace ignored; 0 when it is not a frame */
static int parse_frame(char *text, VCI_CAN_OBJ *frame)
{
    size_t n = strlen(text);
    char *hash, *end;

    while (n > 0 && isspace((unsigned char)text[n - 1]))
    {
        text[--n] = 0;
    }
    hash = strchr(text, '#');
    if (hash == NULL || hash == text)
    {
        return 0;
    }
    memset(frame, 0, sizeof *frame);
    frame->ID = (unsigned int)strtoul(text, &end, 16);
    if (end != hash || strlen(hash + 1) % 2 != 0 || strlen(hash + 1) > 16)
    {
        return 0;
    }
    frame->ExternFlag = frame->ID > 0x7FF;
    for (char *p = hash + 1; *p; p += 2)
    {
        char pair[3] = { p[0], p[1], 0 };
        if (!isxdigit((unsigned char)p[0]) || !isxdigit((unsigned char)p[1]))
        {
            return 0;
        }
        frame->Data[frame->DataLen++] = (unsigned char)strtoul(pair, NULL, 16);
    }
    return 1;
}

unsigned int VCI_OpenDevice(unsigned int DeviceType, unsigned int DeviceInd, unsigned int Reserved)
{
    struct sockaddr_in a = local_address("CONTROLCAN_PORT", 50100);
    int fd = socket(AF_INET, SOCK_DGRAM, 0);

    if (fd < 0)
    {
        return 0;
    }
    if (bind(fd, (struct sockaddr *)&a, sizeof a) < 0)
    {
        close(fd);
        return 0;
    }
    can_socket = fd;
    return 1;
}

unsigned int VCI_CloseDevice(unsigned int DeviceType, unsigned int DeviceInd)
{
    int fd = can_socket;

    if (fd < 0)
    {
        return 0;
    }
    can_socket = -1;
    shutdown(fd, SHUT_RDWR);                /* wakes a waiting VCI_Receive */
    pthread_mutex_lock(&receive_lock);      /* the port is free once this returns */
    close(fd);
    pthread_mutex_unlock(&receive_lock);
    return 1;
}

unsigned int VCI_InitCAN(unsigned int DeviceType, unsigned int DeviceInd, unsigned int CANInd, VCI_INIT_CONFIG *pInitConfig)
{
    if (can_socket < 0)
    {
        return 0;
    }
    acc_code = pInitConfig->AccCode;
    acc_mask = pInitConfig->AccMask;
    return 1;
}

unsigned int VCI_StartCAN(unsigned int DeviceType, unsigned int DeviceInd, unsigned int CANInd)
{
    return can_socket >= 0;
}

unsigned int VCI_Transmit(unsigned int DeviceType, unsigned int DeviceInd, unsigned int CANInd, VCI_CAN_OBJ *pSend, unsigned int Len)
{
    struct sockaddr_in peer = local_address("CONTROLCAN_PEER", 50101);
    unsigned int sent = 0;
    int fd = can_socket;

    for (unsigned int i = 0; i < Len && fd >= 0; i++)
    {
        char text[40];
        int n = snprintf(text, sizeof text, "%03X#", pSend[i].ID);
        for (int b = 0; b < pSend[i].DataLen && b < 8; b++)
        {
            n += snprintf(text + n, sizeof text - n, "%02X", pSend[i].Data[b]);
        }
        if (sendto(fd, text, n, 0, (struct sockaddr *)&peer, sizeof peer) != n)
        {
            break;
        }
        sent++;
    }
    return sent;
}

unsigned int VCI_Receive(unsigned int DeviceType, unsigned int DeviceInd, unsigned int CANInd, VCI_CAN_OBJ *pReceive, unsigned int Len, int WaitTime)
{
    struct pollfd wait_fd;
    unsigned int count = 0;
    int fd;

    pthread_mutex_lock(&receive_lock);
    fd = can_socket;
    wait_fd.fd = fd;
    wait_fd.events = POLLIN;
    if (fd >= 0 && poll(&wait_fd, 1, WaitTime) > 0)
    {
        while (count < Len)
        {
            char text[64];
            ssize_t n = recv(fd, text, sizeof text - 1, MSG_DONTWAIT);
            if (n <= 0)
            {
                break;
            }
            text[n] = 0;
            if (parse_frame(text, &pReceive[count]) && accepted(&pReceive[count]))
            {
                count++;
            }
        }
    }
    pthread_mutex_unlock(&receive_lock);
    if (fd < 0 && WaitTime > 0)
    {
        usleep(WaitTime * 1000);    /* closed device: wait as the analyser would */
    }
    return count;
}
