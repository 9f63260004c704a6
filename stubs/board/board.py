#!/usr/bin/env python3
"""Board stand-in (not the real board): a U-Boot console on a pseudo-terminal, so the program's code can run without a device.

It links the pty as --link (e.g. ./COM7, the name Mono's SerialPort opens for "COM7") and answers like the board:
  U-Boot prompt "# " after Enter; chipinfo (the --chip string); printenv/setenv/saveenv (mtdparts from --mtdparts, ver,
  baudrate, loadaddr); "setenv baudrate N" switches; hwflow on|off; clocks; version; sleep N; reset;
  loadb [addr|partition] receives a Kermit transfer (NAK on a bad checksum) and reports Total Size and Start Addr;
  md5sum <addr> <size> over the bytes received; sf probe|erase|write, nand erase.part|erase|write, erase;
  dump_production_ids: the lot, wafer and IC ids of --ids (LOT,WAFER,ICID; wafer and IC id in hex).
  With --recovery it starts at the boot ROM's "Boot>" prompt: "b <baud>" switches silently, a Kermit transfer is
  received at the prompt, "g" runs the last image received (U-Boot).
--noise N damages the N-th Kermit packet received, as line noise would; --swap N swaps two bytes of the N-th packet's data,
a fault its checksum can't see. Everything it gets and does goes to --log.
It ends when the process that started it ends.
"""
import argparse
import hashlib
import os
import pty
import select
import signal
import sys
import time
import tty

parser = argparse.ArgumentParser()
parser.add_argument('--link', required=True)
parser.add_argument('--chip', default='ALT1250-SB-E0')
parser.add_argument('--recovery', action='store_true')
parser.add_argument('--mtdparts', default='mtdparts=alt12xx_sflash:512k(spl),1m(uboot),4m(kernel),8m(rootfs),2m(config)')
parser.add_argument('--noise', type=int, default=0)
parser.add_argument('--swap', type=int, default=0)
parser.add_argument('--log', default=os.devnull)
parser.add_argument('--ids', default='LOT 0001,01,00000001')
args = parser.parse_args()

master, slave = pty.openpty()
tty.setraw(slave)
log = open(args.log, 'a', buffering=1)
env = {'ver': 'U-Boot 2020.01 (board stand-in)', 'baudrate': '115200', 'loadaddr': '0x81000000', 'mtdparts': args.mtdparts}
ram = {}        # load address -> bytes received there
flash = {}      # partition or offset -> bytes written
packets = 0     # Kermit packets received
pending = b''


def getc(timeout):
    global pending
    if not pending:
        if not select.select([master], [], [], timeout)[0]:
            return None
        pending = os.read(master, 4096)
    c, pending = pending[0], pending[1:]
    return c


def out(text):
    os.write(master, text.replace('\n', '\r\n').encode() if isinstance(text, str) else text)


def tochar(n):
    return n + 32


def check(data):
    s = sum(data)
    return tochar((s + ((s & 192) >> 6)) & 63)


def send_packet(seq, kind, data=b''):
    body = bytes([tochar(len(data) + 3), tochar(seq), ord(kind)]) + data
    out(b'\x01' + body + bytes([check(body), 13]))


def read_packet(timeout):
    """Returns (seq, type, data), 'bad' on a damaged packet, None on timeout."""
    global packets, pending
    while True:
        c = getc(timeout)
        if c is None:
            return None
        if c == 1:
            break
    raw = bytearray()
    for _ in range(2):
        c = getc(2)
        if c is None:
            return 'bad'
        raw.append(c)
    length = raw[0] - 32
    if length == 0:
        for _ in range(4):
            c = getc(2)
            if c is None:
                return 'bad'
            raw.append(c)
        if raw[5] != check(raw[:5]):
            return 'bad'
        length = 95 * (raw[3] - 32) + raw[4] - 32 + 5
    while len(raw) < length + 1:
        c = getc(2)
        if c is None:
            return 'bad'
        raw.append(c)
    c = getc(0.5)
    if c is not None and c != 13:
        pending = bytes([c]) + pending
    packets += 1
    if packets == args.noise:
        raw[-2] ^= 0x55
    if raw[-1] != check(raw[:-1]):
        return 'bad'
    data = bytes(raw[6:-1]) if raw[0] == 32 else bytes(raw[3:-1])
    return raw[1] - 32, chr(raw[2]), data


def decode(data):
    result = bytearray()
    i = 0
    while i < len(data):
        b = data[i]
        i += 1
        if b == ord('#'):
            b = data[i]
            i += 1
            if 63 <= (b & 0x7F) <= 95:
                b ^= 64
        result.append(b)
    return bytes(result)


def receive_kermit(first_timeout):
    """Receives one file; returns (name, bytes) or None when the transfer is aborted."""
    received = bytearray()
    name = ''
    expected = 0
    timeout = first_timeout
    while True:
        packet = read_packet(timeout)
        timeout = 10
        if packet is None:
            log.write('kermit: timeout\n')
            return None
        if packet == 'bad':
            log.write('kermit: NAK packet %d\n' % packets)
            send_packet(expected, 'N')
            continue
        seq, kind, data = packet
        if seq == (expected - 1) % 64:
            send_packet(seq, 'Y')
            continue
        if kind == 'S':
            send_packet(seq, 'Y', bytes([tochar(94), tochar(5), tochar(0), 64, tochar(13), ord('#'), ord('N'), ord('1'), ord(' ')]))
        else:
            if kind == 'F':
                name = decode(data).decode(errors='replace')
            elif kind == 'D':
                data = decode(data)
                received += data[1:2] + data[:1] + data[2:] if packets == args.swap else data
            elif kind == 'B':
                log.write('kermit: received %s %d bytes md5 %s\n' % (name, len(received), hashlib.md5(received).hexdigest()))
                send_packet(seq, 'Y')
                return name, bytes(received)
            send_packet(seq, 'Y')
        expected = (seq + 1) % 64


def number(text):
    return int(text, 16)


def partitions():
    parts = {}
    for part in env.get('mtdparts', '').split(':', 1)[-1].split(','):
        if '(' in part:
            parts[part[part.index('(') + 1:part.index(')')]] = part[:part.index('(')]
    return parts


def find_ram(addr, size):
    for start, data in ram.items():
        if start <= addr and addr + size <= start + len(data):
            return data[addr - start:addr - start + size]
    return None


def flash_command(words):
    """sf / nand / erase: writes RAM bytes to a partition or offset."""
    tool = words[0]
    if tool == 'sf' and len(words) > 1 and words[1] == 'probe':
        return 'SF: Detected board stand-in flash, total 32 MiB\n'
    if len(words) > 1 and words[1].startswith('erase') or tool == 'erase':
        target = words[2] if len(words) > 2 else (words[1] if tool == 'erase' and len(words) > 1 else 'chip')
        if words[1:2] == ['erase.part'] and target not in partitions():
            return 'Partition %s not found!\n' % target
        flash.pop(target, None)
        return '%s erase %s: OK\n' % (tool, target)
    if len(words) > 4 and words[1] == 'write':
        size = number(words[4])
        data = find_ram(number(words[2]), size)
        if data is None:
            return 'Nothing loaded at %s\n' % words[2]
        flash[words[3]] = data
        log.write('flash: %s %s %d bytes md5 %s\n' % (tool, words[3], size, hashlib.md5(data).hexdigest()))
        return '%s write: %d bytes written to %s: OK\n' % (tool, size, words[3])
    return 'Usage: %s\n' % tool


def uboot_command(line):
    """Runs one U-Boot command line and returns its output; None when the board leaves the console."""
    words = line.split()
    if not words:
        return ''
    cmd = words[0]
    if cmd == 'chipinfo':
        return 'Chip: %s\n' % args.chip
    if cmd in ('version', 'ver'):
        return env['ver'] + '\n'
    if cmd == 'printenv':
        names = words[1:] or sorted(env)
        return ''.join('%s=%s\n' % (n, env[n]) if n in env else '## Error: "%s" not defined\n' % n for n in names)
    if cmd == 'setenv' and len(words) > 1:
        if len(words) > 2:
            env[words[1]] = ' '.join(words[2:])
        else:
            env.pop(words[1], None)
        if words[1] == 'baudrate' and len(words) > 2:
            return '## Switch baudrate to %s bps and press ENTER ...\n' % words[2]
        return ''
    if cmd == 'saveenv':
        return 'Saving Environment to Flash... OK\n'
    if cmd == 'hwflow':
        return 'RTS/CTS hardware flow control: %s\n' % (words[1] if len(words) > 1 else 'off')
    if cmd == 'clocks':
        return 'clock %s set\n' % ' '.join(words[1:])
    if cmd == 'sleep':
        time.sleep(float(words[1]) if len(words) > 1 else 1)
        return ''
    if cmd == 'reset':
        out('resetting ...\n')
        return '\n' + env['ver'] + '\n'
    if cmd == 'loadb':
        target = words[1] if len(words) > 1 else env['loadaddr']
        addr = number(env['loadaddr']) if target in partitions() else number(target)
        out('## Ready for binary (kermit) download to 0x%08X at %s bps...\n' % (addr, env['baudrate']))
        result = receive_kermit(30)
        if result is None:
            return '## Binary (kermit) download aborted\n'
        ram[addr] = result[1]
        if target in partitions():
            flash[target] = result[1]
        size = len(result[1])
        return '## Total Size      = 0x%08x = %d Bytes\n## Start Addr      = 0x%08X\n' % (size, size, addr)
    if cmd == 'dump_production_ids':
        lot, wafer, icid = args.ids.split(',')
        return 'Lot ID:   "%s"\nWafer ID: 0x%02X\nIC ID: 0x%08X\n' % (lot, int(wafer, 16), int(icid, 16))
    if cmd == 'md5sum' and len(words) > 2:
        addr, size = number(words[1]), number(words[2])
        data = find_ram(addr, size) or b'\0' * size
        log.write('md5sum: %s %s\n' % (words[1], words[2]))
        return 'md5 for %08x ... %08x ==> %s\n' % (addr, addr + size - 1, hashlib.md5(data).hexdigest())
    if cmd in ('sf', 'nand', 'erase'):
        return flash_command(words)
    return "Unknown command '%s' - try 'help'\n" % cmd


def rom_command(line):
    words = line.split()
    if not words:
        return ''
    if words[0] == 'b' and len(words) > 1:
        return None
    if words[0] == 'g' and ram:
        return 'U-Boot'
    return 'Unknown command\n'


def main():
    os.symlink(os.ttyname(slave), args.link)
    log.write('ready: %s %s\n' % (args.chip, 'recovery' if args.recovery else 'u-boot'))
    rom = args.recovery
    line = ''
    parent = os.getppid()
    while True:
        c = getc(1)
        if c is None:
            if os.getppid() != parent:
                return
            continue
        if c == 1 and rom:
            global pending
            pending = b'\x01' + pending
            result = receive_kermit(10)
            if result is not None:
                ram[number(env['loadaddr'])] = result[1]
                out('\nImage loaded: %d bytes\nBoot>' % len(result[1]))
            continue
        if c not in (13, 10):
            if 32 <= c < 127:
                line += chr(c)
                out(chr(c))
            continue
        if c == 10:
            continue
        out('\n')
        log.write('%s: %s\n' % ('rom' if rom else 'cmd', line))
        if rom:
            answer = rom_command(line)
            if answer == 'U-Boot':
                rom = False
                out('\n' + env['ver'] + '\n# ')
            elif answer is not None:
                out(answer + 'Boot>')
        else:
            out(uboot_command(line) + '# ')
        line = ''


signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
try:
    main()
finally:
    if os.path.islink(args.link):
        os.unlink(args.link)
