#!/usr/bin/env python3
# Stand-in for Microsoft SQL Server (it reports itself as SQL Server 2008 R2, 10.50): a TDS server on 127.0.0.1
# that keeps its data in SQLite, enough for System.Data.SqlClient to log in and run the project's SQL batches.
# Usage: python3 sqlserver.py <port, 0 = a free one> <database file or :memory:> [schema.sql ...]
# Schema files (T-SQL, batches split by GO lines) are loaded only into a database that has no tables yet.
import re, socketserver, sqlite3, struct, sys, threading

VERSION = '10.50.6000.34'
COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])   # SQL_Latin1_General_CP1_CI_AS
ERRNO = (('no such table', 208), ('no such column', 207), ('syntax error', 102), ('UNIQUE constraint', 2627),
         ('NOT NULL constraint', 515))
LOCK = threading.Lock()
DB = None


def bvarchar(s): return bytes([len(s)]) + s.encode('utf-16-le')
def usvarchar(s): return struct.pack('<H', len(s)) + s.encode('utf-16-le')
def token(t, body): return bytes([t]) + struct.pack('<H', len(body)) + body
def envchange(kind, new, old): return token(0xE3, bytes([kind]) + new + old)
def done(status=0, count=0): return struct.pack('<BHHQ', 0xFD, status, 0, count)


def convert(typ, x):
    """T-SQL CONVERT(type, x) for the types the project's SQL names."""
    t = typ.lower().replace(' ', '')
    if x is None or 'char' not in t and 'int' not in t:
        return x
    if 'int' in t:
        return int(x)
    m = re.fullmatch(r'n?char\((\d+)\)', t)
    return str(x).ljust(int(m[1])) if m else str(x)


def translate(sql):
    """Turns the T-SQL forms the project's SQL uses into SQLite."""
    sql = re.sub(r'\bCONVERT\s*\(\s*(\w+(?:\s*\(\s*\d+\s*\))?)\s*,', r"CONVERT('\1',", sql, flags=re.I)
    sql = re.sub(r'\bsys\.tables\b', "(SELECT name FROM sqlite_master WHERE type = 'table')", sql, flags=re.I)
    sql = re.sub(r'\bsys\.databases\b', '(SELECT name FROM temp.databases)', sql, flags=re.I)   # master and those logged in to
    sql = re.sub(r'\bINT\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)', 'INTEGER', sql, flags=re.I)
    m = re.match(r'(?:\s|--[^\n]*\n)*CREATE\s+TRIGGER\s+(\w+)\s+ON\s+(\w+)\s+INSTEAD\s+OF\s+(\w+)\s+AS\s+(.*?);?\s*$', sql, re.I | re.S)
    if m:   # a T-SQL trigger's inserted/deleted tables become the row's NEW/OLD values
        cols, body = [r[1] for r in DB.execute('PRAGMA table_info(%s)' % m[2])], m[4]
        for table, row in (('inserted', 'NEW'), ('deleted', 'OLD')):
            body = re.sub(r'\b%s\b' % table, '(SELECT %s)' % ', '.join('%s.%s AS %s' % (row, c, c) for c in cols), body, flags=re.I)
        sql = 'CREATE TRIGGER %s INSTEAD OF %s ON %s BEGIN %s; END' % (m[1], m[3], m[2], body)
    return sql


def statements(sql):
    cur = ''
    for piece in sql.split(';'):
        cur += piece + ';'
        if sqlite3.complete_statement(cur):
            if cur.strip('; \t\r\n'):
                yield cur
            cur = ''
    if cur.strip('; \t\r\n'):
        yield cur


def nvarchar(v):
    b = str(v).encode('utf-16-le')
    return struct.pack('<H', len(b)) + b


def result(desc, rows):
    """COLMETADATA and ROW tokens; each column's type follows its values (all columns nullable)."""
    meta, encs = struct.pack('<BH', 0x81, len(desc)), []
    for i, d in enumerate(desc):
        vals = [r[i] for r in rows if r[i] is not None]
        kinds = {type(v) for v in vals}
        if kinds == {int}:
            n = 4 if all(-2**31 <= v < 2**31 for v in vals) else 8
            ti, null, enc = bytes([0x26, n]), b'\0', lambda v, n=n: bytes([n]) + v.to_bytes(n, 'little', signed=True)
        elif kinds and kinds <= {int, float}:
            ti, null, enc = b'\x6d\x08', b'\0', lambda v: b'\x08' + struct.pack('<d', v)
        elif kinds == {bytes}:
            ti, null, enc = b'\xa5\x40\x1f', b'\xff\xff', lambda v: struct.pack('<H', len(v)) + v
        else:
            ti, null, enc = b'\xe7\x40\x1f' + COLLATION, b'\xff\xff', nvarchar
        meta += struct.pack('<IH', 0, 1) + ti + bvarchar(d[0][:128])
        encs.append((null, enc))
    return meta + b''.join(b'\xd1' + b''.join(n if v is None else e(v) for v, (n, e) in zip(r, encs)) for r in rows)


def error(e):
    msg = str(e)
    num = next((n for k, n in ERRNO if k in msg), 50000)
    return token(0xAA, struct.pack('<IBB', num, 1, 16) + usvarchar(msg) + bvarchar('') + bvarchar('') + struct.pack('<I', 1))


def batch(sql):
    out = b''
    with LOCK:
        try:
            stmts = list(statements(translate(sql)))
            for i, s in enumerate(stmts):
                more, before = int(i < len(stmts) - 1), DB.total_changes
                cur = DB.execute(s)
                if cur.description:
                    rows = cur.fetchall()
                    out += result(cur.description, rows) + done(0x10 | more, len(rows))
                elif re.match(r'\s*(INSERT|UPDATE|DELETE)\b', s, re.I):
                    out += done(0x10 | more, DB.total_changes - before)
                else:
                    out += done(more)
        except sqlite3.Error as e:
            out += error(e) + done(2)
    return out or done()


class Handler(socketserver.StreamRequestHandler):
    size, pid = 4096, 0

    def receive(self):
        data, first = b'', None
        while True:
            h = self.rfile.read(8)
            if len(h) < 8:
                return None, 0, b''
            data += self.rfile.read(struct.unpack('>H', h[2:4])[0] - 8)
            first = h[1] if first is None else first
            if h[1] & 1:
                return h[0], first, data

    def send(self, payload):
        n = self.size - 8
        for i in range(0, len(payload), n):
            self.pid = (self.pid + 1) % 256
            chunk = payload[i:i + n]
            self.wfile.write(struct.pack('>BBHHBB', 4, int(i + n >= len(payload)), len(chunk) + 8, 0, self.pid, 0) + chunk)

    def login(self, data):
        self.size = struct.unpack_from('<I', data, 8)[0] or 4096
        off, n = struct.unpack_from('<HH', data, 68)
        database = data[off:off + 2 * n].decode('utf-16-le') or 'master'
        with LOCK:
            DB.execute('INSERT OR IGNORE INTO temp.databases VALUES (?)', (database,))
        ack = token(0xAD, b'\x01' + bytes([0x73, 0x0B, 0, 3]) + bvarchar('Microsoft SQL Server') + bytes([10, 50, 0x17, 0x70]))
        return (envchange(1, bvarchar(database), bvarchar('master')) + envchange(7, b'\x05' + COLLATION, b'\0') + ack
                + envchange(4, bvarchar(str(self.size)), bvarchar('4096')) + done())

    def handle(self):
        while True:
            typ, status, data = self.receive()
            reset = envchange(18, b'\0', b'\0') if status & 0x18 else b''   # pooled connection reset
            if typ is None:
                return
            elif typ == 0x12:   # PRELOGIN: version, encryption not supported, instance ok, no MARS
                opts, head, body = [(0, bytes([10, 50, 0x17, 0x70, 0, 0])), (1, b'\x02'), (2, b'\0'), (4, b'\0')], b'', b''
                for t, v in opts:
                    head += struct.pack('>BHH', t, 5 * len(opts) + 1 + len(body), len(v))
                    body += v
                self.send(head + b'\xff' + body)
            elif typ == 0x10:
                self.send(self.login(data))
            elif typ == 0x01:   # SQL batch: ALL_HEADERS, then the text
                self.send(reset + batch(data[struct.unpack_from('<I', data)[0]:].decode('utf-16-le')))
            elif typ == 0x06:   # attention
                self.send(done(0x20))
            else:
                self.send(reset + error('TDS request type %d is not supported by this stand-in' % typ) + done(2))


def main():
    global DB
    DB = sqlite3.connect(sys.argv[2], check_same_thread=False, isolation_level=None)
    DB.create_function('CONVERT', 2, convert)
    DB.create_function('POWER', 2, lambda a, b: None if a is None or b is None else a ** b)
    DB.executescript("CREATE TEMP TABLE databases (name TEXT PRIMARY KEY); INSERT INTO databases VALUES ('master');")
    DB.create_function('SERVERPROPERTY', 1, lambda p: VERSION if str(p).lower() == 'productversion' else None)
    if not DB.execute('SELECT 1 FROM sqlite_master').fetchone():
        for path in sys.argv[3:]:
            for part in re.split(r'^\s*GO\s*$', open(path).read(), flags=re.M | re.I):
                DB.executescript(translate(part))
    socketserver.ThreadingTCPServer.daemon_threads = True
    srv = socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print('SQL Server stand-in listening on 127.0.0.1:%d' % srv.server_address[1], flush=True)
    srv.serve_forever()


if __name__ == '__main__':
    main()
