/* Stand-in for the sound card: libasound.so.2 with the snd_pcm_* calls that Mono's SoundPlayer
 * (System.dll, Mono.Audio.AlsaDevice) makes. It plays to no speaker. Like a card, each write takes
 * as long as its sound lasts (frames / rate), calls from several threads on one device are taken
 * one after the other, and a device may be set up again while open. What is played is written as
 * a WAV file to /tmp/zenbevel-sound.wav: each set-up starts the file anew, each write adds to it.
 * The signatures are those of Mono's P/Invokes (frame counts as 32-bit values).
 * Built with gcc beside the exe; start.sh puts that folder on LD_LIBRARY_PATH for the program. */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

#define TRACE "/tmp/zenbevel-sound.wav"

enum { STATE_OPEN = 0, STATE_SETUP = 1, STATE_PREPARED = 2, STATE_RUNNING = 3 };
enum { FORMAT_U8 = 1 };
enum { BUFFER_TIME = 500000, PERIOD_TIME = BUFFER_TIME / 4 }; /* microseconds: the card's longest buffer, its period */

/* The hardware and software parameter sets. "free" only marks a set unused and a later
 * "malloc" takes it again, so a set that two threads free twice does no harm. */
typedef struct params
{
    struct params *next;
    int used, format, channels;
    unsigned int rate, period_time, buffer_time;
} params;

typedef struct
{
    pthread_mutex_t lock;
    int state, format, channels;
    unsigned int rate;
} pcm;

static pthread_mutex_t GLOBAL = PTHREAD_MUTEX_INITIALIZER;
static params *UNUSED;

/* Mono keeps a device's hardware set in one field that each set-up mallocs into and frees and
 * clears at its end, so a set-up that overlaps another on the same device may be handed NULL.
 * It then goes on with the set this thread took last. */
static __thread params *TAKEN;
static params *own(params *p) { return p ? p : TAKEN; }

static int params_malloc(params **out)
{
    pthread_mutex_lock(&GLOBAL);
    params *p = UNUSED;
    if (p) UNUSED = p->next; else p = calloc(1, sizeof(params));
    if (p) p->used = 1;
    pthread_mutex_unlock(&GLOBAL);
    *out = p;
    return p ? 0 : -12;
}

static void params_free(params *p)
{
    if (!p) return;
    pthread_mutex_lock(&GLOBAL);
    if (p->used)
    {
        p->used = 0;
        p->next = UNUSED;
        UNUSED = p;
    }
    pthread_mutex_unlock(&GLOBAL);
}

static int sample_bytes(const pcm *d) { return d->format == FORMAT_U8 ? 1 : 2; }

static void put32(FILE *f, long at, uint32_t value)
{
    unsigned char b[4] = { value, value >> 8, value >> 16, value >> 24 };
    fseek(f, at, SEEK_SET);
    fwrite(b, 1, 4, f);
}

/* A new WAV file with no data yet, in the device's format. */
static void trace_start(const pcm *d)
{
    pthread_mutex_lock(&GLOBAL);
    FILE *f = fopen(TRACE, "wb");
    if (f)
    {
        unsigned char header[44] = { 'R', 'I', 'F', 'F', 36, 0, 0, 0, 'W', 'A', 'V', 'E', 'f', 'm', 't', ' ', 16, 0, 0, 0, 1, 0,
            d->channels, 0, 0, 0, 0, 0, 0, 0, 0, 0, d->channels * sample_bytes(d), 0, sample_bytes(d) * 8, 0, 'd', 'a', 't', 'a' };
        fwrite(header, 1, sizeof header, f);
        put32(f, 24, d->rate);
        put32(f, 28, d->rate * d->channels * sample_bytes(d));
        fclose(f);
    }
    pthread_mutex_unlock(&GLOBAL);
}

/* Adds the sound to the file and updates the sizes in its header. */
static void trace_append(const void *buffer, size_t bytes)
{
    pthread_mutex_lock(&GLOBAL);
    FILE *f = fopen(TRACE, "r+b");
    if (f)
    {
        fseek(f, 0, SEEK_END);
        fwrite(buffer, 1, bytes, f);
        long size = ftell(f);
        put32(f, 4, size - 8);
        put32(f, 40, size - 44);
        fclose(f);
    }
    pthread_mutex_unlock(&GLOBAL);
}

static void set_up(pcm *d, int format, int channels, unsigned int rate)
{
    d->format = format;
    d->channels = channels > 0 ? channels : 1;
    d->rate = rate > 0 ? rate : 8000;
    d->state = STATE_PREPARED;
    trace_start(d);
}

int snd_pcm_open(pcm **handle, const char *name, int stream, int mode)
{
    (void)name; (void)stream; (void)mode;
    pcm *d = calloc(1, sizeof(pcm));
    if (!d) return -12;
    pthread_mutex_init(&d->lock, NULL);
    d->channels = 1;
    d->rate = 8000;
    *handle = d;
    return 0;
}

int snd_pcm_close(pcm *d)
{
    pthread_mutex_lock(&d->lock);
    pthread_mutex_unlock(&d->lock);
    pthread_mutex_destroy(&d->lock);
    free(d);
    return 0;
}

/* Each write lasts as long as its frames take to play; the device is held meanwhile. A write of
 * no frames waits one period: Mono's SoundPlayer, when a thread plays on the device that another
 * thread has just made and not yet set up, writes no frames again and again until it is stopped,
 * and would otherwise keep a core busy. */
int snd_pcm_writei(pcm *d, const void *buffer, int frames)
{
    pthread_mutex_lock(&d->lock);
    d->state = STATE_RUNNING;
    if (frames > 0) trace_append(buffer, (size_t)frames * d->channels * sample_bytes(d));
    unsigned long long ns = frames > 0 ? frames * 1000000000ULL / d->rate : PERIOD_TIME * 1000ULL;
    struct timespec wait = { ns / 1000000000ULL, ns % 1000000000ULL };
    while (nanosleep(&wait, &wait) != 0) { }
    pthread_mutex_unlock(&d->lock);
    return frames;
}

/* All that was written has been played when its write returned. */
int snd_pcm_drain(pcm *d)
{
    pthread_mutex_lock(&d->lock);
    d->state = STATE_SETUP;
    pthread_mutex_unlock(&d->lock);
    return 0;
}

int snd_pcm_prepare(pcm *d)
{
    pthread_mutex_lock(&d->lock);
    d->state = STATE_PREPARED;
    pthread_mutex_unlock(&d->lock);
    return 0;
}

int snd_pcm_state(pcm *d) { return d->state; }

int snd_pcm_set_params(pcm *d, int format, int access, unsigned int channels, unsigned int rate, int soft_resample, unsigned int latency)
{
    (void)access; (void)soft_resample; (void)latency;
    pthread_mutex_lock(&d->lock);
    set_up(d, format, channels, rate);
    pthread_mutex_unlock(&d->lock);
    return 0;
}

int snd_pcm_hw_params_malloc(params **p)
{
    int result = params_malloc(p);
    TAKEN = *p;
    return result;
}
void snd_pcm_hw_params_free(params *p) { params_free(p); }

int snd_pcm_hw_params_any(pcm *d, params *p)
{
    p = own(p);
    p->format = d->format;
    p->channels = d->channels;
    p->rate = d->rate;
    p->period_time = p->buffer_time = 0;
    return 0;
}

int snd_pcm_hw_params_set_access(pcm *d, params *p, int access) { (void)d; (void)p; (void)access; return 0; }
int snd_pcm_hw_params_set_format(pcm *d, params *p, int format) { p = own(p); (void)d; p->format = format; return 0; }
int snd_pcm_hw_params_set_channels(pcm *d, params *p, unsigned int channels) { p = own(p); (void)d; p->channels = channels; return 0; }

int snd_pcm_hw_params_set_rate_near(pcm *d, params *p, unsigned int *rate, int *dir)
{
    p = own(p);
    (void)d;
    p->rate = *rate;
    if (dir) *dir = 0;
    return 0;
}

int snd_pcm_hw_params_get_buffer_time_max(const params *p, unsigned int *time, int *dir)
{
    (void)p;
    *time = BUFFER_TIME;
    if (dir) *dir = 0;
    return 0;
}

int snd_pcm_hw_params_set_buffer_time_near(pcm *d, params *p, unsigned int *time, int *dir)
{
    p = own(p);
    (void)d;
    if (*time == 0 || *time > BUFFER_TIME) *time = BUFFER_TIME;
    p->buffer_time = *time;
    if (dir) *dir = 0;
    return 0;
}

int snd_pcm_hw_params_set_period_time_near(pcm *d, params *p, unsigned int *time, int *dir)
{
    p = own(p);
    (void)d;
    if (*time == 0) *time = PERIOD_TIME;
    p->period_time = *time;
    if (dir) *dir = 0;
    return 0;
}

static unsigned int frames_of(const params *p, unsigned int time)
{
    unsigned int frames = (unsigned long long)p->rate * time / 1000000;
    return frames > 0 ? frames : 1;
}

int snd_pcm_hw_params_get_period_size(params *p, unsigned int *frames, int *dir)
{
    p = own(p);
    *frames = frames_of(p, p->period_time ? p->period_time : PERIOD_TIME);
    if (dir) *dir = 0;
    return 0;
}

int snd_pcm_hw_params_set_buffer_size_near(pcm *d, params *p, unsigned int *frames)
{
    p = own(p);
    (void)d;
    if (p->rate > 0) p->buffer_time = (unsigned long long)*frames * 1000000 / p->rate;
    return 0;
}

int snd_pcm_hw_params_get_buffer_size(params *p, unsigned int *frames)
{
    p = own(p);
    *frames = frames_of(p, p->buffer_time ? p->buffer_time : BUFFER_TIME);
    return 0;
}

/* Takes the parameters; an open device set up again starts anew. */
int snd_pcm_hw_params(pcm *d, params *p)
{
    p = own(p);
    pthread_mutex_lock(&d->lock);
    set_up(d, p->format, p->channels, p->rate);
    pthread_mutex_unlock(&d->lock);
    return 0;
}

int snd_pcm_sw_params_malloc(params **p) { return params_malloc(p); }
void snd_pcm_sw_params_free(params *p) { params_free(p); }
int snd_pcm_sw_params_current(pcm *d, params *p) { (void)d; (void)p; return 0; }
int snd_pcm_sw_params_set_avail_min(pcm *d, params *p, unsigned int frames) { (void)d; (void)p; (void)frames; return 0; }
int snd_pcm_sw_params_set_start_threshold(pcm *d, params *p, unsigned int frames) { (void)d; (void)p; (void)frames; return 0; }
int snd_pcm_sw_params(pcm *d, params *p) { (void)d; (void)p; return 0; }
