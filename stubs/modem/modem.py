#!/usr/bin/env python3
"""Stand-in for the satellite modem that SatTerm talks to (no modem is attached here).

It plays one model the program knows: a 9602-based SHOUT ts tracker, firmware "SHOUT ts V1.0.0"
(ATI3), which the program files under ModemVer 16 (configuration parser Modem_ShoutTS1). One modem
state is reachable from three sides at once:
  serial     a pseudo-terminal linked as <dir>/COM5 (Mono's SerialPort opens its port name as a path;
             run the program with stubs/ptyshim/ptyshim.so preloaded so Open can set DTR/RTS),
  USB        a pseudo-terminal linked as <dir>/USB0, listed in <dir>/usb-devices.txt as
             "<path>|<product name>"; it carries frames of the stubs/Ixretec.Usb stand-in:
             type byte, 16-bit little-endian length, payload; 1 = data, 2 = line values from the
             host (bit 0 RTS, bit 1 DTR), 3 = line request from the host, 4 = line state to the host
             (bit 0 CTS, bit 1 DSR, bit 2 DCD, bit 3 RI),
  Bluetooth  a TCP byte stream on 127.0.0.1:<port>, listed in <dir>/bluetooth-devices.txt as
             "<device name>|127.0.0.1:<port>".
Settings: AT<name>=<value> (^ and + names) sets a value in the active profile and saves it in the
stored profile last chosen by Zn or &Wn (0 at start); AT<name>? answers "<name>:<value>". The dump
AT&Y?&V answers "\r\n<&Y>\r\n", then the headers "ACTIVE PROFILE:", "STORED PROFILE 0:" and
"STORED PROFILE 1:", each followed by a blank line and one line of NAME:VALUE items separated by
spaces (the format the Modem_* parsers in 004 read). ^MABR/^MCMR list one "^MABR:<^MABM arguments>"
("^MCMR:<^MCMM arguments>") line per stored entry, by short code (canned messages: by index).
Events on request: SIGUSR1 sends RING; lines written to <dir>/modem-control are run and the file is
removed: "RING", "SMS <from> <text>" (stores a received SMS, sends +CMTI), "SBD <text>" (queues a
mobile-terminated SBD message, sends SBDRING). SMS and SBD messages the program sends are appended
to <dir>/modem-sent.txt as "SMS|<number>|<text>" and "SBD|<text>" (or "SBD-HEX|<hex>").
The tracking commands (data log, waypoints, geofences and icons, call-outs, pin reports, cell
information, crypto officer password, configuration password and PINs) are answered in tracking.py;
--ident plays another model.
Python 3 standard library only.
"""
import argparse
import os
import pty
import re
import selectors
import signal
import socket
import struct
import time
import tty

import tracking

IDENT = "SHOUT ts V1.0.0"
MODEL = "SHOUT ts"
MAKER = "Modem stand-in"
IMEI = "300234010000000"

# Settings of the model with their power-up values: the groups Modem_ShoutTS1 reads from the
# settings dump, then the ones the program reads one by one (^RMF?, ^UE?, ^RUP?, ^ID?).
DEFAULTS = {
    "^TBR": "15.0", "^TTKT": "5", "^TBRE": "5.0", "^TTKTE": "5", "+PG": "0", "^MSB": "0",
    "^ERF": "0", "^MSA": "0", "^TBRA": "15.0", "^TTKTA": "5", "^TBREA": "5.0", "^TTKTEA": "5",
    "^MSE": "0", "^SPSR": "0", "^SPSRE": "0", "^BIGR": "0", "^MSW": "0", "^MSWE": "0",
    "^TZ": "0", "^MBXCHK": "0", "^LCC": "0", "^LEDS": "1", "^DLTRK": "0",
    "^CAL": "0", "^CALE": "0", "^DF": "0", "^TF": "0", "^LCB": "0", "^IGPS": "0",
    "^RMF": "0", "^UE": "0", "^RUP": "0", "^ID": "0,STANDIN",
}

CR, LF, BS, CTRL_Z, ESC = 13, 10, 8, 26, 27
NEXT_COMMAND = re.compile(r"\+[A-Z][A-Z0-9]*[=?]|\*[A-Z][0-9?]|&[A-Z]")


class Modem:
    """The state every side shares: settings, profiles, messages, and the sides for broadcasts."""

    def __init__(self, folder):
        self.folder = folder
        self.echo, self.verbose, self.quiet = True, True, False
        self.active = dict(DEFAULTS)
        self.stored = [dict(DEFAULTS), dict(DEFAULTS)]
        self.profile = 0            # stored profile that set values are saved into (Zn / &Wn)
        self.power_up = 0           # &Yn
        self.ue_now = self.active["^UE"]
        self.star = {"*S": "0", "*G": "0"}
        self.pins = {}
        self.mo, self.mt, self.momsn, self.mtmsn, self.mt_queue = b"", b"", 0, 0, []
        self.sms, self.sms_mode, self.sms_ref = {}, "1", 0
        self.address, self.canned = {}, {}
        self.tracking = tracking.Tracking()
        self.ringing = False
        self.sides = []

    def sent(self, line):
        with open(os.path.join(self.folder, "modem-sent.txt"), "a", encoding="latin-1") as f:
            f.write(line + "\n")

    def unsolicited(self, text):
        for side in list(self.sides):
            side.send(("2\r" if text == "RING" else text + "\r\n") if not self.verbose
                      else "\r\n" + text + "\r\n")

    def ring(self):
        self.ringing = True
        self.unsolicited("RING")

    def control(self, line):
        word, _, rest = line.strip().partition(" ")
        word = word.upper()
        if word == "RING":
            self.ring()
        elif word == "SMS":
            sender, _, text = rest.partition(" ")
            index = max(self.sms, default=0) + 1
            self.sms[index] = ["REC UNREAD", sender, time.strftime("%y/%m/%d,%H:%M:%S+00"), text]
            self.unsolicited('+CMTI: "SM",%d' % index)
        elif word == "SBD":
            self.mt_queue.append(rest.encode("latin-1"))
            self.unsolicited("SBDRING")
        else:
            self.tracking.control(self, word, rest)

    def dump(self, settings):
        """A profile's entries: NAME:VALUE items on one line, separated by spaces."""
        return " ".join("%s:%s" % kv for kv in settings.items())


class Side:
    """One way into the modem: keeps its own input line and data-entry mode."""

    def __init__(self, modem, name):
        self.modem, self.name = modem, name
        self.line = bytearray()
        self.mode, self.data, self.need, self.arg, self.final = None, bytearray(), 0, "", "OK"
        self.out = bytearray()

    # -- output ------------------------------------------------------------------------------
    def send(self, text):
        self.write(text.encode("latin-1") if isinstance(text, str) else bytes(text))

    def write(self, data):
        raise NotImplementedError

    def lines_state(self):
        return 1 | 2 | (8 if self.modem.ringing else 0)

    def info(self, text):
        self.out += (("\r\n%s\r\n" % text) if self.modem.verbose else text + "\r\n").encode("latin-1")

    def result(self, word):
        m = self.modem
        if m.quiet:
            return
        codes = {"OK": "0", "RING": "2", "NO CARRIER": "3", "ERROR": "4"}
        self.out += (("\r\n%s\r\n" % word) if m.verbose else codes.get(word, word) + "\r").encode("latin-1")

    # -- input -------------------------------------------------------------------------------
    def feed(self, data):
        m = self.modem
        for b in data:
            if self.mode == "icon":
                self.data.append(b)
                m.tracking.icon_byte(self)
            elif self.mode == "binary":
                self.data.append(b)
                if len(self.data) == self.need + 2:
                    self.end_binary()
            elif self.mode in ("sms", "sbd-text"):
                if m.echo:
                    self.out.append(b)
                if self.mode == "sms" and b == CTRL_Z:
                    self.end_sms()
                elif self.mode == "sms" and b == ESC:
                    self.mode = None
                    self.result("OK")
                elif self.mode == "sbd-text" and b == CR:
                    m.mo = bytes(self.data)
                    self.mode = None
                    self.info("0")
                    self.result("OK")
                else:
                    self.data.append(b)
            else:
                if m.echo:
                    self.out.append(b)
                if b == CR:
                    text = self.line.decode("latin-1")
                    self.line.clear()
                    self.command_line(text)
                elif b == BS:
                    del self.line[-1:]
                elif b != LF:
                    self.line.append(b)
        if self.out:
            data, self.out = bytes(self.out), bytearray()
            self.write(data)

    def command_line(self, text):
        text = text.lstrip("+").strip()
        if text[:2].upper() != "AT":
            return
        body = text[2:]
        i, self.final = 0, "OK"
        while i < len(body) and not self.mode and self.final == "OK":
            try:
                i = self.command(body, i)
            except (ValueError, KeyError, IndexError):
                i = None
            if i is None:
                self.result("ERROR")
                return
        if not self.mode:
            self.result(self.final)

    def command(self, body, i):
        """Runs the command that starts at body[i]; returns where the next one starts, or None."""
        m = self.modem
        c = body[i]
        if c in " ;":
            return i + 1
        if c in "^+":
            j = i + 1
            while j < len(body) and (body[j].isalnum() or body[j] == "_"):
                j += 1
            name = body[i:j].upper()
            if name.startswith("+SBDD") and name[5:].isdigit():
                name, kind, arg, end = "+SBDD", "action", name[5:], j
            elif body.startswith("=?", j):
                kind, arg, end = "test", "", j + 2
            elif body.startswith("?", j):
                kind, arg, end = "read", "", j + 1
            elif body.startswith("=", j):
                end = value_end(body, j + 1)
                kind, arg = "set", body[j + 1:end]
            else:
                kind, arg, end = "action", "", j
            return end if self.extended(name, kind, arg) else None
        if c == "&":
            letter = body[i + 1].upper()
            j = i + 2
            while j < len(body) and (body[j].isdigit() or body[j] in "?T"):
                j += 1
            arg = body[i + 2:j].upper()
            if letter == "V" and arg == "":
                self.info("ACTIVE PROFILE:\r\n\r\nE%d Q%d V%d %s %s\r\n\r\nSTORED PROFILE 0:\r\n\r\n%s\r\n\r\n"
                          "STORED PROFILE 1:\r\n\r\n%s" % (m.echo, m.quiet, m.verbose,
                          " ".join(k + v for k, v in m.star.items()), m.dump(m.active),
                          m.dump(m.stored[0]), m.dump(m.stored[1])))
            elif letter == "W" and arg in ("", "0", "1"):
                m.profile = int(arg or 0)
                m.stored[m.profile] = dict(m.active)
            elif letter == "Y" and arg == "?":
                self.info(str(m.power_up))
            elif letter == "Y" and arg in ("", "0", "1"):
                m.power_up = int(arg or 0)
            elif letter in "DKF" and arg[:1].isdigit():
                pass
            else:
                return None
            return j
        if c == "*":
            letter = body[i + 1].upper()
            arg = body[i + 2]
            if arg == "?":
                self.info("*%s:%s" % (letter, m.star.get("*" + letter, "0")))
            elif arg.isdigit():
                m.star["*" + letter] = arg
            else:
                return None
            return i + 3
        letter = c.upper()
        if letter == "D":
            self.final = "NO CARRIER"
            return len(body)
        j = i + 1
        while j < len(body) and body[j].isdigit():
            j += 1
        n = int(body[i + 1:j] or 0)
        if letter in "EVQ" and n in (0, 1):
            setattr(m, {"E": "echo", "V": "verbose", "Q": "quiet"}[letter], bool(n))
        elif letter == "I":
            texts = {0: "2400", 1: "0000", 2: "OK", 3: IDENT, 4: MODEL, 7: IDENT}
            if n not in texts:
                return None
            self.info(texts[n])
        elif letter == "Z" and n in (0, 1):
            m.profile = n
            m.active = dict(m.stored[n])
            m.ue_now = m.active.get("^UE", "0")
        elif letter == "H":
            m.ringing = False
        elif letter == "A":
            if not m.ringing:
                self.final = "NO CARRIER"
            m.ringing = False
        else:
            return None
        return j

    def extended(self, name, kind, arg):
        """One ^ or + command; True when it succeeded (or left a prompt open)."""
        m = self.modem
        done = m.tracking.command(self, MODEL, name, kind, arg)
        if done is not None:
            return done
        if name in ("+GSN", "+CGSN"):
            self.info(IMEI)
        elif name in ("+GMI", "+CGMI"):
            self.info(MAKER)
        elif name in ("+GMM", "+CGMM"):
            self.info(MODEL)
        elif name in ("+GMR", "+CGMR"):
            self.info(IDENT)
        elif name in ("+CSQ", "+CSQF") and kind == "action":
            self.info(name + ":5")
        elif name == "^UE" and kind == "read":
            state = lambda v: "Enabled" if v == "1" else "Disabled"
            self.info("^UE:%s\r\nEncryption Currently %s\r\nSet to be %s Next Power Cycle"
                      % (m.ue_now, state(m.ue_now), state(m.active["^UE"])))
        elif name == "^P" and kind == "read":
            self.info("Out Pins=%s,%s\r\nIn Pins=0,0,0,0" % (m.pins.get("^P0", "0"), m.pins.get("^P1", "0")))
        elif re.fullmatch(r"\^P\d", name) and kind in ("set", "read"):
            if kind == "set":
                m.pins[name] = arg
            else:
                self.info("%s:%s" % (name, m.pins.get(name, "0")))
        elif name in ("^MABM", "^MCMM") and kind == "set":
            book = m.address if name == "^MABM" else m.canned
            # An address is stored under its short code, a canned message under its index
            # (^MCMM=<short code>,<index>,...: short code 0, "none", may repeat).
            book[int(arg.split(",")[0 if name == "^MABM" else 1])] = arg
        elif name in ("^MABR", "^MCMR") and kind == "action":
            book = m.address if name == "^MABR" else m.canned
            for code in sorted(book):
                self.info("%s:%s" % (name, book[code]))
        elif name in ("^MABE", "^MCME") and kind == "action":
            (m.address if name == "^MABE" else m.canned).clear()
        elif name.startswith("+SBD") or name.startswith("+CMG"):
            return self.messaging(name, kind, arg)
        elif kind == "set":
            m.active[name] = arg
            if name in m.stored[m.profile] or name.startswith("^"):
                m.stored[m.profile][name] = arg
        elif kind == "read":
            self.info("%s:%s" % (name, m.active.get(name, "")))
        elif kind != "test":
            return False
        return True

    def messaging(self, name, kind, arg):
        m = self.modem
        if name == "+SBDWT" and kind == "set":
            m.mo = arg.encode("latin-1")
        elif name == "+SBDWT" and kind == "action":
            self.prompt("sbd-text", "READY")
        elif name == "+SBDWB" and kind == "set":
            self.need = int(arg)
            self.prompt("binary", "READY")
        elif name == "+SBDRT" and kind == "action":
            self.info("+SBDRT:\r\n" + m.mt.decode("latin-1"))
        elif name == "+SBDRB" and kind == "action":
            self.out += struct.pack(">H", len(m.mt)) + m.mt + struct.pack(">H", sum(m.mt) & 0xFFFF)
        elif name in ("+SBDIX", "+SBDIXA") and kind == "action":
            if m.mo:
                m.momsn += 1
                text = m.mo.decode("latin-1")
                m.sent("SBD|" + text if text.isprintable() else "SBD-HEX|" + m.mo.hex())
            mt_status = 0
            if m.mt_queue:
                m.mt, mt_status = m.mt_queue.pop(0), 1
                m.mtmsn += 1
            self.info("%s: 0, %d, %d, %d, %d, %d" % (name[:6], m.momsn, mt_status, m.mtmsn,
                                                     len(m.mt) if mt_status else 0, len(m.mt_queue)))
        elif name == "+SBDD" and arg in ("0", "1", "2"):
            if arg in "02":
                m.mo = b""
            if arg in "12":
                m.mt = b""
            self.info("0")
        elif name in ("+SBDS", "+SBDSX") and kind == "action":
            text = "%s: %d, %d, %d, %d" % (name, bool(m.mo), m.momsn, bool(m.mt), m.mtmsn)
            self.info(text + (", 0, %d" % len(m.mt_queue) if name == "+SBDSX" else ""))
        elif name == "+CMGF" and kind in ("set", "read"):
            if kind == "set":
                m.sms_mode = arg
            else:
                self.info("+CMGF: " + m.sms_mode)
        elif name == "+CMGS" and kind == "set":
            self.arg = arg.strip('"')
            self.prompt("sms", "> ")
        elif name == "+CMGL":
            wanted = arg.strip('"').upper()
            for index in sorted(m.sms):
                entry = m.sms[index]
                if wanted in ("", "ALL", "4") or wanted == entry[0]:
                    self.info('+CMGL: %d,"%s","%s",,"%s"\r\n%s' % (index, *entry))
                    entry[0] = "REC READ"
        elif name == "+CMGR" and kind == "set":
            entry = m.sms[int(arg)]
            self.info('+CMGR: "%s","%s",,"%s"\r\n%s' % tuple(entry))
            entry[0] = "REC READ"
        elif name == "+CMGD" and kind == "set":
            del m.sms[int(arg.split(",")[0])]
        else:
            return kind == "test"
        return True

    def prompt(self, mode, text):
        self.mode, self.data = mode, bytearray()
        self.out += ("\r\n" + text + ("" if mode == "sms" else "\r\n")).encode("latin-1")

    def end_binary(self):
        m = self.modem
        message, check = bytes(self.data[:-2]), struct.unpack(">H", bytes(self.data[-2:]))[0]
        self.mode = None
        if not 1 <= self.need <= 340:
            self.info("3")
        elif sum(message) & 0xFFFF != check:
            self.info("2")
        else:
            m.mo = message
            self.info("0")
        self.result("OK")

    def end_sms(self):
        m = self.modem
        self.mode = None
        m.sms_ref = (m.sms_ref + 1) % 256
        m.sent("SMS|%s|%s" % (self.arg, self.data.decode("latin-1")))
        self.info("+CMGS: %d" % m.sms_ref)
        self.result("OK")


def value_end(body, i):
    """End of a set value: the next unquoted ';' or '^', or a '+', '*', '&' command after it."""
    quote = None
    while i < len(body):
        c = body[i]
        if quote:
            if c == quote:
                quote = None
        elif c in "\"'":
            quote = c
        elif c in ";^" or NEXT_COMMAND.match(body, i):
            return i
        i += 1
    return i


class PtySide(Side):
    """A pseudo-terminal whose far end is linked into the run folder."""

    def __init__(self, modem, name, link):
        super().__init__(modem, name)
        self.master, self.slave = pty.openpty()
        tty.setraw(self.slave)
        self.link = link
        if os.path.lexists(link):
            os.remove(link)
        os.symlink(os.ttyname(self.slave), link)

    def fileno(self):
        return self.master

    def readable(self):
        self.feed(os.read(self.master, 4096))

    def write(self, data):
        os.write(self.master, data)

    def close(self):
        if os.path.lexists(self.link):
            os.remove(self.link)


class UsbSide(PtySide):
    """The USB pseudo-terminal: data and line states travel in frames (see the top of this file)."""

    def __init__(self, modem, name, link):
        super().__init__(modem, name, link)
        self.buffer = b""
        self.host_lines = 0         # bit 0 RTS, bit 1 DTR, as the host last set them

    def readable(self):
        self.buffer += os.read(self.master, 4096)
        while len(self.buffer) >= 3:
            kind, size = self.buffer[0], struct.unpack("<H", self.buffer[1:3])[0]
            if len(self.buffer) < 3 + size:
                break
            payload, self.buffer = self.buffer[3:3 + size], self.buffer[3 + size:]
            if kind == 1:
                self.feed(payload)
            elif kind == 2 and payload:
                self.host_lines = payload[0]
            elif kind == 3:
                os.write(self.master, bytes([4, 1, 0, self.lines_state()]))

    def write(self, data):
        for start in range(0, len(data), 4096):
            part = data[start:start + 4096]
            os.write(self.master, bytes([1]) + struct.pack("<H", len(part)) + part)


class TcpSide(Side):
    def __init__(self, modem, name, sock):
        super().__init__(modem, name)
        self.sock = sock

    def fileno(self):
        return self.sock.fileno()

    def readable(self):
        data = self.sock.recv(4096)
        if not data:
            raise EOFError
        self.feed(data)

    def write(self, data):
        try:
            self.sock.sendall(data)
        except OSError:
            pass

    def close(self):
        self.sock.close()


def stop(*_):
    raise KeyboardInterrupt


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--dir", default=".", help="folder where SatTerm runs (default: .)")
    parser.add_argument("--com", default="COM5", help="serial port name to link (default: COM5)")
    parser.add_argument("--usb", default="USB0", help="USB device link name, '' for none (default: USB0)")
    parser.add_argument("--usb-product", default=MODEL, help="USB product name (default: %s)" % MODEL)
    parser.add_argument("--bt-port", type=int, default=5517, help="Bluetooth TCP port, 0 for none (default: 5517)")
    parser.add_argument("--bt-name", default=MODEL, help="Bluetooth device name (default: %s)" % MODEL)
    parser.add_argument("--ident", default=IDENT, help="model and firmware ATI3 gives (default: %s); "
                        "e.g. 'ALTM Gen2 V1.0.0' for the data log export, 'A3LA-RM V1.0.0' for encryption" % IDENT)
    args = parser.parse_args()
    globals().update(IDENT=args.ident, MODEL=args.ident.split(" V")[0])
    folder = os.path.abspath(args.dir)
    modem = Modem(folder)
    listed = []
    sel = selectors.DefaultSelector()

    serial = PtySide(modem, "serial", os.path.join(folder, args.com))
    modem.sides.append(serial)
    sel.register(serial, selectors.EVENT_READ)
    if args.usb:
        usb = UsbSide(modem, "usb", os.path.join(folder, args.usb))
        modem.sides.append(usb)
        sel.register(usb, selectors.EVENT_READ)
        listed.append(("usb-devices.txt", "%s|%s\n" % (usb.link, args.usb_product)))
    server = None
    if args.bt_port:
        server = socket.socket()
        server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
        server.bind(("127.0.0.1", args.bt_port))
        server.listen()
        sel.register(server, selectors.EVENT_READ)
        listed.append(("bluetooth-devices.txt", "%s|127.0.0.1:%d\n" % (args.bt_name, args.bt_port)))
    for file, text in listed:
        with open(os.path.join(folder, file), "w") as f:
            f.write(text)

    rings = []
    signal.signal(signal.SIGUSR1, lambda *_: rings.append(1))
    signal.signal(signal.SIGTERM, stop)
    control = os.path.join(folder, "modem-control")
    print("modem stand-in (%s): serial %s, usb %s, bluetooth %s" % (IDENT, serial.link, args.usb or "-",
          args.bt_port or "-"), flush=True)
    try:
        while True:
            for key, _ in sel.select(timeout=0.2):
                side = key.fileobj
                if side is server:
                    sock, _ = server.accept()
                    client = TcpSide(modem, "bluetooth", sock)
                    modem.sides.append(client)
                    sel.register(client, selectors.EVENT_READ)
                    continue
                try:
                    side.readable()
                except (EOFError, OSError):
                    if isinstance(side, TcpSide):
                        sel.unregister(side)
                        modem.sides.remove(side)
                        side.close()
            while rings:
                rings.pop()
                modem.ring()
            if os.path.exists(control):
                with open(control, encoding="latin-1") as f:
                    commands = f.read()
                if not commands.endswith("\n"):
                    continue  # still being written: its lines end with a newline
                os.remove(control)
                for line in commands.splitlines():
                    modem.control(line)
    except KeyboardInterrupt:
        pass
    finally:
        for side in modem.sides:
            side.close()
        for file, _ in listed:
            path = os.path.join(folder, file)
            if os.path.exists(path):
                os.remove(path)


if __name__ == "__main__":
    main()
