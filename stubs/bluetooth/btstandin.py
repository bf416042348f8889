#!/usr/bin/env python3
"""Stand-in for the Bluetooth spectrometer (a device), reached through a serial port.

Opens a pseudo-terminal, prints its path (and links it with --link, e.g. /dev/ttyUSB0),
and answers on the far end as the device does:
  command mode: "$$$" -> "CMD\\r\\n"; then "GN\\r" -> name "\\r\\n", "---\\r" -> "END\\r\\n";
  frames '<' lenHi lenLo cmd payload crc '>' (len = 1 + payload length, CRC-8 poly 0x07 over
  len, cmd and payload); a get frame may be followed by one 0 byte.
A set (cmd | 0x80) stores its payload and is echoed; a get returns what was stored, cut or
zero-padded to the size BluetoothCommunications reads. Ping (0x4B) answers [1, button,
low battery]; acquire (0x0A) sends 2048 raw bytes.
"""
import argparse, os, select, signal, sys, tty

# get payload sizes, as BluetoothCommunications reads them
SIZES = {0x0D: 4, 0x10: 8, 0x11: 3, 0x13: 2, 0x14: 2, 0x15: 2, 0x16: 2, 0x17: 5, 0x18: 5,
         0x19: 5, 0x1E: 5, 0x1F: 3, 0x20: 2, 0x28: 3, 0x30: 1, 0x32: 1, 0x33: 1, 0x34: 1,
         0x39: 1, 0x49: 2, 0x4D: 64, 0x4E: 2}
# option queries 0x4F..0x56: (shift, mask) of their field in the compilation register 0x4E
OPTIONS = {0x4F: (0, 7), 0x50: (3, 7), 0x51: (6, 1), 0x52: (7, 3), 0x53: (9, 7),
           0x54: (12, 1), 0x55: (13, 1), 0x56: (14, 1)}
IMAGE_BYTES = 2048


def crc8(data):
    crc = 0
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = ((crc << 1) ^ 0x07) & 0xFF if crc & 0x80 else (crc << 1) & 0xFF
    return crc


def frame(cmd, payload):
    body = bytes([(len(payload) + 1) >> 8, (len(payload) + 1) & 0xFF, cmd]) + bytes(payload)
    return b"<" + body + bytes([crc8(body), ord(">")])


def model_page(model, serial):
    page = bytearray(64)
    page[0:16] = model.encode()[:16].ljust(16, b"\0")
    page[16:32] = serial.encode()[:16].ljust(16, b"\0")
    page[32:36] = (115200).to_bytes(4, "little")
    page[36:39] = b"\x01\x01\x01"                      # cooling, battery, laser
    page[39:41] = (785).to_bytes(2, "little")          # excitation nm
    page[41:43] = (50).to_bytes(2, "little")           # slit um
    page[63] = 1                                       # page revision
    return bytes(page)


class Device:
    def __init__(self, a):
        self.name, self.button, self.low_battery = a.name, int(a.pressed), int(a.low_battery)
        self.frames, self.cmd_mode, self.text, self.buf = 0, False, "", bytearray()
        self.store = {0x0D: bytes(int(x) for x in a.firmware.split(".")),
                      0x10: a.fpga.encode()[:8], 0x15: a.pixels.to_bytes(2, "little"),
                      0x16: (250).to_bytes(2, "little"), 0x4D: model_page(a.model, a.serial),
                      0x4E: int(a.options, 0).to_bytes(2, "little")}

    def value(self, cmd):
        if cmd in OPTIONS:
            shift, mask = OPTIONS[cmd]
            return bytes([(int.from_bytes(self.store[0x4E], "little") >> shift) & mask])
        src = {0x1F: 0x11, 0x49: 0x16}.get(cmd, cmd)   # actual int. time, settled TEC
        data = self.frames.to_bytes(2, "little") if cmd == 0x20 else self.store.get(src, b"")
        size = SIZES.get(cmd, len(data))
        return data[:size].ljust(size, b"\0")

    def image(self):
        if self.store.get(0x30, b"\0")[:1] == b"\1":   # test pattern: header, ramp, footer
            ramp = b"".join(i.to_bytes(2, "big") for i in range(IMAGE_BYTES // 2 - 2))
            return b"\xAA\xBB" + ramp + b"\xEE\xFF"
        level = int.from_bytes(self.store.get(0x13, b"\0\0")[:2], "little")  # dark at offset
        return level.to_bytes(2, "big") * (IMAGE_BYTES // 2)

    def command(self, cmd, payload):
        if cmd & 0x80:
            code = cmd & 0x7F
            if code == 0x4B:                               # ping
                return frame(cmd, [1, self.button, self.low_battery])
            if code == 0x4C:                               # clear acquire button
                self.button = 0
            self.store[code] = bytes(payload)
            return frame(cmd, payload)
        if cmd == 0x0A:
            self.frames = (self.frames + 1) & 0xFFFF
            return self.image()
        return frame(cmd, self.value(cmd))

    def text_byte(self, c):
        if not self.cmd_mode:
            self.text = (self.text + c)[-3:]
            if self.text == "$$$":
                self.cmd_mode, self.text = True, ""
                return b"CMD\r\n"
            return b""
        if c != "\r":
            self.text += c
            return b""
        line, self.text = self.text, ""
        if line == "GN":
            return self.name.encode() + b"\r\n"
        if line == "---":
            self.cmd_mode = False
            return b"END\r\n"
        return b"?\r\n"

    def feed(self, data):
        self.buf += data
        out = b""
        while self.buf:
            if self.cmd_mode or self.buf[0] != ord("<"):
                b = self.buf.pop(0)
                if b or self.cmd_mode:                     # a 0 after a get frame is padding
                    out += self.text_byte(chr(b))
                continue
            if len(self.buf) < 3:
                break
            n = self.buf[1] * 256 + self.buf[2]
            if len(self.buf) < n + 5:
                break
            f = bytes(self.buf[:n + 5])
            del self.buf[:n + 5]
            if n >= 1 and f[-1] == ord(">") and crc8(f[1:3 + n]) == f[3 + n]:
                out += self.command(f[3], f[4:3 + n])
        return out


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--link", help="also reach the pty through this symlink, e.g. /dev/ttyUSB0")
    p.add_argument("--name", default="Stroker-BT")
    p.add_argument("--firmware", default="1.0.2.7")
    p.add_argument("--fpga", default="FPGA-01")
    p.add_argument("--model", default="BT-785")
    p.add_argument("--serial", default="BT0001")
    p.add_argument("--pixels", type=int, default=1024)
    p.add_argument("--options", default="0x2091", help="FPGA compilation register")
    p.add_argument("--pressed", action="store_true", help="acquire button starts pressed")
    p.add_argument("--low-battery", action="store_true")
    a = p.parse_args()
    master, slave = os.openpty()
    tty.setraw(slave)                  # no echo before the client sets its own mode
    path = os.ttyname(slave)
    if a.link:
        if os.path.islink(a.link):
            os.unlink(a.link)
        os.symlink(path, a.link)
    for sig in (signal.SIGTERM, signal.SIGHUP):
        signal.signal(sig, lambda *_: sys.exit(0))
    print(path + (" " + a.link if a.link else ""), flush=True)
    dev = Device(a)
    try:
        while True:
            select.select([master], [], [])
            out = dev.feed(os.read(master, 4096))
            while out:
                out = out[os.write(master, out):]
    except KeyboardInterrupt:
        pass
    finally:
        if a.link and os.path.islink(a.link):
            os.unlink(a.link)


if __name__ == "__main__":
    main()
