/*
 * Stand-in for the native SDK that the WelbeTia binding loads as welnoro_csharp_marshal. The real
 * SDK replaces it. It exports the entry points that src/welnoro_csharp_marshalPINVOKE.cs declares
 * and serves the SDK's media from the plain text file that the environment variable WELNORO_DATA
 * names (its format is in README.md). Two more functions play the SDK's part in a moodgrid query
 * (stub_moodgrid_result_new) and in a MusicID-File pass (stub_musicid_file_run).
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* The binding's callbacks that set its pending exception: an SDK failure and a null argument. */
typedef void (*sdk_failure_cb)(const char *message);
typedef void (*null_argument_cb)(const char *message, const char *param);
static sdk_failure_cb sdk_failure;
static null_argument_cb null_argument;

void SWIGRegisterExceptionCallbacks_welnoro_csharp_marshal(sdk_failure_cb failure, null_argument_cb argument) {
  sdk_failure = failure;
  null_argument = argument;
}

static int is_null(const void *p, const char *param) {
  if (!p) null_argument("a null argument was passed", param);
  return !p;
}

/* Items of fixed size, so that next() can hand out a copy that the caller frees. */
typedef struct { char name[256]; char type[64]; int network; } Provider; /* GnMoodgridProvider */
typedef struct { unsigned assets; } Content;                              /* GnContent */
typedef struct { unsigned index; } Asset;                                 /* GnAsset */
typedef struct { char id[256]; } Identifier;                              /* a moodgrid result's */

/*
 * A provider's items. Every enumerable and enumerator over a list holds a reference to it, so the
 * list lives until the last of them is deleted, in whatever order the finalizers run.
 */
typedef struct { int refs; unsigned count; size_t size; char *items; } List;

static List *list_new(size_t size) {
  List *l = calloc(1, sizeof *l);
  l->refs = 1;
  l->size = size;
  return l;
}

static void *list_add(List *l) {
  l->items = realloc(l->items, (l->count + 1) * l->size);
  return memset(l->items + l->count++ * l->size, 0, l->size);
}

static List *list_retain(List *l) {
  __atomic_add_fetch(&l->refs, 1, __ATOMIC_SEQ_CST);
  return l;
}

static void list_release(List *l) {
  if (__atomic_sub_fetch(&l->refs, 1, __ATOMIC_SEQ_CST) == 0) {
    free(l->items);
    free(l);
  }
}

/* Reads the lines of one kind, "provider" or "content", from the data file. */
static List *load(const char *kind, size_t size) {
  const char *path = getenv("WELNORO_DATA");
  FILE *f = path ? fopen(path, "r") : NULL;
  if (!f) {
    sdk_failure(path ? "the data file that WELNORO_DATA names cannot be read" : "WELNORO_DATA is not set");
    return NULL;
  }
  List *l = list_new(size);
  char line[1024];
  while (fgets(line, sizeof line, f)) {
    line[strcspn(line, "\r\n")] = 0;
    char *field = strtok(line, "|");
    if (!field || strcmp(field, kind) != 0) continue;
    if (strcmp(kind, "content") == 0) {
      field = strtok(NULL, "|");
      ((Content *)list_add(l))->assets = field ? strtoul(field, NULL, 10) : 0;
      continue;
    }
    Provider *p = list_add(l);
    char *name = strtok(NULL, "|"), *type = strtok(NULL, "|"), *network = strtok(NULL, "|");
    snprintf(p->name, sizeof p->name, "%s", name ? name : "");
    snprintf(p->type, sizeof p->type, "%s", type ? type : "");
    p->network = network && strcmp(network, "yes") == 0;
  }
  fclose(f);
  return l;
}

void *new_moodgrid_provider(void) { return load("provider", sizeof(Provider)); }
void delete_moodgrid_provider(List *l) { list_release(l); }
void *new_GnContentProvider(void) { return load("content", sizeof(Content)); }
void delete_GnContentProvider(List *l) { list_release(l); }

void *new_GnAssetProvider(Content *content) {
  if (is_null(content, "content")) return NULL;
  List *l = list_new(sizeof(Asset));
  for (unsigned i = 0; i < content->assets; i++) ((Asset *)list_add(l))->index = i;
  return l;
}
void delete_GnAssetProvider(List *l) { list_release(l); }

/* An enumerator: a position in a list. An enumerable is one too, at the position where its
 * enumerators start. */
typedef struct { List *list; unsigned pos; } Cursor;

static Cursor *cursor_new(List *l, unsigned pos) {
  Cursor *c = malloc(sizeof *c);
  c->list = list_retain(l);
  c->pos = pos;
  return c;
}

static void cursor_delete(Cursor *c) {
  list_release(c->list);
  free(c);
}

static int cursor_has_next(Cursor *c) { return c->pos < c->list->count; }

/* The item at the position, kept by the list that the enumerator holds. */
static void *cursor_ref(Cursor *c) {
  if (!cursor_has_next(c)) {
    sdk_failure("the enumerator is past its last item");
    return NULL;
  }
  return c->list->items + c->pos * c->list->size;
}

/* A copy of the item at the position, owned by the caller; the enumerator moves on. */
static void *cursor_next(Cursor *c) {
  void *item = cursor_ref(c);
  if (!item) return NULL;
  c->pos++;
  return memcpy(malloc(c->list->size), item, c->list->size);
}

static unsigned cursor_distance(Cursor *c, Cursor *other) {
  if (is_null(other, "itr")) return 0;
  return other->pos - c->pos;
}

void *new_GnAssetEnumerator(List *provider, unsigned pos) { return is_null(provider, "provider") ? NULL : cursor_new(provider, pos); }
void delete_GnAssetEnumerator(Cursor *c) { cursor_delete(c); }
void *GnAssetEnumerator___ref__(Cursor *c) { return cursor_ref(c); }
void *GnAssetEnumerator_next(Cursor *c) { return cursor_next(c); }
int GnAssetEnumerator_hasNext(Cursor *c) { return cursor_has_next(c); }
unsigned GnAssetEnumerator_distance(Cursor *c, Cursor *other) { return cursor_distance(c, other); }
void delete_GnAsset(Asset *a) { free(a); }

void *new_GnMoodgridProviderEnumerator(List *provider, unsigned pos) { return is_null(provider, "provider") ? NULL : cursor_new(provider, pos); }
void delete_GnMoodgridProviderEnumerator(Cursor *c) { cursor_delete(c); }
void *GnMoodgridProviderEnumerator___ref__(Cursor *c) { return cursor_ref(c); }
void *GnMoodgridProviderEnumerator_next(Cursor *c) { return cursor_next(c); }
int GnMoodgridProviderEnumerator_hasNext(Cursor *c) { return cursor_has_next(c); }
unsigned GnMoodgridProviderEnumerator_distance(Cursor *c, Cursor *other) { return cursor_distance(c, other); }

/* A GnMoodgridProvider is its own GnObject part. */
void *GnMoodgridProvider_SWIGUpcast(Provider *p) { return p; }
void delete_GnMoodgridProvider(Provider *p) { free(p); }
const char *GnMoodgridProvider_Name_get(Provider *p) { return p->name; }
const char *GnMoodgridProvider_Type_get(Provider *p) { return p->type; }
int GnMoodgridProvider_RequiresNetwork_get(Provider *p) { return p->network; }

void *GnContentEnumerator_next(Cursor *c) { return cursor_next(c); }
int GnContentEnumerator_hasNext(Cursor *c) { return cursor_has_next(c); }
void delete_GnContentEnumerator(Cursor *c) { cursor_delete(c); }
void delete_GnContent(Content *content) { free(content); }

void *new_GnContentEnumerable(List *provider, unsigned start) { return is_null(provider, "provider") ? NULL : cursor_new(provider, start); }
void delete_GnContentEnumerable(Cursor *e) { cursor_delete(e); }
void *GnContentEnumerable_GetEnumerator(Cursor *e) { return cursor_new(e->list, e->pos); }
void *GnContentEnumerable_end(Cursor *e) { return cursor_new(e->list, e->list->count); }
unsigned GnContentEnumerable_count(Cursor *e) { return e->list->count; }
void *GnContentEnumerable_at(Cursor *e, unsigned index) { return cursor_new(e->list, index); }
void *GnContentEnumerable_getByIndex(Cursor *e, unsigned index) { return cursor_new(e->list, index); }

/* The SDK's part in a moodgrid query: a result that holds the given identifiers. */
void *stub_moodgrid_result_new(const char **ids, unsigned count) {
  List *l = list_new(sizeof(Identifier));
  for (unsigned i = 0; i < count; i++) snprintf(((Identifier *)list_add(l))->id, sizeof(Identifier), "%s", ids[i]);
  return l;
}

void *GnMoodgridResult_SWIGUpcast(List *l) { return l; }
void delete_GnMoodgridResult(List *l) { list_release(l); }
unsigned GnMoodgridResult_Count(List *l) { return l->count; }
void *GnMoodgridResult_Identifiers_get(List *l) { return cursor_new(l, 0); }
void delete_GnMoodgridResultEnumerable(Cursor *e) { cursor_delete(e); }

/* What a MusicID-File pass lends to the callbacks. */
typedef struct { const char *path; } FileInfo; /* GnMusicIdFileInfo, and GnResponseAlbums for it */
typedef struct { int cancelled; } Canceller;   /* IGnCancellable */
typedef struct { int code; } Error;            /* GnError */

/* The managed overrides, connected in the order of the binding's swigDelegate0 to 7; null where
 * the subclass does not override the method. */
typedef void (*status_cb)(int status, unsigned percent, unsigned sent, unsigned received, void *canceller);
typedef void (*file_status_cb)(void *info, int status, unsigned current, unsigned total, void *canceller);
typedef void (*file_cb)(void *item, unsigned current, unsigned total, void *canceller);
typedef void (*complete_cb)(void *error);
typedef struct {
  status_cb status;
  file_status_cb file_status;
  file_cb fingerprint, metadata, album_result, match_result, not_found;
  complete_cb complete;
} Delegate;

void *new_GnMusicIdFileEventsDelegate(void) { return calloc(1, sizeof(Delegate)); }
void delete_GnMusicIdFileEventsDelegate(Delegate *d) { free(d); }
/* A GnMusicIdFileEventsDelegate is its own GnStatusEventsDelegate part. */
void *GnMusicIdFileEventsDelegate_SWIGUpcast(Delegate *d) { return d; }

void GnMusicIdFileEventsDelegate_director_connect(Delegate *d, status_cb status, file_status_cb file_status,
    file_cb fingerprint, file_cb metadata, file_cb album_result, file_cb match_result, file_cb not_found,
    complete_cb complete) {
  d->status = status;
  d->file_status = file_status;
  d->fingerprint = fingerprint;
  d->metadata = metadata;
  d->album_result = album_result;
  d->match_result = match_result;
  d->not_found = not_found;
  d->complete = complete;
}

/* The SDK's defaults, which a callback that was not connected gets: they do nothing. */
void GnStatusEventsDelegate_StatusEvent(void *d, int status, unsigned percent, unsigned sent, unsigned received, void *canceller) {}
void GnMusicIdFileEventsDelegate_MusicIdFileStatusEvent(Delegate *d, void *info, int status, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_GatherFingerprint(Delegate *d, void *info, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_GatherMetadata(Delegate *d, void *info, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_MusicIdFileAlbumResult(Delegate *d, void *albums, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_MusicIdFileMatchResult(Delegate *d, void *matches, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_MusicIdFileResultNotFound(Delegate *d, void *info, unsigned current, unsigned total, void *canceller) {}
void GnMusicIdFileEventsDelegate_MusicIdFileComplete(Delegate *d, void *error) {}

/* GnStatus and GnMusicIdFileCallbackStatus values, as in src/GnEnums.cs. */
enum { STATUS_PROGRESS = 1, PROCESSING_BEGIN = 256, PROCESSING_COMPLETE = 409, PROCESSING_ERROR = 665 };

/*
 * The SDK's part in a MusicID-File pass over count files: file i is number i of count. A file that
 * opens gets an album result; one that does not is a processing error with no result.
 */
void stub_musicid_file_run(Delegate *d, const char **paths, unsigned count) {
  Canceller *canceller = calloc(1, sizeof *canceller);
  for (unsigned i = 0; i < count; i++) {
    FileInfo *info = malloc(sizeof *info);
    info->path = paths[i];
    if (d->file_status) d->file_status(info, PROCESSING_BEGIN, i, count, canceller);
    if (d->status) d->status(STATUS_PROGRESS, 100 * i / count, 0, 0, canceller);
    if (d->fingerprint) d->fingerprint(info, i, count, canceller);
    if (d->metadata) d->metadata(info, i, count, canceller);
    FILE *f = fopen(info->path, "rb");
    if (f) {
      fclose(f);
      FileInfo *albums = malloc(sizeof *albums);
      albums->path = info->path;
      if (d->album_result) d->album_result(albums, i, count, canceller);
      free(albums);
    } else {
      if (d->file_status) d->file_status(info, PROCESSING_ERROR, i, count, canceller);
      if (d->not_found) d->not_found(info, i, count, canceller);
    }
    if (d->file_status) d->file_status(info, PROCESSING_COMPLETE, i, count, canceller);
    free(info);
  }
  Error *error = calloc(1, sizeof *error);
  if (d->complete) d->complete(error);
  free(error);
  free(canceller);
}
