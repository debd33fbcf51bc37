#!/usr/bin/env python3
"""Stand-in for the DC voltage monitor: a Modbus RTU slave on a pseudo-terminal.

It links the slave end of a new pty at LINK and answers there until stopped. Only frames with
its own address (holding 300) and a good CRC are answered; anything else gets no reply, as on a
real line. Functions 03 (holding 300..347), 04 (input 400..413), 05, 06 and 16; an address
outside a block gets exception 02, an unknown function exception 01. Baud rate and format have
no meaning on a pty and are ignored.

The raw measurements and alarm flags come from the command line. With --state FILE the
registers are also kept in a text file ("holding", "raw", "alarms" and "coils" lines), written
after every change and read again before every request, so a test can see and set them.
"""
import argparse, os, select, struct, sys, tty, signal

HOLDING, HOLDING_QTY, INPUT, INPUT_QTY = 300, 48, 400, 14


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def float_regs(value):
    """A float as two registers, low word first."""
    bits = struct.unpack('<I', struct.pack('<f', value))[0]
    return [bits & 0xFFFF, bits >> 16]


def regs_float(lo, hi):
    return struct.unpack('<f', struct.pack('<I', (hi << 16) | lo))[0]


def factory():
    regs = [1, 7, 0, 3, 0, 0]  # address, baud 115200, format N 8 1, range 220 V, reserved
    for value in (180, 185, 250, 245, 5, 4.5, 10, 9, 1, 1, 1, 1, 5):  # thresholds and delays
        regs += float_regs(value)
    regs += [1000, 0, 0, 0]  # ripple measuring time (ms), alarm reset, restore, command
    for value in (0.0, 1.0, 1.0, 0.0, 1.0):  # offset, slope, ripple factor, reserved, AB1 slope
        regs += float_regs(value)
    return regs + [18, 18]  # cell counts AB1 and AB2


class Device:
    def __init__(self, raw, alarms, state):
        self.holding = factory()
        self.raw = raw  # voltage, ripple, imbalance, AB1, AB2
        self.alarms = alarms
        self.coils = {}
        self.state = state
        self.saved = None
        self.save()

    def float_at(self, reg):
        return regs_float(self.holding[reg - HOLDING], self.holding[reg - HOLDING + 1])

    def inputs(self):
        voltage = self.raw[0] * self.float_at(338) + self.float_at(336)
        ripple = self.raw[1] * self.float_at(340)
        percent = 100 * ripple / voltage if voltage else 0.0
        regs = []
        for value in (voltage, ripple, percent, self.raw[2], self.raw[3] * self.float_at(344), self.raw[4]):
            regs += float_regs(value)
        return regs + [self.alarms, 0]

    def save(self):
        if not self.state:
            return
        text = 'holding %s\nraw %s\nalarms %d\ncoils %s\n' % (
            ' '.join(map(str, self.holding)), ' '.join(map(repr, self.raw)), self.alarms,
            ' '.join('%d:%d' % c for c in sorted(self.coils.items())))
        if text == self.saved:
            return
        with open(self.state + '.tmp', 'w') as f:
            f.write(text)
        os.replace(self.state + '.tmp', self.state)
        self.saved = text

    def load(self):
        try:
            with open(self.state) as f:
                text = f.read()
            if text == self.saved:
                return
            lines = dict(line.split(' ', 1) for line in text.splitlines() if ' ' in line)
            holding = [int(v) for v in lines['holding'].split()]
            raw = [float(v) for v in lines['raw'].split()]
            if len(holding) == HOLDING_QTY and len(raw) == 5:
                self.holding, self.raw, self.alarms = holding, raw, int(lines['alarms'])
                self.saved = text
        except (OSError, ValueError, KeyError):
            pass  # a file being written is read again at the next request

    def written(self, reg, value):
        if reg == 333 and value == 1:
            self.alarms = 0
        elif reg == 334 and value == 1:
            self.holding = factory()
        elif reg == 335 and value == 1:
            self.holding[36:38] = float_regs(-self.raw[0] * self.float_at(338))
        elif reg == 335 and value in (100, 101, 102):
            print('relay:', {100: 'work', 101: 'on', 102: 'off'}[value], flush=True)

    def write(self, start, values):
        if start < HOLDING or start + len(values) > HOLDING + HOLDING_QTY:
            return None
        self.holding[start - HOLDING:start - HOLDING + len(values)] = values
        for i, value in enumerate(values):
            self.written(start + i, value)
        return True

    def answer(self, frame):
        """The reply PDU (without address and CRC) to a request PDU."""
        func = frame[0]
        start, count = struct.unpack('>HH', frame[1:5])
        if func in (3, 4):
            base, qty, regs = (HOLDING, HOLDING_QTY, self.holding) if func == 3 else (INPUT, INPUT_QTY, self.inputs())
            if count < 1 or start < base or start + count > base + qty:
                return bytes([func | 0x80, 2])
            data = regs[start - base:start - base + count]
            return bytes([func, 2 * count]) + struct.pack('>%dH' % count, *data)
        if func == 5:
            self.coils[start] = 1 if count == 0xFF00 else 0
            return frame[:5]
        if func == 6:
            return frame[:5] if self.write(start, [count]) else bytes([func | 0x80, 2])
        if func == 16:
            values = list(struct.unpack('>%dH' % count, frame[6:6 + 2 * count]))
            return frame[:5] if self.write(start, values) else bytes([func | 0x80, 2])
        return bytes([func | 0x80, 1])


def frame_length(buf):
    """Length of the request at the head of buf, or None while it is not yet known."""
    if len(buf) < 2:
        return None
    if buf[1] == 16:
        return 9 + buf[6] if len(buf) >= 7 else None
    return 8


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument('link', help='path at which the slave end of the pty is linked')
    p.add_argument('--state', help='text file that mirrors the registers')
    p.add_argument('--voltage', type=float, default=220.0)
    p.add_argument('--ripple', type=float, default=2.2)
    p.add_argument('--imbalance', type=float, default=0.5)
    p.add_argument('--ab1', type=float, default=110.0)
    p.add_argument('--ab2', type=float, default=109.5)
    p.add_argument('--alarms', type=int, default=0, help='bit 0 low, 1 high voltage, 2 ripple, 3 imbalance')
    a = p.parse_args()

    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(a.link):
        os.remove(a.link)
    os.symlink(os.ttyname(slave), a.link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    device = Device([a.voltage, a.ripple, a.imbalance, a.ab1, a.ab2], a.alarms, a.state)
    print('device at', a.link, flush=True)
    buf = b''
    try:
        while True:
            ready, _, _ = select.select([master], [], [], 0.05)
            if not ready:
                buf = b''  # a silence ends any partial frame
                continue
            buf += os.read(master, 512)
            n = frame_length(buf)
            while n is not None and len(buf) >= n:
                frame, buf = buf[:n], buf[n:]
                if device.state:
                    device.load()
                if crc16(frame[:-2]) == struct.unpack('<H', frame[-2:])[0] and frame[0] == device.holding[0]:
                    reply = bytes([frame[0]]) + device.answer(frame[1:-2])
                    os.write(master, reply + struct.pack('<H', crc16(reply)))
                    device.save()
                n = frame_length(buf)
    finally:
        if os.path.islink(a.link):
            os.remove(a.link)


if __name__ == '__main__':
    main()
