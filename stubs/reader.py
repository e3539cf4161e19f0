#!/usr/bin/env python3
"""Stand-in for the contactless card reader on the serial line (no real reader can be had here).

Usage: reader.py LINK, e.g. reader.py /dev/ttyUSB9. It opens a pseudo-terminal, links its slave
side as LINK, where the program's 串口号 lists it, and answers the program's frames there like a
reader at address 0 and 9600 baud with one S50 card on it. Each line typed on its standard input
takes the card off the reader or puts it back. It prints every frame it gets and sends, in hex.
The program talks to it with modemlines.so preloaded (see modemlines.c).
"""
import os, pty, select, signal, struct, sys, termios, time, tty

RATES = {getattr(termios, 'B%d' % rate): rate for rate in (2400, 4800, 9600, 19200, 38400, 57600, 115200)}
TRAILER = bytes.fromhex('FFFFFFFFFFFFFF078069FFFFFFFFFFFF')


def xor(data):
    result = 0
    for byte in data:
        result ^= byte
    return result


def wallet(value, block):
    """A wallet block as a card keeps it: value, inverted value, value (little-endian), then the
    block number, inverted, again and inverted."""
    return struct.pack('<3I4B', value, value ^ 0xFFFFFFFF, value, block, block ^ 0xFF, block, block ^ 0xFF)


def balance(data):
    value = struct.unpack_from('<I', data)[0]
    return value if data == wallet(value, data[12]) else None


class Reader:
    def __init__(self):
        self.address, self.baud, self.present = 0, 9600, True
        self.keys = self.mode = None
        self.number = os.urandom(4)
        self.start = [TRAILER if block % 4 == 3 else bytes(16) for block in range(64)]
        self.start[0] = self.number + bytes([xor(self.number), 0x08, 0x04, 0x00]) + bytes(8)
        self.blocks = list(self.start)
        self.buffer, self.head = bytearray(), False

    def take(self, byte):
        """Receive's rules: 7F starts a frame, 7F 7F is one 7F; returns a whole frame whose
        checksum is right."""
        if self.head:
            self.head = False
            if byte != 0x7F:
                self.buffer = bytearray()
            self.buffer.append(byte)
        elif byte == 0x7F:
            self.head = True
        else:
            self.buffer.append(byte)
        if len(self.buffer) > 3 and len(self.buffer) == self.buffer[0] + 1 and xor(self.buffer) == 0:
            return bytes(self.buffer)

    def answer(self, command, data):
        """Status and payload of the reply; data are the frame's bytes after the command."""
        if command == 0x2B and len(data) == 18 and data[13:] == bytes([3, 8, 5, 2, 7]):
            self.keys = data[:13]
            return 0, b''
        if command == 0x2C and len(data) == 7 and data[4:] == bytes([0x98, 0x24, 0x31]) \
                and int.from_bytes(data[:4], 'big') in RATES.values():
            self.baud = int.from_bytes(data[:4], 'big')
            return 0, b''
        if command == 0x2D and len(data) == 4 and data[1:] == bytes([0x37, 0x21, 0x56]):
            self.address = data[0]
            return 0, b''
        if command == 0x2E and len(data) == 10 and data[1] == data[0] + 10 and data[7:] == bytes([0x23, 0x12, 0x54]):
            self.mode = data[:7]
            return 0, b''
        if command not in range(0x10, 0x17):
            return 1, b''
        if not self.present:
            return 0xFF, b''
        card = bytes([0x04, 0x00]) + self.number
        if command == 0x10 and not data:
            return 0, card
        if not data or data[0] > 63:
            return 1, b''
        block = data[0]
        if command == 0x11 and len(data) == 1:
            return 0, card + self.blocks[block]
        if command == 0x12 and len(data) == 17 and block != 0:
            self.blocks[block] = data[1:]
            return 0, card
        if command == 0x14 and data[1:] == bytes([0x38, 0x52, 0x7A]):
            sector = block - block % 4
            self.blocks[sector:sector + 4] = self.start[sector:sector + 4]
            return 0, card
        if block == 0 or block % 4 == 3:
            return 1, b''
        if command == 0x13 and len(data) == 6 and data[1] == 0:
            self.blocks[block] = wallet(int.from_bytes(data[2:], 'big'), block)
            return 0, card
        value = balance(self.blocks[block])
        if command not in (0x15, 0x16) or len(data) != 5 or value is None:
            return 1, b''
        value += int.from_bytes(data[1:], 'big') * (1 if command == 0x15 else -1)
        if value < 0:
            return 0xFC, b''
        if value > 0xFFFFFFFF:
            return 1, b''
        self.blocks[block] = wallet(value, block)
        return 0, card + value.to_bytes(4, 'big')


def show(data):
    return ' '.join('%02X' % byte for byte in data)


def main(link):
    master, slave = pty.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
    reader, inputs = Reader(), [master, sys.stdin]
    print('card', '%010d' % int.from_bytes(reader.number, 'little'), 'on', link, flush=True)
    try:
        while True:
            for ready in select.select(inputs, [], [])[0]:
                if ready is sys.stdin:
                    if not sys.stdin.readline():
                        inputs.remove(sys.stdin)
                        continue
                    reader.present = not reader.present
                    print('card', 'on' if reader.present else 'off', flush=True)
                    continue
                for byte in os.read(master, 1024):
                    frame = reader.take(byte)
                    if frame is None:
                        continue
                    print('got ', show(frame), flush=True)
                    if frame[1] not in (0, reader.address) or RATES.get(termios.tcgetattr(master)[5]) != reader.baud:
                        continue
                    address = reader.address
                    status, payload = reader.answer(frame[2], frame[3:-1])
                    reply = bytes([len(payload) + 4, address, frame[2] + 0x80, status]) + payload
                    reply += bytes([xor(reply)])
                    time.sleep(0.1)
                    os.write(master, b'\x7F' + reply.replace(b'\x7F', b'\x7F\x7F'))
                    print('sent', show(reply), flush=True)
    finally:
        os.remove(link)


if __name__ == '__main__':
    main(sys.argv[1])
