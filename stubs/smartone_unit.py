#!/usr/bin/env python3
"""Stand-in for one SmartOne B or SmartOne C unit on its serial cable (no real unit is attached).

It makes a pseudo-terminal, links its device end at the port name (for example /dev/ttyUSB0, which
Mono's SerialPort lists) and answers the program's frames (AA len cmd payload crcL crcH, CRC-16 as
CRCFunctions.crc16_lsb) from its own state: ESN 01, hardware 02, firmware 05, ADC FD 10, reads
43/46/48/24, query state 44, writes 42/45/47/23. A lone attention byte or garbage is skipped.

    python3 stubs/smartone_unit.py [SETTINGS_FILE] [key=value ...]
    python3 stubs/smartone_unit.py --ping /dev/ttyUSB0     (prints the ESN the unit answers)

Settings (file lines or arguments "key = value"): port, esn, type (B or C), firmware (TI major,
minor, ARM major, minor), adc (raw reading), the query-state counters below (DEFAULTS), and op,
motion, accum, accel (payload hex of the stored configuration). Lines on standard input control it:
"shake" (vibration accumulator + 1, vibration bit 0x04 of the contact status flips), "unplug"
(stops answering), "plug" (answers again).
"""
import os, select, signal, sys, termios, time, tty

NAK = 0x15
# The configuration the program builds from its own defaults (the parameter classes' initParameters,
# with the form's tracking-without-motion motion flags 0x30 and TX priority 0), payload bytes only.
DEFAULTS = {
    'port': '/dev/ttyUSB0', 'esn': '1234567', 'type': 'B', 'firmware': '2 1 1 7', 'adc': '36700',
    'op': '01 03 3C 78 0A 14 00 00 0000 0000 05A0' + ' 0000' * 11,
    'motion': '0000 A8C0 05A0 0000 0000 30 05 05 C8 00C8 00',
    'accum': 'FFFF FFFF FFFF FF FF FFFF 00 00 00 00 00 00 00',
    'accel': '02 08 02 00',
    # query-state reply, in the order cQueryStateResponse.UpdateVariables reads it
    'mode': '17', 'wake_time': '300', 'contact1_residual': '0', 'contact2_residual': '0',
    'mean_search': '30', 'gps_fails': '1', 'transmissions': '42', 'contact1_accum': '65535',
    'contact2_accum': '65535', 'vib_accum': '0', 'contact1_count': '0', 'contact2_count': '0',
    'contact_status': '0',
}
STATE = [('mode', 1), ('wake_time', 2), ('contact1_residual', 2), ('contact2_residual', 2),
         ('mean_search', 1), ('gps_fails', 2), ('transmissions', 2), ('contact1_accum', 2),
         ('contact2_accum', 2), ('vib_accum', 2), ('contact1_count', 1), ('contact2_count', 1),
         ('contact_status', 1)]
READS = {0x43: 'op', 0x46: 'motion', 0x48: 'accum', 0x24: 'accel'}
WRITES = {0x42: ('op', 41), 0x45: ('motion', 22), 0x47: ('accum', 22), 0x23: ('accel', 9)}


def crc16_lsb(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0x8408 if crc & 1 else crc >> 1
    return ~crc & 0xFFFF


def frame(cmd, payload=b''):
    body = bytes([0xAA, 5 + len(payload), cmd]) + bytes(payload)
    crc = crc16_lsb(body)
    return body + bytes([crc & 0xFF, crc >> 8])


def next_frame(buf):
    """Takes the first complete frame with a good CRC out of buf; what precedes it is dropped."""
    for i in range(len(buf) - 4):
        n = buf[i + 1]
        if buf[i] == 0xAA and 5 <= n <= len(buf) - i:
            f = bytes(buf[i:i + n])
            if crc16_lsb(f[:-2]) == f[-2] | f[-1] << 8:
                del buf[:i + n]
                return f
    del buf[:-64]
    return None


class Unit:
    def __init__(self, settings):
        self.s = settings
        self.c = settings['type'].upper() == 'C'
        self.config = {k: bytes.fromhex(settings[k]) for k in ('op', 'motion', 'accum', 'accel')}
        self.plugged = True

    def reply(self, req):
        s, cmd = self.s, req[2]
        if cmd == 0x01:
            return frame(cmd, int(s['esn']).to_bytes(4, 'big'))
        if cmd == 0x05:
            return frame(cmd, bytes(int(x) for x in s['firmware'].replace(',', ' ').split()))
        if cmd == 0x02:
            return frame(cmd, b'\x03') if self.c else frame(NAK)
        if cmd == 0xFD and req[3:4] == b'\x10':
            return frame(cmd, b'\x10' + int(s['adc'], 0).to_bytes(2, 'big'))
        if cmd == 0x44:
            return frame(cmd, b''.join(int(s[k], 0).to_bytes(n, 'big') for k, n in STATE))
        if cmd in (0x24, 0x23) and not self.c:
            return frame(NAK)
        if cmd in READS:
            return frame(cmd, self.config[READS[cmd]])
        if cmd in WRITES:
            key, length = WRITES[cmd]
            if len(req) != length:
                return frame(NAK)
            self.config[key] = req[3:-2]
            return frame(cmd)
        return None

    def control(self, line):
        if line == 'shake':
            self.s['vib_accum'] = str((int(self.s['vib_accum'], 0) + 1) % 0xFFFF)
            self.s['contact_status'] = str(int(self.s['contact_status'], 0) ^ 0x04)
        elif line in ('unplug', 'plug'):
            self.plugged = line == 'plug'
        elif line:
            print('unknown control line:', line, flush=True)
            return
        print(line, 'vib_accum', self.s['vib_accum'], 'contact_status', self.s['contact_status'],
              flush=True)


def load(args):
    s = dict(DEFAULTS)
    for a in args:
        lines = open(a).read().splitlines() if '=' not in a else [a]
        for line in lines:
            line = line.split('#')[0]
            if '=' in line:
                k, v = (x.strip() for x in line.split('=', 1))
                s[k] = v
    return s


def serve(args):
    unit = Unit(load(args))
    port = unit.s['port']
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo; the slave stays open here so the program's closes never hang it up
    if os.path.exists(port) and not os.path.islink(port):
        sys.exit(port + ' exists and is not a link')
    tmp = port + '.new'
    if os.path.lexists(tmp):
        os.remove(tmp)
    os.symlink(os.ttyname(slave), tmp)
    os.replace(tmp, port)

    def stop(*_):
        if os.path.islink(port) and os.readlink(port) == os.ttyname(slave):
            os.remove(port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    print('SmartOne', unit.s['type'], unit.s['esn'], 'on', port, '->', os.ttyname(slave), flush=True)
    buf, inputs = bytearray(), [master, 0]
    while True:
        for r in select.select(inputs, [], [])[0]:
            if r == 0:
                lines = os.read(0, 256).decode(errors='replace')
                if not lines:
                    inputs.remove(0)
                for line in lines.splitlines():
                    unit.control(line.strip())
                continue
            data = os.read(master, 256)
            if not unit.plugged:
                continue
            buf += data
            while True:
                req = next_frame(buf)
                if req is None:
                    break
                ans = unit.reply(req)
                print('<', req.hex(' '), '>', ans.hex(' ') if ans else '-', flush=True)
                if ans:
                    os.write(master, ans)


def ping(port):
    fd = os.open(port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    termios.tcflush(fd, termios.TCIFLUSH)
    os.write(fd, frame(0x01))
    buf, end = bytearray(), time.time() + 3
    while time.time() < end and select.select([fd], [], [], end - time.time())[0]:
        buf += os.read(fd, 64)
        f = next_frame(buf)
        if f and f[2] == 0x01:
            print(int.from_bytes(f[3:7], 'big'))
            return 0
    return 1


if __name__ == '__main__':
    if sys.argv[1:2] == ['--ping']:
        sys.exit(ping(sys.argv[2]))
    serve(sys.argv[1:])
