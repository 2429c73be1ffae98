/*
 * Stand-in for Oracle's client library (libclntsh.so, the "oci" library that Mono's
 * System.Data.OracleClient loads). It is not Oracle: it keeps the EAM database in a SQLite
 * file and implements only the OCI calls Mono's OracleClient makes to open a connection,
 * prepare and run a statement with :name binds, read a query's rows, commit or roll back,
 * and report errors (OCIErrorGet), the way the IMS program uses them.
 *
 * Data source name N maps to $IMS_STUB_DATA/N.db; a missing file is created from the
 * script named by $IMS_EAM_SQL (stubs/oci/EAM.sql). Text is UTF-8 (as AL32UTF8).
 */
#include <sqlite3.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <stdarg.h>
#include <unistd.h>
#include <errno.h>
#include <math.h>
#include <sys/stat.h>

#define API __attribute__((visibility("default")))

typedef int sword;
typedef unsigned int ub4;
typedef unsigned short ub2;
typedef short sb2;

enum { OCI_SUCCESS = 0, OCI_ERROR = -1, OCI_INVALID_HANDLE = -2, OCI_NO_DATA = 100 };
enum { H_ENV = 1, H_ERR = 2, H_SVC = 3, H_STMT = 4, H_BIND = 5, H_DEFINE = 6, H_SERVER = 8,
       H_SESSION = 9, H_TRANS = 10, D_PARAM = 53 };
enum { T_VARCHAR2 = 1, T_NUMBER = 2, T_STRING = 5 };           /* SQLT_CHR, SQLT_NUM, SQLT_STR */
enum { M_DESCRIBE_ONLY = 0x10, M_COMMIT_ON_SUCCESS = 0x20 };
enum { ST_SELECT = 1, ST_UPDATE, ST_DELETE, ST_INSERT, ST_CREATE, ST_DROP, ST_ALTER, ST_BEGIN, ST_DECLARE };

#define MAGIC 0x4f434953u

/* Every handle starts with this, so OCIErrorGet works on any of them. */
typedef struct Hdr { unsigned magic; int type; int code; char msg[600]; } Hdr;

typedef struct Server { Hdr h; sqlite3 *db; } Server;
typedef struct Svc { Hdr h; Server *srv; } Svc;

typedef struct Col { Hdr h; char *name; ub2 dtype, size; unsigned char prec; signed char scale; } Col;
typedef struct Bind { Hdr h; int isnull; char *val; } Bind;
typedef struct Define { Hdr h; void *valuep; int value_sz; ub2 dty; sb2 *indp; ub2 *rlenp; } Define;

typedef struct Stmt {
    Hdr h;
    char *sql;                 /* SQLite text: Oracle :name binds rewritten to ?N */
    int stype;
    int nnames; char **names;  /* distinct placeholder names, upper case, no colon */
    Bind **binds;              /* one per name */
    sqlite3 *db; sqlite3_stmt *st;
    int pending_row, exhausted;
    int ncols; Col *cols; Define **defs;
    ub4 rowcount;
} Stmt;

/* ---------- handles and errors ---------- */

static Hdr *hdr(const void *p, int type)
{
    Hdr *h = (Hdr *)p;
    if (!h || h->magic != MAGIC || (type && h->type != type)) return NULL;
    return h;
}

static void *alloc_handle(size_t size, int type)
{
    Hdr *h = calloc(1, size);
    if (h) { h->magic = MAGIC; h->type = type; }
    return h;
}

static void clear_err(void *errhp) { Hdr *e = hdr(errhp, 0); if (e) { e->code = 0; e->msg[0] = 0; } }

static sword set_err(void *errhp, int code, const char *fmt, ...)
{
    Hdr *e = hdr(errhp, 0);
    if (e) {
        va_list ap; va_start(ap, fmt);
        e->code = code;
        vsnprintf(e->msg, sizeof e->msg, fmt, ap);
        va_end(ap);
    }
    return OCI_ERROR;
}

/* Turns a SQLite failure into the Oracle error the program would have seen. */
static sword sqlite_err(void *errhp, sqlite3 *db)
{
    const char *m = db ? sqlite3_errmsg(db) : "no database";
    int x = db ? sqlite3_extended_errcode(db) : 0;
    const char *what = strstr(m, "failed: ");
    what = what ? what + 8 : m;
    if (x == SQLITE_CONSTRAINT_UNIQUE || x == SQLITE_CONSTRAINT_PRIMARYKEY)
        return set_err(errhp, 1, "ORA-00001: unique constraint (%s) violated", what);
    if (x == SQLITE_CONSTRAINT_NOTNULL)
        return set_err(errhp, 1400, "ORA-01400: cannot insert NULL into (%s)", what);
    if (!strncmp(m, "no such table", 13))
        return set_err(errhp, 942, "ORA-00942: table or view does not exist (%s)", m);
    if (!strncmp(m, "no such column: ", 16))
        return set_err(errhp, 904, "ORA-00904: \"%s\": invalid identifier", m + 16);
    if (strstr(m, "syntax error"))
        return set_err(errhp, 900, "ORA-00900: invalid SQL statement (%s)", m);
    if ((x & 0xff) == SQLITE_BUSY || (x & 0xff) == SQLITE_LOCKED)
        return set_err(errhp, 54, "ORA-00054: resource busy (%s)", m);
    return set_err(errhp, 20000, "ORA-20000: %s", m);
}

/* ---------- character sets: UTF-8 (database side) and UTF-16 (Mono side) ---------- */

API sword OCICharSetToUnicode(void *envhp, ub2 *dst, size_t dstlen, const unsigned char *src,
                              size_t srclen, size_t *rsize)
{
    size_t i = 0, n = 0;
    (void)envhp;
    while (i < srclen && src[i]) {
        unsigned c = src[i], cp, extra = 0;
        if (c < 0x80) cp = c;
        else if ((c & 0xe0) == 0xc0) { cp = c & 0x1f; extra = 1; }
        else if ((c & 0xf0) == 0xe0) { cp = c & 0x0f; extra = 2; }
        else if ((c & 0xf8) == 0xf0) { cp = c & 0x07; extra = 3; }
        else cp = 0xfffd;
        i++;
        for (; extra && i < srclen && (src[i] & 0xc0) == 0x80; extra--, i++) cp = (cp << 6) | (src[i] & 0x3f);
        if (extra) cp = 0xfffd;
        if (cp >= 0x10000) {
            if (dst && n + 1 < dstlen) { dst[n] = 0xd800 | ((cp - 0x10000) >> 10); dst[n + 1] = 0xdc00 | (cp & 0x3ff); }
            else if (dst) break;
            n += 2;
        } else {
            if (dst && n >= dstlen) break;
            if (dst) dst[n] = (ub2)cp;
            n++;
        }
    }
    if (dst && n < dstlen) dst[n] = 0;
    if (rsize) *rsize = n;
    return OCI_SUCCESS;
}

API sword OCIUnicodeToCharSet(void *envhp, unsigned char *dst, size_t dstlen, const ub2 *src,
                              size_t srclen, size_t *rsize)
{
    size_t i, n = 0;
    (void)envhp;
    for (i = 0; i < srclen; i++) {
        unsigned cp = src[i], len;
        unsigned char b[4];
        if (cp >= 0xd800 && cp < 0xdc00 && i + 1 < srclen && src[i + 1] >= 0xdc00 && src[i + 1] < 0xe000)
            cp = 0x10000 + ((cp - 0xd800) << 10) + (src[++i] - 0xdc00);
        if (cp < 0x80) { b[0] = cp; len = 1; }
        else if (cp < 0x800) { b[0] = 0xc0 | (cp >> 6); b[1] = 0x80 | (cp & 0x3f); len = 2; }
        else if (cp < 0x10000) { b[0] = 0xe0 | (cp >> 12); b[1] = 0x80 | ((cp >> 6) & 0x3f); b[2] = 0x80 | (cp & 0x3f); len = 3; }
        else { b[0] = 0xf0 | (cp >> 18); b[1] = 0x80 | ((cp >> 12) & 0x3f); b[2] = 0x80 | ((cp >> 6) & 0x3f); b[3] = 0x80 | (cp & 0x3f); len = 4; }
        if (dst) { if (n + len > dstlen) break; memcpy(dst + n, b, len); }
        n += len;
    }
    if (rsize) *rsize = n;
    return OCI_SUCCESS;
}

/* ---------- environment and handles ---------- */

API sword OCIEnvCreate(void **envhpp, ub4 mode, void *ctxp, void *m, void *r, void *f, size_t xtra, void **usrmem)
{
    (void)mode; (void)ctxp; (void)m; (void)r; (void)f; (void)xtra; (void)usrmem;
    *envhpp = alloc_handle(sizeof(Hdr), H_ENV);
    return *envhpp ? OCI_SUCCESS : OCI_ERROR;
}

API sword OCIHandleAlloc(const void *parenth, void **hndlpp, ub4 type, size_t xtra, void **usrmem)
{
    size_t size;
    (void)xtra; (void)usrmem;
    if (!hdr(parenth, 0)) return OCI_INVALID_HANDLE;
    switch (type) {
    case H_ERR: case H_SESSION: case H_TRANS: size = sizeof(Hdr); break;
    case H_SVC: size = sizeof(Svc); break;
    case H_SERVER: size = sizeof(Server); break;
    case H_STMT: size = sizeof(Stmt); break;
    default: return set_err((void *)parenth, 24315, "ORA-24315: illegal attribute type (handle type %u not in the Oracle stand-in)", type);
    }
    *hndlpp = alloc_handle(size, type);
    return *hndlpp ? OCI_SUCCESS : OCI_ERROR;
}

static void stmt_reset(Stmt *s)
{
    int i;
    if (s->st) sqlite3_finalize(s->st);
    s->st = NULL; s->pending_row = 0; s->exhausted = 0; s->rowcount = 0;
    for (i = 0; i < s->ncols; i++) { free(s->cols[i].name); free(s->defs[i]); }
    free(s->cols); free(s->defs);
    s->cols = NULL; s->defs = NULL; s->ncols = 0;
}

static void stmt_free_text(Stmt *s)
{
    int i;
    for (i = 0; i < s->nnames; i++) {
        free(s->names[i]);
        if (s->binds[i]) { free(s->binds[i]->val); free(s->binds[i]); }
    }
    free(s->names); free(s->binds); free(s->sql);
    s->names = NULL; s->binds = NULL; s->sql = NULL; s->nnames = 0;
}

static void server_close(Server *srv)
{
    if (!srv->db) return;
    if (!sqlite3_get_autocommit(srv->db)) sqlite3_exec(srv->db, "ROLLBACK", NULL, NULL, NULL);
    sqlite3_close_v2(srv->db);
    srv->db = NULL;
}

API sword OCIHandleFree(void *hndlp, ub4 type)
{
    Hdr *h = hdr(hndlp, 0);
    if (!h) return OCI_INVALID_HANDLE;
    if (type == H_BIND || type == H_DEFINE) return OCI_SUCCESS;   /* owned by their statement */
    if (h->type == H_STMT) { stmt_reset((Stmt *)h); stmt_free_text((Stmt *)h); }
    if (h->type == H_SERVER) server_close((Server *)h);
    h->magic = 0;
    free(h);
    return OCI_SUCCESS;
}

/* Column descriptors belong to their statement; other descriptors are not in this stand-in. */
API sword OCIDescriptorAlloc(const void *parenth, void **descpp, ub4 type, size_t xtra, void **usrmem)
{
    (void)xtra; (void)usrmem; *descpp = NULL;
    return set_err((void *)parenth, 24315, "ORA-24315: descriptor type %u is not in the Oracle stand-in", type);
}

API sword OCIDescriptorFree(void *descp, ub4 type) { (void)descp; (void)type; return OCI_SUCCESS; }

API sword OCIErrorGet(void *hndlp, ub4 recordno, unsigned char *sqlstate, sword *errcodep,
                      unsigned char *bufp, ub4 bufsiz, ub4 type)
{
    Hdr *h = hdr(hndlp, 0);
    size_t n;
    (void)sqlstate; (void)type;
    if (!h) return OCI_INVALID_HANDLE;
    if (recordno != 1 || !h->code) return OCI_NO_DATA;
    if (errcodep) *errcodep = h->code;
    if (bufp && bufsiz) {
        n = strlen(h->msg);
        if (n >= bufsiz) { n = bufsiz - 1; while (n && (h->msg[n] & 0xc0) == 0x80) n--; }
        memcpy(bufp, h->msg, n);
        bufp[n] = 0;
    }
    return OCI_SUCCESS;
}

/* ---------- attributes ---------- */

API sword OCIAttrSet(void *trgthndlp, ub4 trghndltyp, void *attributep, ub4 size, ub4 attrtype, void *errhp)
{
    Hdr *h = hdr(trgthndlp, 0);
    (void)size; (void)trghndltyp;
    if (!h) return OCI_INVALID_HANDLE;
    if (h->type == H_SVC && attrtype == 6) {          /* OCI_ATTR_SERVER */
        if (!hdr(attributep, H_SERVER)) return set_err(errhp, 24315, "ORA-24315: illegal attribute value (not a server handle)");
        ((Svc *)h)->srv = attributep;
    }
    /* The session, transaction, user name and password attributes need no work here. */
    return OCI_SUCCESS;
}

API sword OCIAttrGet(const void *trgthndlp, ub4 trghndltyp, void *attributep, ub4 *sizep, ub4 attrtype, void *errhp)
{
    Hdr *h = hdr(trgthndlp, 0);
    (void)trghndltyp;
    if (!h) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (h->type == H_STMT) {
        Stmt *s = (Stmt *)h;
        switch (attrtype) {
        case 9:  *(ub4 *)attributep = s->rowcount; return OCI_SUCCESS;          /* ROW_COUNT */
        case 18: *(ub4 *)attributep = (ub4)s->ncols; return OCI_SUCCESS;        /* PARAM_COUNT */
        case 24: *(ub2 *)attributep = (ub2)s->stype; return OCI_SUCCESS;        /* STMT_TYPE */
        }
    } else if (h->type == D_PARAM) {
        Col *c = (Col *)h;
        switch (attrtype) {
        case 1: *(ub2 *)attributep = c->size; return OCI_SUCCESS;               /* DATA_SIZE */
        case 2: *(ub2 *)attributep = c->dtype; return OCI_SUCCESS;              /* DATA_TYPE */
        case 4: *(char **)attributep = c->name;                                  /* NAME */
                if (sizep) *sizep = (ub4)strlen(c->name);
                return OCI_SUCCESS;
        case 5: *(unsigned char *)attributep = c->prec; return OCI_SUCCESS;     /* PRECISION */
        case 6: *(signed char *)attributep = c->scale; return OCI_SUCCESS;      /* SCALE */
        case 7: *(unsigned char *)attributep = 1; return OCI_SUCCESS;           /* IS_NULL */
        }
    }
    return set_err(errhp, 24315, "ORA-24315: illegal attribute type (%u on handle type %d in the Oracle stand-in)", attrtype, h->type);
}

/* ---------- connection ---------- */

static int create_db(const char *path, const char *name, void *errhp)
{
    const char *script = getenv("IMS_EAM_SQL");
    char tmp[4200], *text;
    FILE *f;
    long len;
    sqlite3 *db = NULL;
    int rc;
    if (!script || !*script) {
        set_err(errhp, 12154, "ORA-12154: TNS:could not resolve the connect identifier specified (%s: no file %s and IMS_EAM_SQL is not set)", name, path);
        return 0;
    }
    f = fopen(script, "rb");
    if (!f) { set_err(errhp, 12154, "ORA-12154: TNS:could not resolve the connect identifier specified (%s: cannot read %s)", name, script); return 0; }
    fseek(f, 0, SEEK_END); len = ftell(f); fseek(f, 0, SEEK_SET);
    text = malloc(len + 1);
    if (!text || fread(text, 1, len, f) != (size_t)len) { fclose(f); free(text); return set_err(errhp, 12154, "ORA-12154: cannot read %s", script), 0; }
    text[len] = 0;
    fclose(f);
    /* Built under a private name and linked into place, so a half-made file is never seen. */
    snprintf(tmp, sizeof tmp, "%s.tmp%d", path, (int)getpid());
    unlink(tmp);
    rc = sqlite3_open_v2(tmp, &db, SQLITE_OPEN_READWRITE | SQLITE_OPEN_CREATE, NULL);
    if (rc == SQLITE_OK) rc = sqlite3_exec(db, text, NULL, NULL, NULL);
    free(text);
    if (rc != SQLITE_OK) {
        set_err(errhp, 12154, "ORA-12154: cannot create %s from %s (%s)", path, script, db ? sqlite3_errmsg(db) : "open failed");
        sqlite3_close(db); unlink(tmp);
        return 0;
    }
    sqlite3_close(db);
    if (link(tmp, path) != 0 && errno != EEXIST
        && (access(path, F_OK) == 0 || rename(tmp, path) != 0)) {      /* no hard links: rename */
        set_err(errhp, 12154, "ORA-12154: cannot create %s (%s)", path, strerror(errno));
        unlink(tmp);
        return 0;
    }
    unlink(tmp);
    return 1;
}

API sword OCIServerAttach(void *srvhp, void *errhp, const char *dblink, sword dblink_len, ub4 mode)
{
    Server *srv = (Server *)hdr(srvhp, H_SERVER);
    const char *dir = getenv("IMS_STUB_DATA");
    char name[256], path[4096];
    size_t n = 0;
    (void)dblink_len; (void)mode;
    if (!srv) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    while (dblink && isspace((unsigned char)*dblink)) dblink++;
    while (dblink && dblink[n] && n < sizeof name - 1) {
        char c = dblink[n];
        if (!(isalnum((unsigned char)c) || c == '_' || c == '-' || c == '.')) break;
        name[n++] = c;
    }
    name[n] = 0;
    while (n && name[n - 1] == '.') name[--n] = 0;
    if (!n || name[0] == '.' || (dblink[n] && !isspace((unsigned char)dblink[n])))
        return set_err(errhp, 12154, "ORA-12154: TNS:could not resolve the connect identifier specified (%s)", dblink ? dblink : "");
    if (!dir || !*dir)
        return set_err(errhp, 12154, "ORA-12154: TNS:could not resolve the connect identifier specified (%s: IMS_STUB_DATA is not set)", name);
    snprintf(path, sizeof path, "%s/%s.db", dir, name);
    if (access(path, F_OK) != 0) {
        mkdir(dir, 0777);
        if (!create_db(path, name, errhp)) return OCI_ERROR;
    }
    server_close(srv);
    if (sqlite3_open_v2(path, &srv->db, SQLITE_OPEN_READWRITE, NULL) != SQLITE_OK) {
        set_err(errhp, 12541, "ORA-12541: TNS:no listener (%s: %s)", path, sqlite3_errmsg(srv->db));
        sqlite3_close(srv->db); srv->db = NULL;
        return OCI_ERROR;
    }
    sqlite3_busy_timeout(srv->db, 10000);
    return OCI_SUCCESS;
}

API sword OCIServerDetach(void *srvhp, void *errhp, ub4 mode)
{
    Server *srv = (Server *)hdr(srvhp, H_SERVER);
    (void)mode; (void)errhp;
    if (!srv) return OCI_INVALID_HANDLE;
    server_close(srv);
    return OCI_SUCCESS;
}

static sqlite3 *svc_db(void *svchp) { Svc *s = (Svc *)hdr(svchp, H_SVC); return s && s->srv && hdr(s->srv, H_SERVER) ? s->srv->db : NULL; }

/* Any user name and password are accepted: the stand-in has no accounts. */
API sword OCISessionBegin(void *svchp, void *errhp, void *usrhp, ub4 credt, ub4 mode)
{
    (void)usrhp; (void)credt; (void)mode;
    if (!hdr(svchp, H_SVC)) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (!svc_db(svchp)) return set_err(errhp, 3114, "ORA-03114: not connected to ORACLE");
    return OCI_SUCCESS;
}

API sword OCISessionEnd(void *svchp, void *errhp, void *usrhp, ub4 mode)
{
    sqlite3 *db = svc_db(svchp);
    (void)errhp; (void)usrhp; (void)mode;
    if (db && !sqlite3_get_autocommit(db)) sqlite3_exec(db, "ROLLBACK", NULL, NULL, NULL);
    return OCI_SUCCESS;
}

API sword OCIServerVersion(void *hndlp, void *errhp, unsigned char *bufp, ub4 bufsz, ub4 hndltype)
{
    (void)hndlp; (void)errhp; (void)hndltype;
    if (bufp && bufsz) snprintf((char *)bufp, bufsz, "Oracle stand-in over SQLite %s", sqlite3_libversion());
    return OCI_SUCCESS;
}

API sword OCINlsGetInfo(void *hndl, void *errhp, unsigned char *buf, size_t buflen, ub2 item)
{
    const char *v = "";
    (void)hndl; (void)errhp;
    switch (item) {
    case 45: case 87: v = "."; break;     /* decimal and monetary decimal characters */
    case 46: case 88: v = ","; break;     /* group and monetary group separators */
    case 49: v = "DD-MON-RR"; break;      /* date format */
    }
    if (buf && buflen) snprintf((char *)buf, buflen, "%s", v);
    return OCI_SUCCESS;
}

/* ---------- transactions (Oracle: DML opens a transaction; COMMIT/ROLLBACK end it) ---------- */

static sword run(void *errhp, sqlite3 *db, const char *sql)
{
    if (sqlite3_exec(db, sql, NULL, NULL, NULL) != SQLITE_OK) return sqlite_err(errhp, db);
    return OCI_SUCCESS;
}

API sword OCITransStart(void *svchp, void *errhp, unsigned timeout, ub4 flags)
{
    sqlite3 *db = svc_db(svchp);
    (void)timeout; (void)flags;
    clear_err(errhp);
    if (!db) return set_err(errhp, 3114, "ORA-03114: not connected to ORACLE");
    return sqlite3_get_autocommit(db) ? run(errhp, db, "BEGIN") : OCI_SUCCESS;
}

API sword OCITransCommit(void *svchp, void *errhp, ub4 flags)
{
    sqlite3 *db = svc_db(svchp);
    (void)flags;
    clear_err(errhp);
    if (!db) return set_err(errhp, 3114, "ORA-03114: not connected to ORACLE");
    return sqlite3_get_autocommit(db) ? OCI_SUCCESS : run(errhp, db, "COMMIT");
}

API sword OCITransRollback(void *svchp, void *errhp, ub4 flags)
{
    sqlite3 *db = svc_db(svchp);
    (void)flags;
    clear_err(errhp);
    if (!db) return set_err(errhp, 3114, "ORA-03114: not connected to ORACLE");
    return sqlite3_get_autocommit(db) ? OCI_SUCCESS : run(errhp, db, "ROLLBACK");
}

/* ---------- statements ---------- */

static int ident_char(int c) { return isalnum(c) || c == '_' || c == '$' || c == '#'; }

static int name_index(Stmt *s, const char *name, size_t len)
{
    int i;
    if (len && name[0] == ':') { name++; len--; }
    for (i = 0; i < s->nnames; i++)
        if (strlen(s->names[i]) == len && !strncasecmp(s->names[i], name, len)) return i;
    return -1;
}

static int statement_type(const char *p)
{
    static const char *kw[] = { "SELECT", "UPDATE", "DELETE", "INSERT", "CREATE", "DROP", "ALTER", "BEGIN", "DECLARE" };
    int i;
    while (*p == '(' || isspace((unsigned char)*p)) p++;
    if (!strncasecmp(p, "WITH", 4) && !ident_char((unsigned char)p[4])) return ST_SELECT;
    for (i = 0; i < 9; i++) {
        size_t n = strlen(kw[i]);
        if (!strncasecmp(p, kw[i], n) && !ident_char((unsigned char)p[n])) return i + 1;
    }
    return 0;
}

/* Rewrites Oracle text for SQLite: :name binds become ?N, and the empty literal '' is NULL
   (Oracle has no empty strings). Comments and quoted text are kept as they are. */
API sword OCIStmtPrepare(void *stmtp, void *errhp, const unsigned char *stmt, ub4 stmt_len, ub4 language, ub4 mode)
{
    Stmt *s = (Stmt *)hdr(stmtp, H_STMT);
    const char *p = (const char *)stmt, *end = p + stmt_len;
    char *out;
    size_t o = 0;
    (void)language; (void)mode;
    if (!s) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    stmt_reset(s);
    stmt_free_text(s);
    out = malloc(stmt_len * 2 + 16);
    while (p < end) {
        const char *q = p;
        if (*p == '\'') {
            for (q = p + 1; q < end; q++) if (*q == '\'') { if (q + 1 < end && q[1] == '\'') q++; else break; }
            q = q < end ? q + 1 : end;
            if (q - p == 2 && !(q < end && *q == '\'')) { memcpy(out + o, "NULL", 4); o += 4; p = q; continue; }
        } else if (*p == '"') {
            for (q = p + 1; q < end && *q != '"'; q++) ;
            q = q < end ? q + 1 : end;
        } else if (*p == '-' && p + 1 < end && p[1] == '-') {
            while (q < end && *q != '\n') q++;
        } else if (*p == '/' && p + 1 < end && p[1] == '*') {
            for (q = p + 2; q + 1 < end && !(q[0] == '*' && q[1] == '/'); q++) ;
            q = q + 1 < end ? q + 2 : end;
        } else if (*p == ':' && p + 1 < end && ident_char((unsigned char)p[1])) {
            int i;
            for (q = p + 1; q < end && ident_char((unsigned char)*q); q++) ;
            i = name_index(s, p + 1, q - p - 1);
            if (i < 0) {
                i = s->nnames++;
                s->names = realloc(s->names, s->nnames * sizeof *s->names);
                s->binds = realloc(s->binds, s->nnames * sizeof *s->binds);
                s->names[i] = strndup(p + 1, q - p - 1);
                s->binds[i] = NULL;
            }
            o += sprintf(out + o, "?%d", i + 1);
            p = q;
            continue;
        } else {
            q = p + 1;
        }
        memcpy(out + o, p, q - p);
        o += q - p;
        p = q;
    }
    out[o] = 0;
    s->sql = out;
    s->stype = statement_type(out);
    return OCI_SUCCESS;
}

/* Values are copied when bound: Mono hands over a managed array that may move afterwards. */
API sword OCIBindByName(void *stmtp, void **bindpp, void *errhp, const char *placeholder, sword placeh_len,
                        void *valuep, sword value_sz, ub2 dty, void *indp, ub2 *alenp, ub2 *rcodep,
                        ub4 maxarr_len, ub4 *curelp, ub4 mode)
{
    Stmt *s = (Stmt *)hdr(stmtp, H_STMT);
    Bind *b;
    int i;
    size_t n;
    (void)placeh_len; (void)alenp; (void)rcodep; (void)maxarr_len; (void)curelp; (void)mode;
    if (!s) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    i = placeholder ? name_index(s, placeholder, strlen(placeholder)) : -1;
    if (i < 0) return set_err(errhp, 1036, "ORA-01036: illegal variable name/number (%s)", placeholder ? placeholder : "");
    b = s->binds[i];
    if (!b) b = s->binds[i] = alloc_handle(sizeof(Bind), H_BIND);
    free(b->val);
    b->val = NULL;
    b->isnull = !valuep || value_sz <= 0 || (indp && *(sb2 *)indp == -1);
    if (!b->isnull) {
        if (dty == T_STRING) n = strnlen(valuep, value_sz);
        else if (dty == T_VARCHAR2 || dty == 96) n = value_sz;
        else return set_err(errhp, 3115, "ORA-03115: unsupported network datatype or representation (bind type %u in the Oracle stand-in)", dty);
        b->isnull = n == 0;                  /* Oracle: an empty string is NULL */
        b->val = strndup(valuep, n);
    }
    *bindpp = b;
    return OCI_SUCCESS;
}

static void parse_size(const char *t, int *a, int *b)
{
    const char *p = t ? strchr(t, '(') : NULL;
    *a = *b = -1;
    if (p) sscanf(p + 1, "%d , %d", a, b);
}

static void describe(Stmt *s)
{
    int i, n = sqlite3_column_count(s->st);
    s->ncols = n;
    s->cols = calloc(n ? n : 1, sizeof *s->cols);
    s->defs = calloc(n ? n : 1, sizeof *s->defs);
    for (i = 0; i < n; i++) {
        Col *c = &s->cols[i];
        const char *t = sqlite3_column_decltype(s->st, i);
        int a, b, numeric;
        char *q;
        c->h.magic = MAGIC; c->h.type = D_PARAM;
        c->name = strdup(sqlite3_column_name(s->st, i));
        for (q = c->name; *q; q++) *q = toupper((unsigned char)*q);      /* Oracle names are upper case */
        if (t) {
            char up[64]; size_t k;
            for (k = 0; t[k] && k < sizeof up - 1; k++) up[k] = toupper((unsigned char)t[k]);
            up[k] = 0;
            numeric = (strstr(up, "INT") || strstr(up, "DEC") || strstr(up, "NUM") || strstr(up, "REAL")
                       || strstr(up, "FLOA") || strstr(up, "DOUB") || strstr(up, "MONEY") || strstr(up, "BIT")) && !strstr(up, "CHAR");
        } else {
            int ct = s->pending_row ? sqlite3_column_type(s->st, i) : SQLITE_TEXT;
            numeric = ct == SQLITE_INTEGER || ct == SQLITE_FLOAT;
        }
        parse_size(t, &a, &b);
        if (numeric) { c->dtype = T_NUMBER; c->size = 22; c->prec = a > 0 && a < 256 ? a : 0; c->scale = b >= 0 && b < 128 ? b : 0; }
        else { c->dtype = T_VARCHAR2; c->size = a > 0 && a <= 4000 ? a : 4000; }
    }
}

API sword OCIStmtExecute(void *svchp, void *stmtp, void *errhp, ub4 iters, ub4 rowoff, void *snap_in,
                         void *snap_out, ub4 mode)
{
    Stmt *s = (Stmt *)hdr(stmtp, H_STMT);
    sqlite3 *db = svc_db(svchp);
    int i, rc, began = 0;
    (void)iters; (void)rowoff; (void)snap_in; (void)snap_out;
    if (!s || !hdr(svchp, H_SVC)) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (!s->sql) return set_err(errhp, 24337, "ORA-24337: statement handle not prepared");
    if (!db) return set_err(errhp, 3114, "ORA-03114: not connected to ORACLE");
    stmt_reset(s);
    s->db = db;
    for (i = 0; i < s->nnames; i++)
        if (!s->binds[i]) return set_err(errhp, 1008, "ORA-01008: not all variables bound (%s)", s->names[i]);
    if (s->stype != ST_SELECT && !(mode & M_COMMIT_ON_SUCCESS) && sqlite3_get_autocommit(db)
        && (s->stype == ST_INSERT || s->stype == ST_UPDATE || s->stype == ST_DELETE)) {
        if (run(errhp, db, "BEGIN")) return OCI_ERROR;
        began = 1;
    }
    if (sqlite3_prepare_v2(db, s->sql, -1, &s->st, NULL) != SQLITE_OK) {
        sqlite_err(errhp, db);
        s->st = NULL;
        if (began) sqlite3_exec(db, "ROLLBACK", NULL, NULL, NULL);
        return OCI_ERROR;
    }
    for (i = 0; i < s->nnames; i++) {
        Bind *b = s->binds[i];
        if (b->isnull) sqlite3_bind_null(s->st, i + 1);
        else sqlite3_bind_text(s->st, i + 1, b->val, -1, SQLITE_TRANSIENT);
    }
    if (s->stype == ST_SELECT) {
        /* The first row is read now, so errors show at execute time as in Oracle. */
        rc = (mode & M_DESCRIBE_ONLY) ? SQLITE_DONE : sqlite3_step(s->st);
        if (rc != SQLITE_ROW && rc != SQLITE_DONE) { sqlite_err(errhp, db); stmt_reset(s); return OCI_ERROR; }
        s->pending_row = rc == SQLITE_ROW;
        describe(s);
        if (rc == SQLITE_DONE) { sqlite3_finalize(s->st); s->st = NULL; s->exhausted = 1; }
        return OCI_SUCCESS;
    }
    while ((rc = sqlite3_step(s->st)) == SQLITE_ROW) ;
    if (rc != SQLITE_DONE) {
        sqlite_err(errhp, db);
        stmt_reset(s);
        if (began) sqlite3_exec(db, "ROLLBACK", NULL, NULL, NULL);
        return OCI_ERROR;
    }
    s->rowcount = (s->stype == ST_INSERT || s->stype == ST_UPDATE || s->stype == ST_DELETE) ? (ub4)sqlite3_changes(db) : 0;
    sqlite3_finalize(s->st);
    s->st = NULL;
    if ((mode & M_COMMIT_ON_SUCCESS) && !sqlite3_get_autocommit(db)) return run(errhp, db, "COMMIT");
    return OCI_SUCCESS;
}

API sword OCIParamGet(const void *hndlp, ub4 htype, void *errhp, void **parmdpp, ub4 pos)
{
    Stmt *s = (Stmt *)hdr(hndlp, H_STMT);
    (void)htype;
    if (!s) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (pos < 1 || (int)pos > s->ncols) return set_err(errhp, 24334, "ORA-24334: no descriptor for this position (%u)", pos);
    *parmdpp = &s->cols[pos - 1];
    return OCI_SUCCESS;
}

API sword OCIDefineByPos(void *stmtp, void **defnpp, void *errhp, ub4 position, void *valuep, sword value_sz,
                         ub2 dty, void *indp, ub2 *rlenp, ub2 *rcodep, ub4 mode)
{
    Stmt *s = (Stmt *)hdr(stmtp, H_STMT);
    Define *d;
    (void)rcodep; (void)mode;
    if (!s) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (position < 1 || (int)position > s->ncols) return set_err(errhp, 24334, "ORA-24334: no descriptor for this position (%u)", position);
    if (dty != 96 && dty != T_VARCHAR2 && dty != T_STRING)
        return set_err(errhp, 3115, "ORA-03115: unsupported network datatype or representation (define type %u in the Oracle stand-in)", dty);
    d = s->defs[position - 1];
    if (!d) d = s->defs[position - 1] = alloc_handle(sizeof(Define), H_DEFINE);
    d->valuep = valuep; d->value_sz = value_sz; d->dty = dty; d->indp = indp; d->rlenp = rlenp;
    *defnpp = d;
    return OCI_SUCCESS;
}

/* Numbers go out as plain decimal text (no exponent), which Mono parses as Decimal. */
static int number_text(sqlite3_stmt *st, int i, char *buf, size_t size)
{
    if (sqlite3_column_type(st, i) == SQLITE_INTEGER) return snprintf(buf, size, "%lld", (long long)sqlite3_column_int64(st, i));
    if (sqlite3_column_type(st, i) == SQLITE_FLOAT) {
        double v = sqlite3_column_double(st, i);
        int n = snprintf(buf, size, "%.15g", v);
        if (strchr(buf, 'e')) {
            n = snprintf(buf, size, "%.10f", v);
            while (n > 1 && buf[n - 1] == '0') buf[--n] = 0;
            if (n > 1 && buf[n - 1] == '.') buf[--n] = 0;
        }
        return n;
    }
    return snprintf(buf, size, "%s", (const char *)sqlite3_column_text(st, i));
}

static void put_column(Stmt *s, int i)
{
    Define *d = s->defs[i];
    char num[64];
    const char *v;
    int len, n, room;
    if (!d) return;
    if (sqlite3_column_type(s->st, i) == SQLITE_NULL) {
        if (d->indp) *d->indp = -1;
        if (d->rlenp) *d->rlenp = 0;
        return;
    }
    if (s->cols[i].dtype == T_NUMBER) { len = number_text(s->st, i, num, sizeof num); v = num; }
    else { v = (const char *)sqlite3_column_text(s->st, i); len = sqlite3_column_bytes(s->st, i); }
    room = d->value_sz - (d->dty == T_STRING ? 1 : 0);
    if (s->cols[i].dtype == T_NUMBER && room > 21) room = 21;        /* Mono's number buffer is 22 bytes */
    n = len < room ? len : room;
    if (n < 0) n = 0;
    while (n < len && n > 0 && (v[n] & 0xc0) == 0x80) n--;             /* whole UTF-8 characters only */
    memcpy(d->valuep, v, n);
    if (d->dty == T_STRING && d->value_sz > 0) ((char *)d->valuep)[n] = 0;
    if (d->indp) *d->indp = n < len ? (sb2)(len > 32767 ? -2 : len) : 0;
    if (d->rlenp) *d->rlenp = (ub2)n;
}

API sword OCIStmtFetch(void *stmtp, void *errhp, ub4 nrows, ub2 orientation, ub4 mode)
{
    Stmt *s = (Stmt *)hdr(stmtp, H_STMT);
    int i, rc;
    (void)nrows; (void)orientation; (void)mode;
    if (!s) return OCI_INVALID_HANDLE;
    clear_err(errhp);
    if (s->stype != ST_SELECT || (!s->st && !s->exhausted)) return set_err(errhp, 1002, "ORA-01002: fetch out of sequence");
    if (s->exhausted) return OCI_NO_DATA;
    if (s->pending_row) { s->pending_row = 0; rc = SQLITE_ROW; }
    else rc = sqlite3_step(s->st);
    if (rc == SQLITE_DONE) {
        sqlite3_finalize(s->st);          /* ends SQLite's read transaction */
        s->st = NULL;
        s->exhausted = 1;
        return OCI_NO_DATA;
    }
    if (rc != SQLITE_ROW) return sqlite_err(errhp, s->db);
    for (i = 0; i < s->ncols; i++) put_column(s, i);
    s->rowcount++;
    return OCI_SUCCESS;
}
