"""Tracking side of the modem stand-in (stubs/modem/modem.py): stands in for the modem's data log,
waypoints, geofences and their icons, call-outs, I/O pin reports, cell information, the A3LA
crypto officer password and the configuration password and PINs, with the record formats SatTerm's
windows read.

  AT^DLR?               "^DLR:<points>"
  AT^DLR=<n>            the newest n points, "^DLR:" and 23 fields: index, label, state, time, date,
                        GPS source, latitude, longitude, altitude, ground and vertical speed,
                        position, satellites, HDOP, VDOP, input and output pins, motion, emergency
                        acknowledge, Iridium time, GPS time, total attempts, attempts per cycle
  AT^DLR=<s>,<a>,<n>    n points of source s from a: 9 fields for an ALTM model (date, time,
                        latitude, longitude, fix, satellites, MSL height, speed, course), 17 for a
                        Sand Dollar (those, ellipsoid height after MSL, then navigation status,
                        horizontal and vertical accuracy, vertical speed, HDOP, VDOP, TDOP), and a
                        PUCK adds the source; other models answer as for AT^DLR=<n>
  AT^WPR                "^WPR:Index,Date,Time,Lat,Lng", then one "^WPR:" line a waypoint
  AT^GFS=id,opt,prof, AT^GFAP=lat,lng (one a point), AT^GFF   add a geofence (3 points or more)
  AT^GFR, AT^GFD=id, AT^GFE     "^GFR:id,opt,prof,lat,lng,..." a geofence; delete one; erase all
  AT^LOADICON=i,w,h     READY; then w*h*2 bytes, READY after every 128, and after the last
                        "IMAGEID <n>" and OK
  AT^COA=mode,hh:mm, AT^COR, AT^COD=i, AT^COE   call-outs, "^COR:index,mode,time"
  AT^PR=1               reports "^PV:0,<4 inputs>" at once and whenever an input changes
  AT+COPS?, AT+CREG?, AT+CNUM   the cell the modem is on and its number
  AT^CCOP='old','new'   changes the crypto officer password ("temp password" at start); ^UE, ^KE,
                        ^KD and ^KZ answer ERROR unless their first argument is that password
  AT^CPASS?, AT^LOCKPIN?, AT^ACLPIN?   "^PASS:<password>", "^LOCKPIN:<pin>", "^ACLPIN:<pin>", the
                        configuration password and PINs ("config01", "1234", "5678" at start);
                        AT^CPASS='old','new' (and ^LOCKPIN, ^ACLPIN) takes new when old is the one set
  AT^ACLSET=?           "^ACLSET: [16 character HEX number]", then one "<mask> <what it allows>" line
  AT^ACLSET?            '^ACLSET:"<class>"'; AT^ACLSET="<class>",'<ACL PIN>' sets it
Control lines (modem-control): "PIN <0-3> <0|1>" sets an input pin.
"""
import datetime

START = datetime.datetime(2026, 12, 14, 9, 0)
ACL = ("0000000000000001 Configuration by SMS", "0000000000000002 Configuration by SBD",
       "0000000000000004 Remote commands")
POINTS = 24


def fields(arg):
    """Comma-separated arguments; quoted ones ('...' or "...", backslash escapes) unquoted."""
    out, cur, quote, i = [], "", None, 0
    while i < len(arg):
        c = arg[i]
        if quote and c == "\\" and i + 1 < len(arg):
            i += 1
            cur += arg[i]
        elif quote and c == quote:
            quote = None
        elif not quote and c in "'\"":
            quote = c
        elif not quote and c == ",":
            out.append(cur)
            cur = ""
        else:
            cur += c
        i += 1
    return out + [cur]


class Tracking:
    def __init__(self):
        self.geofences, self.adding = {}, None
        self.callouts = {}
        self.inputs = ["0", "0", "0", "0"]
        self.reports = False
        self.co_password = "temp password"
        self.secrets = {"^CPASS": "config01", "^LOCKPIN": "1234", "^ACLPIN": "5678"}
        self.acl_class = "0000000000000003"
        self.icons = 0
        self.icon_need = 0

    @staticmethod
    def point(i):
        t = START + datetime.timedelta(minutes=5 * i)
        return (t.strftime("%d/%m/%y"), t.strftime("%H:%M:%S"), "%.5f" % (45.42 + 0.0012 * i),
                "%.5f" % (-75.70 + 0.0017 * i), "%d" % (70 + i % 7))

    def record(self, i, model, source):
        d, t, lat, lng, alt = self.point(i)
        if "ALTM" in model:
            return ",".join((d, t, lat, lng, "1", "8", alt, "1.5", "45"))
        sd = (d, t, lat, lng, "1", "8", alt, "%d" % (int(alt) - 34), "1.5", "45", "3", "2.5", "4.0", "0.1", "0.9", "1.3", "1.1")
        if "PUCK" in model:
            return ",".join(sd + (str(source),))
        if "Sand Dollar" in model:
            return ",".join(sd)
        return ",".join((str(i + 1), "", "Normal", t, d, "GPS", lat, lng, alt, "1.5", "0.0", "Valid", "8", "0.9", "1.3",
                         "".join(self.inputs), "00", "No", "No", "12", "30", "1", "1"))

    def pv(self, side):
        side.info("^PV:0," + ",".join(self.inputs))

    def command(self, side, model, name, kind, arg):
        """Answers the command and returns True or False (ERROR), or None when it is not one of these."""
        if name == "^DLR" and kind == "read":
            side.info("^DLR:%d" % POINTS)
        elif name == "^DLR" and kind == "set":
            f = [int(x) for x in arg.split(",")]
            if len(f) == 1:
                for i in range(max(POINTS - f[0], 0), POINTS):
                    side.info("^DLR:" + self.record(i, "", 0))
            else:
                for i in range(f[1], min(f[1] + f[2], POINTS)):
                    side.info("^DLR:" + self.record(i, model, f[0]))
        elif name == "^WPR" and kind == "action":
            side.info("^WPR:Index,Date,Time,Lat,Lng")
            for n, i in enumerate(range(0, POINTS, 8)):
                side.info("^WPR:%d,%s,%s,%s,%s" % ((n + 1,) + self.point(i)[:4]))
        elif name == "^GFS" and kind == "set":
            f = fields(arg)
            self.adding = [f[0], f[1], f[2], []]
        elif name == "^GFAP" and kind == "set":
            if self.adding is None:
                return False
            self.adding[3].extend(fields(arg)[:2])
        elif name == "^GFF" and kind == "action":
            if self.adding is None or len(self.adding[3]) < 6:
                return False
            self.geofences[self.adding[0]], self.adding = self.adding, None
        elif name == "^GFR" and kind == "action":
            for g in self.geofences.values():
                side.info("^GFR:" + ",".join(g[:3] + g[3]))
        elif name == "^GFD" and kind == "set":
            return self.geofences.pop(fields(arg)[0], None) is not None
        elif name == "^GFE" and kind == "action":
            self.geofences.clear()
        elif name == "^LOADICON" and kind == "set":
            f = [int(x) for x in arg.split(",")]
            if not (0 < f[1] <= 128 and 0 < f[2] <= 128):
                return False
            self.icon_need = f[1] * f[2] * 2
            side.prompt("icon", "READY")
        elif name == "^COA" and kind == "set":
            f = fields(arg)
            free = [i for i in range(20) if i not in self.callouts]
            if not free or len(f) < 2:
                return False
            self.callouts[free[0]] = f[:2]
        elif name == "^COR" and kind == "action":
            for i in sorted(self.callouts):
                side.info("^COR:%d,%s,%s" % (i, self.callouts[i][0], self.callouts[i][1]))
        elif name == "^COD" and kind == "set":
            return self.callouts.pop(int(arg), None) is not None
        elif name == "^COE" and kind == "action":
            self.callouts.clear()
        elif name == "^PR" and kind == "set":
            self.reports = arg.strip() == "1"
            if self.reports:
                self.pv(side)
        elif name == "+COPS" and kind == "read":
            side.info('+COPS: 0,2,"310410"')
        elif name == "+CREG" and kind == "read":
            side.info('+CREG: 2,1,"00C3","1A2B"')
        elif name == "+CNUM" and kind == "action":
            side.info('+CNUM: "","+15550100",145')
        elif name == "^CCOP" and kind == "set":
            f = fields(arg)
            if len(f) != 2 or f[0] != self.co_password or not 8 <= len(f[1]) <= 16:
                return False
            self.co_password = f[1]
        elif name in self.secrets and kind == "read":
            side.info("%s:%s" % ("^PASS" if name == "^CPASS" else name, self.secrets[name]))
        elif name in self.secrets and kind == "set":
            f = fields(arg)
            if len(f) != 2 or f[0] != self.secrets[name]:
                return False
            self.secrets[name] = f[1]
        elif name == "^ACLSET" and kind == "test":
            side.info("^ACLSET: [16 character HEX number]\r\n" + "\r\n".join(ACL))
        elif name == "^ACLSET" and kind == "read":
            side.info('^ACLSET:"%s"' % self.acl_class)
        elif name == "^ACLSET" and kind == "set":
            f = fields(arg)
            if len(f) != 2 or f[1] != self.secrets["^ACLPIN"]:
                return False
            self.acl_class = f[0]
        elif name in ("^UE", "^KE", "^KD", "^KZ") and kind == "set":
            f = fields(arg)
            if f[0] != self.co_password:
                return False
            if name == "^UE":
                side.modem.active["^UE"] = f[-1]
                side.modem.stored[side.modem.profile]["^UE"] = f[-1]
        else:
            return None
        return True

    def icon_byte(self, side):
        """Called when a byte of icon data has been added to side.data."""
        if len(side.data) == self.icon_need:
            side.mode = None
            self.icons += 1
            side.info("IMAGEID %d" % self.icons)
            side.result("OK")
        elif len(side.data) % 128 == 0:
            side.info("READY")

    def control(self, modem, word, rest):
        if word == "PIN":
            n, v = rest.split()
            self.inputs[int(n)] = "1" if v == "1" else "0"
            if self.reports:
                modem.unsolicited("^PV:0," + ",".join(self.inputs))
