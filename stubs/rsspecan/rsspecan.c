/*
 * Stand-in for the R&S spectrum analyser and its native driver rsspecan_32 (not the vendor's code).
 * It holds only the functions AnalyzerDataProvider calls. The "analyser" is a file of I/Q samples,
 * one "I;Q" line a sample (as FileDataProvider reads them), named by the environment variable
 * RSSPECAN_IQ_FILE; lines that are no sample (a header) are skipped. Built as librsspecan_32.so.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct {
    double *i, *q;
    int count;       /* samples read from the file */
    int requested;   /* samples asked for by TraceIQSet */
} session;

static char lastError[512] = "";

static int fail(int code, const char *text, const char *arg)
{
    snprintf(lastError, sizeof lastError, "%s%s", text, arg ? arg : "");
    return code;
}

int rsspecan_init(const char *resource, unsigned short idQuery, unsigned short reset, session **handle)
{
    const char *name = getenv("RSSPECAN_IQ_FILE");
    char line[256];
    FILE *f;
    session *s;
    *handle = NULL;
    if (name == NULL || *name == 0)
        return fail(-1, "RSSPECAN_IQ_FILE is not set: no I/Q file for the analyser stand-in at ", resource);
    f = fopen(name, "r");
    if (f == NULL)
        return fail(-2, "Cannot read the I/Q file ", name);
    s = calloc(1, sizeof *s);
    while (fgets(line, sizeof line, f) != NULL) {
        char *sep = strchr(line, ';'), *end;
        double i, q;
        if (sep == NULL)
            continue;
        i = strtod(line, &end);
        if (end == line || (*end != ';' && *end != ' '))
            continue;
        q = strtod(sep + 1, &end);
        if (end == sep + 1)
            continue;
        s->i = realloc(s->i, (s->count + 1) * sizeof(double));
        s->q = realloc(s->q, (s->count + 1) * sizeof(double));
        s->i[s->count] = i;
        s->q[s->count] = q;
        s->count++;
    }
    fclose(f);
    *handle = s;
    return 0;
}

int rsspecan_close(session *s)
{
    if (s != NULL) {
        free(s->i);
        free(s->q);
        free(s);
    }
    return 0;
}

int rsspecan_GetError(session *s, int *code, int bufferSize, char *description)
{
    int needed = (int)strlen(lastError) + 1;
    *code = lastError[0] ? -1 : 0;
    if (bufferSize <= 0 || description == NULL)
        return needed;
    snprintf(description, bufferSize, "%s", lastError);
    return 0;
}

int rsspecan_ConfigureFrequencyCenter(session *s, int window, double centerFrequency)
{
    return 0;
}

int rsspecan_ConfigureReferenceLevel(session *s, int window, double referenceLevel)
{
    return 0;
}

int rsspecan_ConfigureTraceIQDataAcquisition(session *s, int window, unsigned short state)
{
    return 0;
}

int rsspecan_TraceIQSet(session *s, int window, double sampleRate, int triggerMode, int triggerSlope,
                        double bandwidth, int pretriggerSamples, int noOfSamples)
{
    s->requested = noOfSamples;
    return 0;
}

int rsspecan_ReadTraceIQData(session *s, int window, unsigned int timeout, int bufferSize,
                             int *noOfPoints, double *i, double *q)
{
    int n = s->count;
    if (n > s->requested)
        n = s->requested;
    if (n > bufferSize)
        n = bufferSize;
    memcpy(i, s->i, n * sizeof(double));
    memcpy(q, s->q, n * sizeof(double));
    *noOfPoints = n;
    return 0;
}
