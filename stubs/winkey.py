#!/usr/bin/env python3
"""Stands in for a K1EL WinKeyer on a serial port, for CW Setup's WinKeyer keying option.

Makes a pseudo-terminal pair with Debian's socat; the program opens the first end (the port
given, default /tmp/winkey) at 1200 baud 8N2 and this script answers on the other end: host open
(admin 0x00 0x02) gets a version byte, the text the program sends is printed as it is "keyed",
and status bytes go back: busy (0xC4) while sending, idle (0xC0) when done.

    python3 stubs/winkey.py [/tmp/winkey]
"""
import os
import select
import signal
import subprocess
import sys
import time

VERSION = 23          # answers host open as a WinKeyer 2.3 would
SECONDS_A_CHAR = 0.1  # about 12 words a minute

link = sys.argv[1] if len(sys.argv) > 1 else "/tmp/winkey"
stub = link + "-stub"
socat = subprocess.Popen(["socat", "pty,raw,echo=0,link=" + link, "pty,raw,echo=0,link=" + stub])
while not os.path.exists(stub):
    time.sleep(0.1)
fd = os.open(stub, os.O_RDWR)
# Ended by a signal too, socat goes with it.
signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))
print("WinKeyer stand-in on " + link, flush=True)
try:
    admin = False
    line = False
    while True:
        # A second without text ends the printed line, so keyboard CW prints as typed.
        if not select.select([fd], [], [], 1.0)[0]:
            if line:
                print(flush=True)
                line = False
            continue
        data = os.read(fd, 256)
        text = ""
        for b in data:
            if admin:
                # Admin sub-commands: 2 host open, 3 host close; others are not needed here.
                admin = False
                if b == 0x02:
                    os.write(fd, bytes([VERSION]))
                    print("[host open]", flush=True)
                elif b == 0x03:
                    print("[host close]", flush=True)
            elif b == 0x00:
                admin = True
            elif 0x20 <= b < 0x7F:
                text += chr(b)
        if text:
            os.write(fd, bytes([0xC4]))
            print(text, end="", flush=True)
            time.sleep(SECONDS_A_CHAR * len(text))
            os.write(fd, bytes([0xC0]))
            line = True
except (KeyboardInterrupt, SystemExit, OSError):
    pass
finally:
    socat.terminate()
