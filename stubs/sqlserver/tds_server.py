#!/usr/bin/env python3
"""A stand-in for Microsoft SQL Server, for running InsuranceSmS here.

SQL Server cannot be had on these machines. This small TDS 7.4 server lets the program's
System.Data.SqlClient log in with SQL Server authentication and run the T-SQL batches it
sends to the office CRM (a batch with parameters comes as sp_executesql). Each database is a
SQLite file DIR/<name>.db (names are case-insensitive); the others in DIR are attached, so
[Db].dbo.Table names work. Every statement is translated to SQLite, and a small interpreter
runs the batch's control flow (IF/ELSE, BEGIN..END, TRY/CATCH, DECLARE/SET, RETURN,
transactions, EXEC).
At start, a missing InsuranceCrm or CrmLiteDb database is created from the sample scripts
beside this file (crm_sample.sql, crm_lite_sample.sql).

    python3 stubs/sqlserver/tds_server.py --port 14330 --user crmuser --password crm1234 --data DIR

Python 3 standard library only. Text compares case-insensitively (collation CI), as with SQL
Server's default collation; datetimes are stored as 'YYYY-MM-DD HH:MM:SS' text and compare as
dates with any of the literal formats the program writes (collation DT).
"""
import argparse, datetime, os, re, socketserver, sqlite3, struct, sys

HERE = os.path.dirname(os.path.abspath(__file__))
SAMPLES = {'InsuranceCrm': 'crm_sample.sql', 'CrmLiteDb': 'crm_lite_sample.sql'}
DEFAULT_DB = 'InsuranceCrm'
ARGS = None


def log(*a):
    if ARGS.verbose:
        print(*a, file=sys.stderr, flush=True)


class SqlError(Exception):
    def __init__(self, number, message, cls=16):
        super().__init__(message)
        self.number, self.message, self.cls = number, message, cls


class Return(Exception):
    pass


# ---------------------------------------------------------------- SQLite side: values, functions
DT_RE = re.compile(r'(\d{4})-?(\d\d)-?(\d\d)(?:[ T]+(\d\d?):(\d\d)(?::(\d\d)(?:\.\d*)?)?)?\s*$')


def parse_dt(v):
    """Reads the date formats the program writes ('yyyyMMdd', 'yyyyMMdd HH:mm[:ss]', 'yyyy-MM-dd', ...)."""
    if v is None or isinstance(v, datetime.datetime):
        return v
    s = (v.decode() if isinstance(v, bytes) else str(v)).strip()
    if not s:
        return datetime.datetime(1900, 1, 1)      # SQL Server reads '' as 1900-01-01
    m = DT_RE.match(s)
    try:
        return datetime.datetime(*(int(g or 0) for g in m.groups())) if m else None
    except ValueError:
        return None


def dt_text(d):
    return d.strftime('%Y-%m-%d %H:%M:%S')


def dt_norm(v):
    d = parse_dt(v)
    return dt_text(d) if d else v


def cmp(a, b):
    return (a > b) - (a < b)


def ci(s):
    return s.rstrip(' ').casefold()


_likes = {}


def like(pattern, value, escape=None):
    """T-SQL LIKE (% _ [set] [^set]), case-insensitive."""
    if pattern is None or value is None:
        return None
    rx = _likes.get((pattern, escape))
    if rx is None:
        out, p, i = [], pattern.casefold(), 0
        while i < len(p):
            c = p[i]
            if escape and c == escape and i + 1 < len(p):
                out.append(re.escape(p[i + 1])); i += 1
            elif c == '%':
                out.append('.*')
            elif c == '_':
                out.append('.')
            elif c == '[' and ']' in p[i + 1:]:
                j = p.index(']', i + 1)
                body = p[i + 1:j].replace('\\', '\\\\')
                out.append('[^' + body[1:] + ']' if body.startswith('^') else '[' + body + ']'); i = j
            else:
                out.append(re.escape(c))
            i += 1
        rx = _likes[(pattern, escape)] = re.compile(''.join(out), re.S)
    return int(rx.fullmatch(str(value).casefold()) is not None)


BIT = (b'\x00', b'\x01')   # CAST(x AS BIT) gives a one-byte blob, so the reply knows the column is bit


def to_bit(v):
    if v is None:
        return None
    if isinstance(v, str):
        v = {'true': 1, 'false': 0}.get(v.strip().lower(), v)
    return BIT[float(v) != 0]


DATEPARTS = {'year': 'year', 'yy': 'year', 'yyyy': 'year', 'month': 'month', 'mm': 'month', 'm': 'month',
             'day': 'day', 'dd': 'day', 'd': 'day', 'hour': 'hour', 'hh': 'hour', 'minute': 'minute',
             'mi': 'minute', 'n': 'minute', 'second': 'second', 'ss': 'second', 's': 'second',
             'weekday': 'weekday', 'dw': 'weekday', 'dayofyear': 'dayofyear', 'dy': 'dayofyear'}


def datepart(part, v):
    d = parse_dt(v)
    if d is None:
        return None
    part = DATEPARTS[part]
    if part == 'weekday':
        return d.isoweekday() % 7 + 1                 # Sunday = 1
    return d.timetuple().tm_yday if part == 'dayofyear' else getattr(d, part)


def on_date(f):
    return lambda v, *a: (lambda d: dt_text(f(d, *a)) if d else None)(parse_dt(v))


FUNCS = [
    ('like', 2, like), ('like', 3, like),
    ('getdate', 0, lambda: dt_text(datetime.datetime.now())),
    ('len', 1, lambda s: None if s is None else len(str(s).rstrip(' '))),
    ('__left', 2, lambda s, n: None if s is None or n is None else str(s)[:max(int(n), 0)]),
    ('__bit', 1, to_bit),
    ('__date', 1, on_date(lambda d: datetime.datetime(d.year, d.month, d.day))),
    ('__datetime', 1, on_date(lambda d: d)),
    ('__dayadd', 2, on_date(lambda d, n: d + datetime.timedelta(days=n))),
    ('__datepart', 2, datepart),
]
sqlite3.register_converter('DATETIME', lambda b: parse_dt(b) or b.decode())
sqlite3.register_converter('BIT', lambda b: b.strip().lower() not in (b'0', b'false', b''))


def connect(path):
    conn = sqlite3.connect(path, timeout=30, isolation_level=None, detect_types=sqlite3.PARSE_DECLTYPES)
    conn.create_collation('CI', lambda a, b: cmp(ci(a), ci(b)))
    conn.create_collation('DT', lambda a, b: cmp(dt_norm(a), dt_norm(b)))
    for name, n, fn in FUNCS:
        conn.create_function(name, n, fn)
    return conn


TEXT_TYPES = r'n?(?:var)?char|n?text|sysname'
INT_TYPES = ('int', 'integer', 'smallint', 'tinyint', 'bigint')
REAL_TYPES = ('float', 'real', 'decimal', 'numeric', 'money', 'smallmoney')
DATE_TYPES = ('datetime', 'datetime2', 'smalldatetime', 'date')


def collate(create_sql):
    """Adds the collations to a CREATE TABLE of the sample scripts. Datetimes are stored as
    'YYYY-MM-DD HH:MM:SS' text; TEXT affinity keeps a 'yyyyMMdd' literal from becoming a number."""
    s = re.sub(r'(?i)\b(?:%s)\b(?:\s*\(\s*(?:\d+|max)\s*\))?' % TEXT_TYPES, r'\g<0> COLLATE CI', create_sql)
    return re.sub(r'(?i)\b(?:%s)\b' % '|'.join(DATE_TYPES), 'DATETIME TEXT COLLATE DT', s)


def col_type(name, size):
    n = name.lower()
    if n == 'bit':
        return 'BIT'
    if n in INT_TYPES:
        return 'INT'
    if n in REAL_TYPES:
        return 'FLOAT'
    if n in DATE_TYPES:
        return 'DATETIME TEXT COLLATE DT'
    if re.fullmatch(TEXT_TYPES, n):
        return 'NVARCHAR%s COLLATE CI' % size
    raise SqlError(2715, 'Column, parameter, or variable: Cannot find data type %s.' % name)


def db_files():
    """{lower-case name: (name, path)} of the databases in the data folder."""
    return {f[:-3].lower(): (f[:-3], os.path.join(ARGS.data, f))
            for f in os.listdir(ARGS.data) if f.lower().endswith('.db')}


def create_database(name, script):
    path = os.path.join(ARGS.data, name + '.db')
    tmp = path + '.tmp'
    if os.path.exists(tmp):
        os.remove(tmp)
    conn = connect(tmp)
    today = datetime.date.today()
    day = lambda n: today + datetime.timedelta(days=n)
    # Helpers for the sample scripts: dates relative to the day the database is created.
    conn.create_function('days', 1, lambda n: dt_text(datetime.datetime.combine(day(n), datetime.time())))
    conn.create_function('years', 1, lambda n: dt_text(datetime.datetime(
        today.year + n, today.month, min(today.day, 28) if today.month == 2 else today.day)))
    conn.create_function('month_of', 1, lambda n: day(n).month)
    conn.create_function('day_of', 1, lambda n: day(n).day)
    with open(os.path.join(HERE, script), encoding='utf-8') as f:
        sql = f.read()
    conn.execute('PRAGMA journal_mode=WAL')
    conn.executescript(re.sub(r'(?is)\bCREATE\s+TABLE\b.*?\)\s*;', lambda m: collate(m.group()), sql))
    conn.close()
    os.replace(tmp, path)
    print('created database %s from %s' % (path, script), flush=True)


SQLITE_ERRORS = [
    (r'no such table: (?:\w+\.)?(.+)', 208, "Invalid object name '%s'."),
    (r'no such column: (.+)', 207, "Invalid column name '%s'."),
    (r'ambiguous column name: (.+)', 209, "Ambiguous column name '%s'."),
    (r'near "(.*)": syntax error', 102, "Incorrect syntax near '%s'."),
    (r'(incomplete input|unrecognized token.*)', 102, 'Incorrect syntax near the end of the statement (%s).'),
    (r'(?:table|view) "?([^" ]+)"? already exists', 2714, "There is already an object named '%s' in the database."),
    (r'index "?([^" ]+)"? already exists', 1913, "The operation failed because an index or statistics with name '%s' already exists."),
    (r'UNIQUE constraint failed: (.+)', 2627, 'Violation of UNIQUE KEY constraint. Cannot insert duplicate key (%s).'),
    (r'NOT NULL constraint failed: (.+)', 515, "Cannot insert the value NULL into column '%s'; column does not allow nulls."),
    (r'database is (locked)', 1222, 'Lock request time out period exceeded (database %s).'),
    (r'no such function: (\w+)', 195, "'%s' is not a recognized built-in function name."),
    (r'wrong number of arguments to function (\w+)', 174, 'The %s function requires a different number of arguments.'),
    (r'user-defined function (raised exception)', 245, 'Conversion failed when converting a value (function %s).'),
]


def sql_error(e):
    msg = str(e)
    for rx, number, text in SQLITE_ERRORS:
        m = re.search(rx, msg)
        if m:
            return SqlError(number, text % m.group(1))
    return SqlError(50000, msg)


# ---------------------------------------------------------------- T-SQL tokens and batch parser
TOKEN = re.compile(r"""(?P<sp>\s+|--[^\n]*|/\*.*?\*/)
  |(?P<s>N?'(?:[^']|'')*')|(?P<b>\[(?:[^\]]|\]\])*\])|(?P<q>"(?:[^"]|"")*")
  |(?P<n>\d+\.?\d*(?:[eE][-+]?\d+)?|\.\d+)|(?P<v>@@?\w+)|(?P<i>[^\W\d]\w*)
  |(?P<o><>|!=|<=|>=|\|\||[-+*/%=<>(),.;~&|^])""", re.X | re.S | re.I)


class Tok:
    """k: s string, i identifier (q: was [quoted]), n number, v @variable, o operator, r raw SQLite."""
    __slots__ = ('k', 'v', 'q')

    def __init__(self, k, v, q=False):
        self.k, self.v, self.q = k, v, q

    def __repr__(self):
        return self.v


def tokenize(text):
    out, pos = [], 0
    while pos < len(text):
        m = TOKEN.match(text, pos)
        if not m:
            if text[pos] == "'" or text[pos - 1:pos + 1].upper() == "N'":
                raise SqlError(105, "Unclosed quotation mark after the character string '%s'." % text[pos + 1:pos + 40])
            raise SqlError(102, "Incorrect syntax near '%s'." % text[pos])
        pos, k, v = m.end(), m.lastgroup, m.group()
        if k == 's':
            out.append(Tok('s', v[v.index("'") + 1:-1].replace("''", "'")))
        elif k in 'bq':
            out.append(Tok('i', v[1:-1].replace(v[-1] * 2, v[-1]), True))
        elif k != 'sp':
            out.append(Tok(k, v))
    return out


def kw(t, *words):
    return t is not None and t.k == 'i' and not t.q and t.v.upper() in words


def op(t, *ops):
    return t is not None and t.k == 'o' and t.v in ops


def syntax(t):
    return SqlError(102, "Incorrect syntax near '%s'." % t.v if t is not None else 'Incorrect syntax near the end of the batch.')


def match(t, i):
    """Index of the ')' that closes the '(' at t[i]."""
    d = 0
    for j in range(i, len(t)):
        d += op(t[j], '(') - op(t[j], ')')
        if d == 0:
            return j
    raise syntax(t[i])


def match_back(t, j):
    """Index of the '(' that opens the ')' at t[j]."""
    d = 0
    for i in range(j, -1, -1):
        d += op(t[i], ')') - op(t[i], '(')
        if d == 0:
            return i
    raise syntax(t[j])


def split(t, sep=','):
    """Splits tokens at top-level separators."""
    parts, cur, d = [], [], 0
    for x in t:
        d += op(x, '(') - op(x, ')')
        if d == 0 and op(x, sep):
            parts.append(cur); cur = []
        else:
            cur.append(x)
    return parts + [cur]


STMT_START = {'SELECT', 'INSERT', 'UPDATE', 'DELETE', 'IF', 'BEGIN', 'END', 'ELSE', 'DECLARE', 'SET',
              'RETURN', 'COMMIT', 'ROLLBACK', 'EXEC', 'EXECUTE', 'CREATE', 'DROP', 'ALTER'}


class Parser:
    """Splits a batch into statements: ('sql', tokens), ('if', cond, then, else), ('block', [..]),
    ('try', [..], [..]), ('begin',), ('commit',), ('rollback',), ('return',), ('declare', [..]),
    ('set', var, expr), ('exec', name, [(param, expr)]), ('noop',)."""

    def __init__(self, toks):
        self.t, self.i = toks, 0

    def peek(self, k=0):
        return self.t[self.i + k] if self.i + k < len(self.t) else None

    def at(self, *words, k=0):
        return kw(self.peek(k), *words)

    def take(self, *words):
        if not self.at(*words):
            raise syntax(self.peek())
        self.i += 1

    def skip_semis(self):
        while op(self.peek(), ';'):
            self.i += 1

    def script(self):
        out = []
        while True:
            self.skip_semis()
            if self.peek() is None:
                return out
            out.append(self.stmt())

    def block(self, *end):
        out = []
        while True:
            self.skip_semis()
            if self.peek() is None:
                raise syntax(None)
            if self.at('END'):
                break
            out.append(self.stmt())
        self.take('END')
        for w in end:
            self.take(w)
        return out

    def stmt(self):
        self.skip_semis()
        p = self.peek()
        if self.at('IF'):
            self.i += 1
            cond = self.until()
            if not cond:
                raise syntax(self.peek())
            then = self.stmt()
            self.skip_semis()
            if self.at('ELSE'):
                self.i += 1
                return ('if', cond, then, self.stmt())
            return ('if', cond, then, None)
        if self.at('BEGIN'):
            if self.at('TRY', k=1):
                self.i += 2
                body = self.block('TRY')
                self.skip_semis()
                self.take('BEGIN'); self.take('CATCH')
                return ('try', body, self.block('CATCH'))
            if self.at('TRAN', 'TRANSACTION', k=1):
                self.i += 2
                return ('begin',)
            self.i += 1
            return ('block', self.block())
        if self.at('COMMIT', 'ROLLBACK'):
            self.i += 1
            if self.at('TRAN', 'TRANSACTION', 'WORK'):
                self.i += 1
            return (p.v.lower(),)
        if self.at('RETURN'):
            self.i += 1
            return ('return',)
        if self.at('DECLARE'):
            self.i += 1
            decls = []
            while True:
                v = self.peek()
                if v is None or v.k != 'v':
                    raise syntax(v)
                self.i += 1
                typ = [x for x in self.until(stops=(',', '=')) if not kw(x, 'AS')]
                if not typ:
                    raise syntax(self.peek())
                expr = None
                if op(self.peek(), '='):
                    self.i += 1
                    expr = self.until(stops=(',',))
                decls.append((v.v.lower(), typ, expr))
                if not op(self.peek(), ','):
                    return ('declare', decls)
                self.i += 1
        if self.at('SET') and self.peek(1) is not None and self.peek(1).k == 'v':
            v = self.peek(1)
            self.i += 2
            if not op(self.peek(), '='):
                raise syntax(self.peek())
            self.i += 1
            return ('set', v.v.lower(), self.until())
        if self.at('SET'):                      # SET NOCOUNT ON and the like
            self.i += 1
            self.until()
            return ('noop',)
        if self.at('EXEC', 'EXECUTE'):
            self.i += 1
            toks = self.until()
            j = 1
            while j < len(toks) and (op(toks[j], '.') or (toks[j].k == 'i' and op(toks[j - 1], '.'))):
                j += 1
            if not toks or toks[j - 1].k != 'i':
                raise syntax(self.peek())
            args = []
            for a in split(toks[j:]) if toks[j:] else []:
                if len(a) > 2 and a[0].k == 'v' and op(a[1], '='):
                    args.append((a[0].v[1:].lower(), a[2:]))
                elif a:
                    args.append((None, a))
            return ('exec', toks[j - 1].v, args)
        if self.at('END', 'ELSE') or p is None:
            raise syntax(p)
        return ('sql', self.until(first=True))

    def until(self, first=False, stops=()):
        """Tokens up to the end of the statement (or expression): ';', or a keyword that starts a
        statement, at depth 0 and outside CASE..END."""
        start, depth, case = self.i, 0, 0
        head = self.peek() if first else None
        in_set = values = False
        while self.i < len(self.t):
            x = self.t[self.i]
            if x.k == 'o':
                if x.v == '(':
                    depth += 1
                elif x.v == ')':
                    depth -= 1
                    if depth < 0:
                        raise syntax(x)
                elif depth == 0 and (x.v == ';' or x.v in stops):
                    break
            elif x.k == 'i' and not x.q and not (first and self.i == start):
                u = x.v.upper()
                values = values or (u == 'VALUES' and depth == 0)
                if u == 'CASE':
                    case += 1
                elif u == 'END' and case:
                    case -= 1
                elif depth == 0 and case == 0 and u in STMT_START:
                    prev = self.t[self.i - 1] if self.i else None
                    if u == 'SELECT' and (kw(prev, 'UNION', 'ALL', 'EXCEPT', 'INTERSECT') or (kw(head, 'INSERT') and not values)):
                        pass
                    elif u == 'SET' and kw(head, 'UPDATE') and not in_set:
                        in_set = True
                    else:
                        break
            self.i += 1
        return self.t[start:self.i]


# ---------------------------------------------------------------- T-SQL to SQLite, and the interpreter
SYSOBJECTS = ("(SELECT name COLLATE CI AS name, rowid AS id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V'"
              " WHEN 'index' THEN 'IX' ELSE 'X' END AS xtype FROM sqlite_master) AS sysobjects")
SYSINDEXES = ("(SELECT i.name COLLATE CI AS name, t.rowid AS object_id FROM sqlite_master i JOIN sqlite_master t"
              " ON t.type = 'table' AND t.name = i.tbl_name WHERE i.type = 'index') AS indexes")
# Words after which '+' / '-' are signs, and before '(' that are not function names.
KEYWORDS = {'SELECT', 'WHERE', 'AND', 'OR', 'NOT', 'WHEN', 'THEN', 'ELSE', 'BETWEEN', 'ON', 'SET', 'IN', 'IS',
            'LIKE', 'RETURN', 'CASE', 'VALUES', 'BY', 'TOP', 'AS', 'EXISTS', 'FROM', 'JOIN', 'IF', 'UNION',
            'ALL', 'DISTINCT', 'END', 'NULL', 'HAVING', 'INTO'}
TEXT_FUNCS = {'REPLACE', 'LEFT', 'RIGHT', 'SUBSTRING', 'LTRIM', 'RTRIM', 'UPPER', 'LOWER'}
LP, RP, COMMA = Tok('o', '('), Tok('o', ')'), Tok('o', ',')


class Session:
    """One client connection: its SQLite connection (the login database as main, the other
    databases attached), variables, transaction count and last identity."""

    def __init__(self, name, path):
        self.db, self.conn = name, connect(path)
        self.attached = []
        for other, other_path in db_files().values():
            if other.lower() != name.lower():
                self.conn.execute('ATTACH DATABASE ? AS [%s]' % other, (other_path,))
                self.attached.append(other)
        self.schemas = ['main'] + self.attached
        self.vars, self.trancount, self.identity = {}, 0, None
        self._cols, self._colver = {}, None

    def close(self):
        self.conn.close()

    def reset(self):                         # sp_reset_connection, when the pool hands it out again
        if self.conn.in_transaction:
            self.conn.execute('ROLLBACK')
        self.vars, self.trancount, self.identity = {}, 0, None

    # ---- running a batch
    def batch(self, text, params=None):
        out, failed = Reply(), False
        self.vars, self.identity = dict(params or {}), None
        log('batch>', text.strip().replace('\n', '\n       '))
        try:
            try:
                self.run(Parser(tokenize(text)).script(), out)
            except Return:
                pass
        except SqlError as e:
            failed = True
            out.error(e)
        except Exception as e:                # never drop the connection over a batch
            failed = True
            out.error(SqlError(50000, 'Stand-in internal error: %r' % e))
        if failed and self.trancount:
            self.rollback()
        out.done(0x02 if failed else 0, 0, 0)
        return out.buf

    def run(self, stmts, out):
        for s in stmts:
            kind = s[0]
            if kind == 'sql':
                self.sql(s[1], out)
            elif kind == 'if':
                if self.scalar('SELECT CASE WHEN %s THEN 1 ELSE 0 END' % self.translate(s[1])):
                    self.run([s[2]], out)
                elif s[3]:
                    self.run([s[3]], out)
            elif kind == 'block':
                self.run(s[1], out)
            elif kind == 'try':
                try:
                    self.run(s[1], out)
                except SqlError as e:
                    log('  caught', e.number, e.message)
                    self.run(s[2], out)
            elif kind == 'begin':
                if not self.trancount:
                    self.q('BEGIN IMMEDIATE')     # takes the write lock: UPDLOCK/HOLDLOCK semantics
                self.trancount += 1
            elif kind == 'commit':
                if not self.trancount:
                    raise SqlError(3902, 'The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.')
                self.trancount -= 1
                if not self.trancount:
                    self.q('COMMIT')
            elif kind == 'rollback':
                if not self.trancount:
                    raise SqlError(3903, 'The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.')
                self.rollback()
            elif kind == 'return':
                raise Return()
            elif kind == 'declare':
                for name, typ, expr in s[1]:
                    if name in self.vars:
                        raise SqlError(134, 'The variable name \'%s\' has already been declared.' % name)
                    self.vars[name] = (typ[0].v.lower(), ''.join(x.v for x in typ[1:]), None)
                    if expr:
                        self.set_var(name, expr)
            elif kind == 'set':
                if s[1] not in self.vars:
                    raise SqlError(137, 'Must declare the scalar variable "%s".' % s[1])
                self.set_var(s[1], s[2])
            elif kind == 'exec':
                self.exec_proc(s[1], s[2], out)

    def rollback(self):
        self.trancount = 0
        if self.conn.in_transaction:
            self.q('ROLLBACK')

    def sql(self, toks, out):
        cur = self.q(self.translate(toks))
        if cur.description:
            out.result([d[0] for d in cur.description], cur.fetchall())
        elif kw(toks[0], 'INSERT', 'UPDATE', 'DELETE'):
            out.done(0x11, {'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}[toks[0].v.upper()], max(cur.rowcount, 0))
            if kw(toks[0], 'INSERT'):
                self.identity = cur.lastrowid

    def q(self, sql, params=None):
        if params is None:
            log('  sqlite>', sql)
        try:
            return self.conn.execute(sql, self.params() if params is None else params)
        except (sqlite3.Error, sqlite3.Warning) as e:
            raise sql_error(e)

    def scalar(self, sql):
        row = self.q(sql).fetchone()
        return row[0] if row else None

    def params(self):
        return {self.pname(k): v[2] for k, v in self.vars.items()}

    @staticmethod
    def pname(var):
        return 'v_' + var[1:].lower()

    def set_var(self, name, expr):
        typ, size, _ = self.vars[name]
        v = self.scalar('SELECT ' + self.translate(expr))
        if isinstance(v, bytes):
            v = v == BIT[1]
        if v is not None:
            try:
                if typ in INT_TYPES or typ == 'bit':
                    v = int(float(v))
                elif typ in REAL_TYPES:
                    v = float(v)
                elif re.fullmatch(TEXT_TYPES, typ):
                    v = str(v)[:int(size.strip('()'))] if size.strip('()').isdigit() else str(v)
            except ValueError:
                raise SqlError(245, "Conversion failed when converting the value '%s' to data type %s." % (v, typ))
        self.vars[name] = (typ, size, v)

    # ---- the one stored procedure the program calls
    def exec_proc(self, name, args, out):
        if name.lower() != 'crmupdatepolicyfbc':
            raise SqlError(2812, "Could not find stored procedure '%s'." % name)
        order = ['policycode', 'fbcfile', 'fbcfield']
        p = {}
        for i, (pn, expr) in enumerate(args):
            key = pn or (order[i] if i < len(order) else None)
            if key not in order:
                raise SqlError(8145, '@%s is not a parameter for procedure %s.' % (pn, name))
            p[key] = self.scalar('SELECT ' + self.translate(expr))
        if any(k not in p for k in order):
            missing = next(k for k in order if k not in p)
            raise SqlError(201, "Procedure or function '%s' expects parameter '@%s', which was not supplied." % (name, missing))
        # Sets today's date into field @FbcField of the FBC table @FbcFile, on the row linked to the policy.
        row = self.q("SELECT name FROM sqlite_master WHERE type = 'table' AND name = ? COLLATE NOCASE", (str(p['fbcfile']),)).fetchone()
        if not row:
            raise SqlError(208, "Invalid object name '%s'." % p['fbcfile'])
        col = next((c[1] for c in self.q('PRAGMA table_info([%s])' % row[0], ()) if c[1].lower() == str(p['fbcfield']).lower()), None)
        if col is None:
            raise SqlError(207, "Invalid column name '%s'." % p['fbcfield'])
        today = dt_text(datetime.datetime.combine(datetime.date.today(), datetime.time()))
        cur = self.q('UPDATE [%s] SET [%s] = ? WHERE PolicyCode IN (SELECT FbcLinkCode FROM FPOOBJ WHERE PolicyCode = ?)'
                     % (row[0], col), (today, p['policycode']))
        out.done(0x11, 0xC5, max(cur.rowcount, 0))

    # ---- schema knowledge for the translation
    def schema(self, db):
        if db.lower() == self.db.lower():
            return 'main'
        for name in self.attached:
            if name.lower() == db.lower():
                return name
        raise SqlError(911, "Database '%s' does not exist. Make sure that the name is entered correctly." % db)

    def columns(self):
        """{column name: set of declared types} over every table and view."""
        ver = tuple(self.q('PRAGMA [%s].schema_version' % s, ()).fetchone()[0] for s in self.schemas)
        if ver != self._colver:
            cols = {}
            for s in self.schemas:
                for (tbl,) in self.q("SELECT name FROM [%s].sqlite_master WHERE type IN ('table', 'view')" % s, ()).fetchall():
                    for c in self.q('PRAGMA [%s].table_info([%s])' % (s, tbl), ()).fetchall():
                        cols.setdefault(c[1].lower(), set()).add(re.split(r'[\s(]', c[2] or ' ')[0].lower())
            self._cols, self._colver = cols, ver
        return self._cols

    def object_id(self, name, typ=None):
        parts = [p.strip('[]') for p in name.split('.')]
        try:
            schema = self.schema(parts[0]) if len(parts) >= 3 else 'main'
        except SqlError:
            return None
        types = {'U': ('table',), 'V': ('view',)}.get((typ or '').strip().upper(), ('table', 'view'))
        row = self.q('SELECT rowid FROM [%s].sqlite_master WHERE name = ? COLLATE NOCASE AND type IN (?, ?)' % schema,
                     (parts[-1], types[0], types[-1])).fetchone()
        return row and row[0]

    # ---- translation
    def translate(self, toks):
        if not toks:
            raise syntax(None)
        t = self.names(toks)
        if kw(t[0], 'CREATE') and len(t) > 1 and kw(t[1], 'TABLE'):
            return self.create_table(t)
        if kw(t[0], 'CREATE'):
            t = [x for x in t if not kw(x, 'CLUSTERED', 'NONCLUSTERED')]
        t = self.hints(self.tops(self.funcs(self.arith(t))))
        if kw(t[0], 'INSERT'):                   # INSERT INTO T(T.a, T.b): no qualifiers in SQLite
            p = next((i for i, x in enumerate(t) if op(x, '(')), None)
            if p is not None and not kw(t[p - 1], 'VALUES'):
                e = match(t, p)
                t[p + 1:e] = [x for j, x in enumerate(t[p + 1:e], p + 1) if not op(x, '.') and not op(t[j + 1], '.')]
        if kw(t[0], 'UPDATE'):                   # UPDATE T SET T.a = ...: likewise
            self.unqualify_set(t)
        if kw(t[0], 'INSERT', 'UPDATE'):
            self.write_dates(t)
        return self.emit(t)

    def write_dates(self, t):
        """Literals written into datetime columns are stored as 'YYYY-MM-DD HH:MM:SS' ('' as 1900-01-01)."""
        cols = self.columns()
        targets = []                                         # (column token, value tokens)
        for i in range(2, len(t)):                           # SET col = '...'
            if op(t[i - 1], '='):
                targets.append((t[i - 2], t[i:i + 1]))
        v = next((i for i, x in enumerate(t) if kw(x, 'VALUES')), None)
        if kw(t[0], 'INSERT') and v is not None and op(t[v - 1], ')'):   # INSERT INTO T (cols) VALUES (..), (..)
            names = [a[-1] for a in split(t[match_back(t, v - 1) + 1:v - 1])]
            i = v + 1
            while i < len(t) and op(t[i], '('):
                e = match(t, i)
                targets += zip(names, split(t[i + 1:e]))
                i = e + 2 if op(t[e + 1] if e + 1 < len(t) else None, ',') else len(t)
        for col, val in targets:
            if len(val) == 1 and val[0].k == 's' and col.k == 'i' and 'datetime' in cols.get(col.v.lower(), ()):
                d = parse_dt(val[0].v)
                if d is None:
                    raise SqlError(241, 'Conversion failed when converting date and/or time from character string.')
                val[0].v = dt_text(d)

    def names(self, t):
        """Drops dbo. prefixes, maps [db].dbo. to the attached database, and sysobjects / sys.indexes."""
        out, i = [], 0
        while i < len(t):
            x, nxt = t[i], t[i + 1] if i + 1 < len(t) else None
            if x.k == 'i' and x.v.lower() == 'dbo' and op(nxt, '.'):
                if len(out) >= 2 and op(out[-1], '.') and out[-2].k == 'i':
                    schema = self.schema(out[-2].v)
                    del out[-2:]
                    if schema != 'main':
                        out += [Tok('i', schema, True), Tok('o', '.')]
                i += 2
            elif kw(x, 'SYSOBJECTS') and not (out and op(out[-1], '.')):
                out.append(Tok('r', SYSOBJECTS)); i += 1
            elif kw(x, 'SYS') and op(nxt, '.') and kw(t[i + 2] if i + 2 < len(t) else None, 'INDEXES'):
                out.append(Tok('r', SYSINDEXES)); i += 3
            else:
                out.append(x); i += 1
        return out

    def arith(self, t):
        """'+' with a text operand becomes '||'; datetime +/- n adds days."""
        t, i = list(t), 1
        while i < len(t) - 1:
            x, prev = t[i], t[i - 1]
            if op(x, '+', '-') and (prev.k in 'nsv' or op(prev, ')') or (prev.k == 'i' and (prev.q or prev.v.upper() not in KEYWORDS))):
                a, b = self.left_start(t, i), self.right_end(t, i)
                left, right = t[a:i], t[i + 1:b]
                if len(right) == 1 and right[0].k == 'n' and self.is_date(left):
                    new = [Tok('i', '__dayadd'), LP, *left, COMMA, Tok('n', ('-' if x.v == '-' else '') + right[0].v), RP]
                    t[a:b] = new
                    i = a + len(new)
                    continue
                if x.v == '+' and (self.is_text(left) or self.is_text(right)) and not (self.is_num(left) or self.is_num(right)):
                    t[i] = Tok('o', '||')
            i += 1
        return t

    @staticmethod
    def left_start(t, i):
        j = i - 1
        if op(t[j], ')'):
            j = match_back(t, j)
            if j > 0 and t[j - 1].k == 'i' and t[j - 1].v.upper() not in KEYWORDS:
                j -= 1
        while j >= 2 and op(t[j - 1], '.') and t[j - 2].k == 'i':
            j -= 2
        return j

    @staticmethod
    def right_end(t, i):
        j = i + 1
        if j < len(t) and op(t[j], '+', '-'):
            j += 1
        if j >= len(t):
            return j
        if op(t[j], '('):
            return match(t, j) + 1
        if t[j].k == 'i' and j + 1 < len(t) and op(t[j + 1], '('):
            return match(t, j + 1) + 1
        while j + 2 < len(t) and op(t[j + 1], '.') and t[j + 2].k == 'i':
            j += 2
        return j + 1

    def cast_type(self, span):
        """The target type name of CAST(... AS type) / CONVERT(type, ...), or None."""
        f, inner = span[0].v.upper(), span[2:-1]
        if f == 'CONVERT' and inner:
            return inner[0].v.lower()
        if f == 'CAST':
            parts = [j for j, x in enumerate(inner) if kw(x, 'AS') and not sum(op(y, '(') - op(y, ')') for y in inner[:j])]
            return inner[parts[-1] + 1].v.lower() if parts and parts[-1] + 1 < len(inner) else None

    def is_text(self, span):
        if not span:
            return False
        x = span[0]
        if len(span) == 1 and x.k == 's':
            return True
        if len(span) == 1 and x.k == 'v':
            return isinstance(self.vars.get(x.v.lower(), (0, 0, None))[2], str)
        if x.k == 'i' and len(span) > 1 and op(span[1], '('):
            f = x.v.upper()
            if f in ('CAST', 'CONVERT'):
                return bool(re.fullmatch(TEXT_TYPES, self.cast_type(span) or ''))
            if f in ('ISNULL', 'COALESCE', 'IIF'):
                return any(self.is_text(a) for a in split(span[2:-1]))
            return f in TEXT_FUNCS
        if x.k == 'i':
            return any(re.fullmatch(TEXT_TYPES, ty) for ty in self.columns().get(span[-1].v.lower(), ()))
        return False

    def is_num(self, span):                  # T-SQL: number + text adds (the text converts)
        if len(span) == 1 and span[0].k == 'n':
            return True
        types = self.columns().get(span[-1].v.lower(), ()) if span and span[-1].k == 'i' and len(span) % 2 else ()
        return bool(types) and all(ty in INT_TYPES + REAL_TYPES for ty in types)

    def is_date(self, span):
        if not span or span[0].k != 'i':
            return False
        if len(span) > 1 and op(span[1], '('):
            f = span[0].v.upper()
            return f == 'GETDATE' or (f in ('CAST', 'CONVERT') and self.cast_type(span) in DATE_TYPES)
        return bool(set(DATE_TYPES) & self.columns().get(span[-1].v.lower(), set()))

    def funcs(self, t):
        """Rewrites the T-SQL functions (arguments first)."""
        out, i = [], 0
        while i < len(t):
            x = t[i]
            if x.k == 'i' and not x.q and i + 1 < len(t) and op(t[i + 1], '('):
                e = match(t, i + 1)
                out += self.call(x, self.funcs(t[i + 2:e]))
                i = e + 1
            else:
                out.append(x)
                i += 1
        return out

    def call(self, x, a):
        f = x.v.upper()
        if f == 'ISNULL':
            return [Tok('i', 'IFNULL'), LP, *a, RP]
        if f == 'LEFT':
            return [Tok('i', '__left'), LP, *a, RP]
        if f == 'IIF':
            args = split(a)
            if len(args) != 3:
                raise SqlError(174, 'The iif function requires 3 argument(s).')
            return [Tok('i', 'CASE'), Tok('i', 'WHEN'), *args[0], Tok('i', 'THEN'), *args[1], Tok('i', 'ELSE'), *args[2], Tok('i', 'END')]
        if f == 'DATEPART':
            if not a or a[0].v.lower() not in DATEPARTS or not op(a[1] if len(a) > 1 else None, ','):
                raise SqlError(155, "'%s' is not a recognized datepart option." % (a[0].v if a else ''))
            return [Tok('i', '__datepart'), LP, Tok('s', a[0].v.lower()), *a[1:], RP]
        if f == 'CAST':
            k = [j for j, y in enumerate(a) if kw(y, 'AS') and not sum(op(z, '(') - op(z, ')') for z in a[:j])]
            if not k:
                raise syntax(x)
            return self.cast(a[:k[-1]], a[k[-1] + 1:])
        if f == 'CONVERT':
            args = split(a)
            if len(args) < 2:
                raise SqlError(102, "Incorrect syntax near 'CONVERT'.")
            return self.cast(args[1], args[0])
        if f == 'OBJECT_ID':
            args = split(a)
            if len(args) > 2 or not all(len(s) == 1 and s[0].k == 's' for s in args):
                raise SqlError(102, "Incorrect syntax near 'OBJECT_ID'.")
            v = self.object_id(*[s[0].v for s in args])
            return [Tok('n', str(v)) if v is not None else Tok('i', 'NULL')]
        if f == 'SCOPE_IDENTITY':
            return [Tok('n', str(self.identity)) if self.identity is not None else Tok('i', 'NULL')]
        if f == 'IN' and not a:
            raise SqlError(102, "Incorrect syntax near ')'.")
        return [x, LP, *a, RP]

    def cast(self, expr, typ):
        n = typ[0].v.lower() if typ else ''
        fn = {'bit': '__bit', 'date': '__date', 'datetime': '__datetime', 'datetime2': '__datetime',
              'smalldatetime': '__datetime'}.get(n)
        if fn:
            return [Tok('i', fn), LP, *expr, RP]
        to = 'INTEGER' if n in INT_TYPES else 'REAL' if n in REAL_TYPES else 'TEXT' if re.fullmatch(TEXT_TYPES, n) else None
        if not to:
            raise SqlError(243, 'Type %s is not a defined system type.' % n)
        return [Tok('i', 'CAST'), LP, *expr, Tok('i', 'AS'), Tok('r', to), RP]

    def tops(self, t):
        """SELECT TOP n ... becomes SELECT ... LIMIT n (a UNION branch is wrapped in a subquery)."""
        t = list(t)
        for i in reversed([i for i, x in enumerate(t) if kw(x, 'SELECT')]):
            j = i + 1 + kw(t[i + 1] if i + 1 < len(t) else None, 'DISTINCT', 'ALL')
            if not kw(t[j] if j < len(t) else None, 'TOP'):
                continue
            if op(t[j + 1] if j + 1 < len(t) else None, '('):
                e = match(t, j + 1)
                n, k = t[j + 2:e], e + 1
            else:
                n, k = t[j + 1:j + 2], j + 2
            end, compound, d = len(t), kw(t[i - 1] if i else None, 'UNION', 'ALL', 'EXCEPT', 'INTERSECT'), 0
            for m in range(k, len(t)):
                if op(t[m], '('):
                    d += 1
                elif op(t[m], ')'):
                    if d == 0:
                        end = m
                        break
                    d -= 1
                elif d == 0 and kw(t[m], 'UNION', 'EXCEPT', 'INTERSECT'):
                    end, compound = m, True
                    break
            new = t[i:j] + t[k:end] + [Tok('i', 'LIMIT'), *n]
            if compound:
                new = [Tok('r', 'SELECT * FROM ('), *new, RP]
            t[i:end] = new
        return t

    @staticmethod
    def hints(t):
        """Drops WITH (UPDLOCK, ...) table hints and CREATE INDEX ... WITH (options)."""
        out, i = [], 0
        while i < len(t):
            if kw(t[i], 'WITH') and op(t[i + 1] if i + 1 < len(t) else None, '('):
                i = match(t, i + 1) + 1
            else:
                out.append(t[i])
                i += 1
        return out

    @staticmethod
    def unqualify_set(t):
        s = next((i for i, x in enumerate(t) if kw(x, 'SET')), None)
        if s is None:
            return
        i, d, start = s + 1, 0, True
        while i < len(t):
            x = t[i]
            if start and x.k == 'i':
                j = i
                while j + 2 < len(t) and op(t[j + 1], '.') and t[j + 2].k == 'i':
                    j += 2
                del t[i:j]
                start = False
            d += op(x, '(') - op(x, ')')
            if d == 0 and op(x, ','):
                start = True
            elif d == 0 and kw(x, 'WHERE', 'FROM'):
                break
            i += 1

    def create_table(self, t):
        p = next((i for i, x in enumerate(t) if op(x, '(')), None)
        if p is None:
            raise syntax(t[-1])
        cols = []
        for d in split(t[p + 1:match(t, p)]):
            if not d:
                raise syntax(t[p])
            if kw(d[0], 'CONSTRAINT', 'PRIMARY', 'UNIQUE', 'FOREIGN', 'CHECK'):
                cols.append(self.emit([x for x in d if not kw(x, 'CLUSTERED', 'NONCLUSTERED')]))
                continue
            if len(d) < 2:
                raise syntax(d[0])
            j, size = 2, ''
            if j < len(d) and op(d[j], '('):
                k = match(d, j)
                size, j = '(' + ''.join(x.v for x in d[j + 1:k]) + ')', k + 1
            decl, rest = col_type(d[1].v, size), []
            while j < len(d):
                x = d[j]
                if kw(x, 'IDENTITY'):
                    decl = 'INTEGER'
                    rest.append('PRIMARY KEY AUTOINCREMENT')
                    j = match(d, j + 1) + 1 if op(d[j + 1] if j + 1 < len(d) else None, '(') else j + 1
                elif kw(x, 'DEFAULT'):
                    k = j + 2
                    while k < len(d) and not kw(d[k], 'NOT', 'NULL', 'PRIMARY', 'UNIQUE', 'CHECK', 'CONSTRAINT', 'REFERENCES'):
                        k += 1
                    rest.append('DEFAULT (%s)' % self.emit(self.funcs(d[j + 1:k])))
                    j = k
                elif kw(x, 'CLUSTERED', 'NONCLUSTERED'):
                    j += 1
                else:
                    rest.append(self.emit([x]))
                    j += 1
            cols.append(' '.join([self.emit(d[:1]), decl] + rest))
        return 'CREATE TABLE %s (%s)' % (self.emit(t[2:p]), ', '.join(cols))

    def emit(self, t):
        out = []
        for x in t:
            if x.k == 's':
                out.append("'" + x.v.replace("'", "''") + "'")
            elif x.k == 'i' and x.q:
                out.append('[%s]' % x.v if ']' not in x.v else '"%s"' % x.v.replace('"', '""'))
            elif x.k == 'v':
                if x.v.lower() not in self.vars:
                    raise SqlError(137, 'Must declare the scalar variable "%s".' % x.v)
                out.append(':' + self.pname(x.v))
            else:
                out.append(x.v)
        return ' '.join(out)


# ---------------------------------------------------------------- TDS
COLLATION = bytes.fromhex('0904d00034')          # SQL_Latin1_General_CP1_CI_AS
TYPEINFO = {'bit': b'\x68\x01', 'int': b'\x26\x04', 'bigint': b'\x26\x08', 'float': b'\x6d\x08',
            'datetime': b'\x6f\x08', 'str': b'\xe7\x40\x1f' + COLLATION, 'max': b'\xe7\xff\xff' + COLLATION}
EPOCH = datetime.datetime(1900, 1, 1)


def bvar(s):
    b = s[:128].encode('utf-16-le')
    return bytes([len(b) // 2]) + b


def usvar(s):
    b = s.encode('utf-16-le')
    return struct.pack('<H', len(b) // 2) + b


def as_text(v):
    return dt_text(v) if isinstance(v, datetime.datetime) else str(v)


def column_kind(vals):
    """The TDS type of a result column, from the values it holds."""
    ts = {type(v) for v in vals if v is not None}
    if not ts:
        return 'str'
    if ts == {bool}:
        return 'bit'
    if ts <= {bool, int}:
        return 'int' if all(-2 ** 31 <= v < 2 ** 31 for v in vals if v is not None) else 'bigint'
    if ts <= {bool, int, float}:
        return 'float'
    if ts == {datetime.datetime}:
        return 'datetime'
    return 'max' if any(v is not None and len(as_text(v)) > 4000 for v in vals) else 'str'


def encode(kind, v):
    if v is None:
        return {'str': b'\xff\xff', 'max': b'\xff' * 8}.get(kind, b'\x00')
    if kind == 'bit':
        return b'\x01' + bytes([bool(v)])
    if kind == 'int':
        return b'\x04' + struct.pack('<i', v)
    if kind == 'bigint':
        return b'\x08' + struct.pack('<q', v)
    if kind == 'float':
        return b'\x08' + struct.pack('<d', v)
    if kind == 'datetime':
        d = v - EPOCH
        return b'\x08' + struct.pack('<iI', d.days, min(round((d.seconds + d.microseconds / 1e6) * 300), 25919999))
    b = as_text(v).encode('utf-16-le')
    if kind == 'max':
        return struct.pack('<Q', len(b)) + (struct.pack('<I', len(b)) + b if b else b'') + b'\0\0\0\0'
    return struct.pack('<H', len(b)) + b


def rpc_request(data):
    """The statement and the variables of an sp_executesql RPC request whose values are nvarchar,
    as System.Data.SqlClient sends a command with parameters; None for any other request."""
    pos = struct.unpack_from('<I', data)[0]                       # past ALL_HEADERS
    name, pos = struct.unpack_from('<H', data, pos)[0], pos + 2
    if name == 0xFFFF:
        name, pos = {10: 'sp_executesql'}.get(struct.unpack_from('<H', data, pos)[0], '?'), pos + 2
    else:
        name, pos = data[pos:pos + 2 * name].decode('utf-16-le'), pos + 2 * name
    pos += 2                                                      # option flags
    values = []
    while pos < len(data):
        n = data[pos]
        pname, pos = data[pos + 1:pos + 1 + 2 * n].decode('utf-16-le'), pos + 2 + 2 * n
        if name.lower() != 'sp_executesql' or data[pos] != 0xE7:
            return None
        size, pos = struct.unpack_from('<H', data, pos + 1)[0], pos + 8   # type, max size, collation
        b, v = bytearray(), None
        if size == 0xFFFF:                                        # nvarchar(max): chunks
            total, pos = struct.unpack_from('<Q', data, pos)[0], pos + 8
            while total != 2 ** 64 - 1:
                n, pos = struct.unpack_from('<I', data, pos)[0], pos + 4
                if not n:
                    v = b.decode('utf-16-le')
                    break
                b, pos = b + data[pos:pos + n], pos + n
        else:
            n, pos = struct.unpack_from('<H', data, pos)[0], pos + 2
            if n != 0xFFFF:
                v, pos = data[pos:pos + n].decode('utf-16-le'), pos + n
        values.append((pname, v))
    return values[0][1], {p.lower(): ('nvarchar', '', v) for p, v in values[2:]}


class Reply:
    def __init__(self):
        self.buf = bytearray()

    def token(self, tok, body):
        self.buf += bytes([tok]) + struct.pack('<H', len(body)) + body

    def done(self, status, cmd, count):
        self.buf += b'\xfd' + struct.pack('<HHQ', status, cmd, count)

    def error(self, e):
        log('  error', e.number, e.message)
        self.token(0xAA, struct.pack('<iBB', e.number, 1, e.cls) + usvar(e.message) + bvar('SQLSTANDIN') + bvar('') + struct.pack('<i', 1))

    def result(self, names, rows):
        rows = [[v == BIT[1] if isinstance(v, bytes) else v for v in r] for r in rows]
        kinds = [column_kind([r[c] for r in rows]) for c in range(len(names))]
        self.buf += b'\x81' + struct.pack('<H', len(names)) + b''.join(
            struct.pack('<IH', 0, 1) + TYPEINFO[k] + bvar(n) for n, k in zip(names, kinds))
        for r in rows:
            self.buf += b'\xd1' + b''.join(encode(k, v) for k, v in zip(kinds, r))
        self.done(0x11, 0xC1, len(rows))


def prelogin_reply():
    opts = [(0, bytes([16, 0, 0x03, 0xE8, 0, 0])), (1, b'\x02'), (2, b'\x00'), (3, b'\0\0\0\0'), (4, b'\x00')]
    head, data = b'', b''
    for tok, val in opts:
        head += struct.pack('>BHH', tok, 5 * len(opts) + 1 + len(data), len(val))
        data += val
    return head + b'\xff' + data


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        self.size, session = 4096, None
        try:
            while True:
                msg = self.read()
                if msg is None:
                    return
                typ, status, data = msg
                if typ == 0x12:                              # PRELOGIN
                    self.send(prelogin_reply())
                elif typ == 0x10:                            # LOGIN7
                    session = self.login(data)
                elif session is None:
                    return
                elif typ == 0x01:                            # SQL batch
                    if status & 0x18:                        # RESETCONNECTION (pooled connection reused)
                        session.reset()
                    n = struct.unpack_from('<I', data)[0] if len(data) >= 4 else 0
                    self.send(session.batch(data[n if 4 <= n <= min(len(data), 1024) else 0:].decode('utf-16-le', 'replace')))
                elif typ == 0x03 and (rpc := rpc_request(data)):   # RPC: sp_executesql, a batch with parameters
                    if status & 0x18:
                        session.reset()
                    self.send(session.batch(*rpc))
                elif typ == 0x06:                            # attention
                    r = Reply(); r.done(0x20, 0, 0); self.send(r.buf)
                else:
                    r = Reply()
                    r.error(SqlError(50000, 'The SQL Server stand-in only runs SQL batches and sp_executesql with nvarchar values (got TDS packet type %d).' % typ))
                    r.done(0x02, 0, 0)
                    self.send(r.buf)
        except OSError:
            pass
        except Exception as e:                               # a malformed packet: log it, close this connection
            print('connection dropped: %r' % e, file=sys.stderr, flush=True)
        finally:
            if session:
                session.close()

    def recv(self, n):
        b = bytearray()
        while len(b) < n:
            c = self.request.recv(n - len(b))
            if not c:
                return None
            b += c
        return bytes(b)

    def read(self):
        data, first = bytearray(), None
        while True:
            h = self.recv(8)
            if h is None:
                return None
            typ, status, length = struct.unpack('>BBH', h[:4])
            body = self.recv(length - 8) if length > 8 else b''
            if body is None:
                return None
            first = status if first is None else first
            data += body
            if status & 1:
                return typ, first, bytes(data)

    def send(self, data):
        step = self.size - 8
        n = max(1, -(-len(data) // step))
        for i in range(n):
            chunk = data[i * step:(i + 1) * step]
            self.request.sendall(struct.pack('>BBHHBB', 4, int(i == n - 1), len(chunk) + 8, 0, (i + 1) % 256, 0) + chunk)

    def login(self, p):
        def field(off):
            start, chars = struct.unpack_from('<HH', p, off)
            return p[start:start + 2 * chars]
        user = field(40).decode('utf-16-le')
        password = bytes(((b ^ 0xA5) << 4 & 0xF0) | ((b ^ 0xA5) >> 4) for b in field(44)).decode('utf-16-le', 'replace')
        db = field(68).decode('utf-16-le') or DEFAULT_DB
        r, session = Reply(), None
        files = db_files()
        if user.lower() != ARGS.user.lower() or password != ARGS.password:
            r.error(SqlError(18456, "Login failed for user '%s'." % user, 14))
        elif db.lower() not in files:
            r.error(SqlError(4060, 'Cannot open database "%s" requested by the login. The login failed.' % db, 11))
            r.error(SqlError(18456, "Login failed for user '%s'." % user, 14))
        else:
            name, path = files[db.lower()]
            try:
                session = Session(name, path)
            except (sqlite3.Error, OSError) as e:
                r.error(SqlError(4060, 'Cannot open database "%s" requested by the login (%s).' % (db, e), 11))
        if session:
            requested = struct.unpack_from('<I', p, 8)[0]
            self.size = min(max(requested, 512), 32767) if requested else 4096
            r.token(0xE3, b'\x01' + bvar(name) + bvar('master'))                       # ENVCHANGE database
            r.token(0xE3, b'\x07\x05' + COLLATION + b'\x00')                            # ENVCHANGE collation
            r.token(0xAD, b'\x01' + bytes.fromhex('74000004') + bvar('Microsoft SQL Server') + bytes([16, 0, 3, 0xE8]))
            r.token(0xE3, b'\x04' + bvar(str(self.size)) + bvar('4096'))             # ENVCHANGE packet size
        log('login %r to %r: %s' % (user, db, 'ok' if session else 'refused'))
        r.done(0 if session else 0x02, 0, 0)
        self.send(r.buf)
        return session


class Server(socketserver.ThreadingTCPServer):
    daemon_threads = True
    allow_reuse_address = True


def main():
    global ARGS
    ap = argparse.ArgumentParser(description='A stand-in for Microsoft SQL Server (TDS over SQLite), for running InsuranceSmS here.')
    ap.add_argument('--host', default='127.0.0.1')
    ap.add_argument('--port', type=int, default=14330)
    ap.add_argument('--user', default='crmuser')
    ap.add_argument('--password', default='crm1234')
    ap.add_argument('--data', required=True, help='folder of the databases, one SQLite file <name>.db each')
    ap.add_argument('-v', '--verbose', action='store_true', help='log logins, batches and their SQLite translation')
    ARGS = ap.parse_args()
    os.makedirs(ARGS.data, exist_ok=True)
    for name, script in SAMPLES.items():
        if name.lower() not in db_files():
            create_database(name, script)
    with Server((ARGS.host, ARGS.port), Handler) as srv:
        print('SQL Server stand-in listening on %s,%d (databases in %s)' % (ARGS.host, ARGS.port, ARGS.data), flush=True)
        try:
            srv.serve_forever()
        except KeyboardInterrupt:
            pass


if __name__ == '__main__':
    main()
