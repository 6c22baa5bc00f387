#!/usr/bin/env python3
"""Stand-in for Microsoft SQL Server, for running and testing on a machine without it.

A small TDS 7.4 server on 127.0.0.1, without encryption, that .NET's SqlClient connects to as it
is: SQL logins, SQL batches, parameterised text (sp_executesql) and stored procedures by name.
The SQL goes to SQLite (Python's standard library), one in-memory database per SQL Server
database. T-SQL scripts given on the command line are split on GO and load CREATE DATABASE, USE,
CREATE LOGIN ... WITH PASSWORD, CREATE PROCEDURE (its body runs on call with its parameters),
and any other statement as written. Permissions are not modelled: CREATE USER and GRANT do nothing.

Usage: sqlserver.py PORT [SCRIPT.sql ...]
"""
import datetime
import re
import socketserver
import sqlite3
import struct
import sys
import threading
import uuid

LOCK = threading.Lock()
DATABASES = {}  # lower-case name -> Database
LOGINS = {}  # lower-case login name -> password

sqlite3.register_converter('uniqueidentifier', lambda b: uuid.UUID(b.decode()))
sqlite3.register_converter('datetime', lambda b: datetime.datetime.fromisoformat(b.decode()))


class SqlError(Exception):
    def __init__(self, message, number=50000):
        super().__init__(message)
        self.number = number


class Database:
    def __init__(self, name):
        self.name = name
        self.conn = sqlite3.connect(':memory:', check_same_thread=False, isolation_level=None,
                                    detect_types=sqlite3.PARSE_DECLTYPES)
        self.procs = {}  # lower-case name -> (parameter names, body)


# ---- T-SQL to SQLite

TOKENS = re.compile(r"('(?:[^']|'')*'|--[^\n]*|/\*.*?\*/)", re.S)
STRING_TYPES = re.compile(r'(?i)(?<![\[\w])(uniqueidentifier|n?(?:var)?char|n?text)\b(\s*\(\s*\d+\s*\))?')


def statements(sql):
    """Splits on semicolons outside literals and translates what SQLite does not take: schema
    names, (max) lengths, N'' literals; string columns compare case-insensitively, as SQL Server's
    default collation does."""
    result, current, parts = [], '', TOKENS.split(sql)
    for k, part in enumerate(parts):
        if part.startswith('--') or part.startswith('/*'):
            continue
        if k % 2:
            current += part
            continue
        part = re.sub(r'(?i)(\[dbo\]|\bdbo)\.', '', part)
        part = re.sub(r'(?i)\(\s*max\s*\)', '', part)
        if k + 1 < len(parts) and parts[k + 1].startswith("'"):
            part = re.sub(r'(?<![\w@#$])[Nn]$', '', part)
        for i, piece in enumerate(part.split(';')):
            if i > 0:
                result.append(current)
                current = ''
            if re.match(r'(?is)\s*CREATE\s+TABLE', current + piece):
                piece = STRING_TYPES.sub(lambda m: m.group(0) + ' COLLATE NOCASE', piece)
            current += piece
    result.append(current)
    return [s.strip() for s in result if s.strip()]


def bare_name(name):
    return re.sub(r'(?i)^(\[?dbo\]?\.)', '', name.strip()).strip('[]').lower()


def to_sqlite(value):
    if isinstance(value, uuid.UUID):
        return str(value).upper()
    if isinstance(value, datetime.datetime):
        return value.isoformat(' ', 'milliseconds')
    return value


def run(db, sql, params):
    """Runs each statement; returns ('rows', names, rows) or ('count', verb, n) per statement."""
    bound = {k: to_sqlite(v) for k, v in params.items()}
    results = []
    for stmt in statements(sql):
        try:
            cursor = db.conn.execute(stmt, bound)
        except sqlite3.Error as e:
            raise SqlError(str(e))
        verb = stmt.split(None, 1)[0].upper()
        if cursor.description:
            results.append(('rows', [d[0] for d in cursor.description], cursor.fetchall()))
        else:
            results.append(('count', verb, cursor.rowcount))
    return results


def call(db, name, params):
    proc = db.procs.get(bare_name(name))
    if proc is None:
        raise SqlError("Could not find stored procedure '%s'." % name, 2812)
    names, body = proc
    given = {k.lower(): v for k, v in params.items()}
    return run(db, body, {n: given.get(n.lower()) for n in names})


def load_script(text):
    db = None
    for batch in re.split(r'(?im)^\s*GO\s*$', text):
        batch = re.sub(r'(?m)^\s*--.*$', '', batch)
        if not batch.strip():
            continue
        m = re.match(r'(?is)\s*CREATE\s+DATABASE\s+\[?(\w+)\]?', batch)
        if m:
            DATABASES[m.group(1).lower()] = Database(m.group(1))
            continue
        m = re.match(r'(?is)\s*USE\s+\[?(\w+)\]?', batch)
        if m:
            db = DATABASES[m.group(1).lower()]
            continue
        m = re.match(r"(?is)\s*CREATE\s+LOGIN\s+\[?([^\]\s]+)\]?\s+WITH\s+PASSWORD\s*=\s*N?'((?:[^']|'')*)'", batch)
        if m:
            LOGINS[m.group(1).lower()] = m.group(2).replace("''", "'")
            continue
        if re.match(r'(?is)\s*(CREATE\s+USER|GRANT)\b', batch):
            continue
        m = re.match(r'(?is)\s*CREATE\s+PROC(?:EDURE)?\s+([\w\[\].]+)(.*?)\bAS\b(.*)$', batch)
        if m:
            body = re.sub(r'(?is)^\s*BEGIN\b(.*)\bEND\s*;?\s*$', r'\1', m.group(3))
            db.procs[bare_name(m.group(1))] = (re.findall(r'@(\w+)', m.group(2)), body)
            continue
        run(db, batch, {})


# ---- TDS

def us_varchar(s):
    b = s.encode('utf-16-le')
    return struct.pack('<H', len(b) // 2) + b


def b_varchar(s):
    b = s.encode('utf-16-le')
    return struct.pack('<B', len(b) // 2) + b


COLLATION = bytes([0x09, 0x04, 0xD0, 0x00, 0x34])  # Latin1_General, case-insensitive, code page 1252
DONE_MORE, DONE_ERROR, DONE_COUNT, DONE_ATTN = 0x01, 0x02, 0x10, 0x20
VERBS = {'SELECT': 0xC1, 'INSERT': 0xC3, 'DELETE': 0xC4, 'UPDATE': 0xC5}


def done(token, status, verb='', count=0):
    return struct.pack('<BHHQ', token, status, VERBS.get(verb, 0), count)


def error(message, number, severity=16):
    body = struct.pack('<iBB', number, 1, severity) + us_varchar(message) + b_varchar('sqlserver') + b_varchar('') + struct.pack('<i', 1)
    return struct.pack('<BH', 0xAA, len(body)) + body


def envchange(kind, new, old=b''):
    body = bytes([kind]) + new + old
    return struct.pack('<BH', 0xE3, len(body)) + body


def column_type(values):
    """TYPE_INFO and a value encoder for one result column, from the values it holds."""
    present = [v for v in values if v is not None]
    if present and all(isinstance(v, uuid.UUID) for v in present):
        return b'\x24\x10', lambda v: b'\x10' + v.bytes_le
    if present and all(isinstance(v, datetime.datetime) for v in present):
        def encode_datetime(v):
            delta = v - datetime.datetime(1900, 1, 1)
            ticks = round((delta.seconds + delta.microseconds / 1e6) * 300)
            return struct.pack('<BiI', 8, delta.days, ticks)
        return b'\x6F\x08', encode_datetime
    if present and all(isinstance(v, int) for v in present):
        if all(-2 ** 31 <= v < 2 ** 31 for v in present):
            return b'\x26\x04', lambda v: struct.pack('<Bi', 4, v)
        return b'\x26\x08', lambda v: struct.pack('<Bq', 8, v)
    if present and all(isinstance(v, (int, float)) for v in present):
        return b'\x6D\x08', lambda v: struct.pack('<Bd', 8, v)
    if present and all(isinstance(v, bytes) for v in present):
        return b'\xA5\xFF\xFF', plp
    if any(len(str(v).encode('utf-16-le')) > 8000 for v in present):
        return b'\xE7\xFF\xFF' + COLLATION, lambda v: plp(str(v).encode('utf-16-le'))
    return b'\xE7\x40\x1F' + COLLATION, lambda v: struct.pack('<H', len(str(v).encode('utf-16-le'))) + str(v).encode('utf-16-le')


def plp(b):
    """Length, then the bytes as one chunk, then the zero-length terminator."""
    return struct.pack('<Q', len(b)) + (struct.pack('<I', len(b)) + b if b else b'') + struct.pack('<I', 0)


NULLS = {b'\x24': b'\x00', b'\x6F': b'\x00', b'\x26': b'\x00', b'\x6D': b'\x00'}


def result_set(names, rows):
    meta = struct.pack('<BH', 0x81, len(names))
    encoders = []
    for i, name in enumerate(names):
        info, encode = column_type([r[i] for r in rows])
        meta += struct.pack('<IH', 0, 0x0001) + info + b_varchar(name)
        null = NULLS.get(info[:1], b'\xFF\xFF\xFF\xFF\xFF\xFF\xFF\xFF' if info[1:3] == b'\xFF\xFF' else b'\xFF\xFF')
        encoders.append((encode, null))
    out = [meta]
    for row in rows:
        out.append(b'\xD1' + b''.join(null if v is None else encode(v) for v, (encode, null) in zip(row, encoders)))
    return b''.join(out)


def response(results, in_proc):
    token = 0xFF if in_proc else 0xFD
    out = []
    for kind, a, b in results:
        if kind == 'rows':
            out.append(result_set(a, b) + done(token, DONE_MORE | DONE_COUNT, 'SELECT', len(b)))
        elif a in VERBS:
            out.append(done(token, DONE_MORE | DONE_COUNT, a, b))
        else:
            out.append(done(token, DONE_MORE))
    return b''.join(out)


class Reader:
    def __init__(self, data):
        self.data, self.pos = data, 0

    def take(self, n):
        b = self.data[self.pos:self.pos + n]
        self.pos += n
        return b

    def unpack(self, fmt):
        return struct.unpack(fmt, self.take(struct.calcsize(fmt)))[0]

    def skip_headers(self):
        self.take(self.unpack('<I') - 4)

    def plp(self):
        total, chunks = self.unpack('<Q'), []
        if total == 0xFFFFFFFFFFFFFFFF:
            return None
        while True:
            n = self.unpack('<I')
            if n == 0:
                return b''.join(chunks)
            chunks.append(self.take(n))

    def param(self):
        """One RPC parameter: its name and its value."""
        name = self.take(self.unpack('<B') * 2).decode('utf-16-le').lstrip('@')
        self.take(1)  # status flags
        kind = self.unpack('<B')
        if kind in (0x26, 0x24, 0x6F):  # INTN, GUID, DATETIMN
            self.take(1)
            raw = self.take(self.unpack('<B'))
            if not raw:
                return name, None
            if kind == 0x24:
                return name, uuid.UUID(bytes_le=raw)
            if kind == 0x6F:
                days, ticks = struct.unpack('<iI', raw)
                return name, datetime.datetime(1900, 1, 1) + datetime.timedelta(days=days, milliseconds=round(ticks * 10 / 3))
            return name, int.from_bytes(raw, 'little', signed=True)
        if kind in (0xE7, 0xEF, 0xA7, 0xAF):  # NVARCHAR, NCHAR, VARCHAR, CHAR
            maxlen = self.unpack('<H')
            self.take(5)
            if maxlen == 0xFFFF:
                raw = self.plp()
            else:
                n = self.unpack('<H')
                raw = None if n == 0xFFFF else self.take(n)
            if raw is None:
                return name, None
            return name, raw.decode('utf-16-le' if kind in (0xE7, 0xEF) else 'cp1252')
        raise SqlError('Parameter type 0x%02X is not supported.' % kind)


class Handler(socketserver.BaseRequestHandler):
    def handle(self):
        self.db, self.packet_size, self.packet_id = None, 4096, 0
        while True:
            message = self.receive()
            if message is None:
                return
            kind, data = message
            if kind == 0x12:
                self.send(self.prelogin())
            elif kind == 0x10:
                reply = self.login(Reader(data))
                self.send(reply)
                if self.db is None:
                    return
            elif kind in (0x01, 0x03):
                self.send(self.execute(kind, Reader(data)))
            elif kind == 0x06:
                self.send(done(0xFD, DONE_ATTN))
            else:
                self.send(error('Request type %d is not supported.' % kind, 50000) + done(0xFD, DONE_ERROR))

    def receive(self):
        kind, data = None, b''
        while True:
            header = self.read(8)
            if header is None:
                return None
            kind, status, length = struct.unpack('>BBH', header[:4])
            data += self.read(length - 8) or b''
            if status & 0x01:
                return kind, data

    def read(self, n):
        buf = b''
        while len(buf) < n:
            chunk = self.request.recv(n - len(buf))
            if not chunk:
                return None
            buf += chunk
        return buf

    def send(self, payload):
        size = self.packet_size - 8
        chunks = [payload[i:i + size] for i in range(0, len(payload), size)] or [b'']
        for i, chunk in enumerate(chunks):
            self.packet_id = (self.packet_id + 1) % 256
            last = 0x01 if i == len(chunks) - 1 else 0x00
            self.request.sendall(struct.pack('>BBHHBB', 0x04, last, len(chunk) + 8, 0, self.packet_id, 0) + chunk)

    def prelogin(self):
        options = [(0x00, bytes([11, 0, 0, 0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x03, b''), (0x04, b'\x00')]
        offset, head, body = 5 * len(options) + 1, b'', b''
        for token, value in options:
            head += struct.pack('>BHH', token, offset + len(body), len(value))
            body += value
        return head + b'\xFF' + body

    def login(self, r):
        r.take(4 + 4)
        self.packet_size = r.unpack('<I')
        fields = []
        r.pos = 36
        for _ in range(9):
            fields.append((r.unpack('<H'), r.unpack('<H')))

        def text(i):
            offset, length = fields[i]
            return r.data[offset:offset + length * 2]

        user = text(1).decode('utf-16-le')
        password = bytes((((b ^ 0xA5) << 4) & 0xF0) | ((b ^ 0xA5) >> 4) for b in text(2)).decode('utf-16-le')
        database = text(8).decode('utf-16-le')
        if LOGINS.get(user.lower()) != password:
            return error("Login failed for user '%s'." % user, 18456, 14) + done(0xFD, DONE_ERROR)
        if database.lower() not in DATABASES:
            return error('Cannot open database "%s" requested by the login. The login failed.' % database, 4060, 11) + done(0xFD, DONE_ERROR)
        self.db = DATABASES[database.lower()]
        ack = b'\x01' + bytes([0x74, 0x00, 0x00, 0x04]) + b_varchar('SQL Server stand-in') + bytes([11, 0, 0, 0])
        return (envchange(1, b_varchar(self.db.name), b_varchar('master'))
                + envchange(7, bytes([5]) + COLLATION, b'\x00')
                + envchange(4, b_varchar(str(self.packet_size)), b_varchar('4096'))
                + struct.pack('<BH', 0xAD, len(ack)) + ack
                + done(0xFD, 0))

    def execute(self, kind, r):
        r.skip_headers()
        in_proc = kind == 0x03
        final = 0xFE if in_proc else 0xFD
        try:
            with LOCK:
                if not in_proc:
                    return response(run(self.db, r.data[r.pos:].decode('utf-16-le'), {}), False) + done(final, 0)
                n = r.unpack('<H')
                if n == 0xFFFF and r.unpack('<H') != 10:
                    raise SqlError('Only sp_executesql is served by id.')
                name = 'sp_executesql' if n == 0xFFFF else r.take(n * 2).decode('utf-16-le')
                r.take(2)  # option flags
                params = []
                while r.pos < len(r.data):
                    params.append(r.param())
                if bare_name(name) == 'sp_executesql':
                    results = run(self.db, params[0][1], dict(params[2:]))
                else:
                    results = call(self.db, name, dict(params))
                return response(results, True) + done(final, 0)
        except SqlError as e:
            return error(str(e), e.number) + done(final, DONE_ERROR)


def main():
    port = int(sys.argv[1])
    for path in sys.argv[2:]:
        with open(path, encoding='utf-8-sig') as f:
            load_script(f.read())
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer.daemon_threads = True
    with socketserver.ThreadingTCPServer(('127.0.0.1', port), Handler) as server:
        print('SQL Server stand-in listening on 127.0.0.1:%d' % port, flush=True)
        server.serve_forever()


if __name__ == '__main__':
    main()
