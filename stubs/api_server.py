#!/usr/bin/env python3
"""Stands in for the companion logging program's API (Settings > Application Program
Interface (API), File > Transfer via API, and the master log check when tabbing from a call).

Protocol: plain text over TCP, UTF-8, one command a line, one reply line to each.
  CHECK <FIELD> <value>  -> YES if a contact in the log has value in FIELD (any case), else NO
  ADD <contact>          -> OK once the contact is in the log (an identical one is not added
                            twice); the contact is tab separated, fields in FIELDS order
  anything else          -> ERROR
The log is a tab separated text file, read at start and appended to by ADD.

Start: python3 stubs/api_server.py [--port 1100] [--log api_log.txt]   (127.0.0.1 only)
"""
import argparse
import socketserver
import threading

FIELDS = ["CALL", "BAND", "MODE", "FREQUENCY", "RSTS", "RSTR", "SPCNUM", "COUNTRYWORKED", "DATE", "TIMEON"]


class Handler(socketserver.StreamRequestHandler):
    def handle(self):
        for raw in self.rfile:
            line = raw.decode("utf-8").rstrip("\r\n")
            reply = self.server.answer(line)
            print("%s -> %s" % (line.replace("\t", " | "), reply), flush=True)
            self.wfile.write((reply + "\n").encode("utf-8"))


class ApiServer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True

    def __init__(self, port, log):
        super().__init__(("127.0.0.1", port), Handler)
        self.log = log
        self.lock = threading.Lock()
        try:
            with open(log, encoding="utf-8") as f:
                self.contacts = [l.rstrip("\n").split("\t") for l in f if l.strip()]
        except FileNotFoundError:
            self.contacts = []

    def answer(self, line):
        command, _, rest = line.partition(" ")
        with self.lock:
            if command == "CHECK":
                field, _, value = rest.partition(" ")
                if field not in FIELDS:
                    return "ERROR"
                i = FIELDS.index(field)
                return "YES" if any(c[i].upper() == value.upper() for c in self.contacts) else "NO"
            if command == "ADD":
                contact = rest.split("\t")
                if len(contact) != len(FIELDS):
                    return "ERROR"
                if contact not in self.contacts:
                    self.contacts.append(contact)
                    with open(self.log, "a", encoding="utf-8") as f:
                        f.write(rest + "\n")
                return "OK"
        return "ERROR"


if __name__ == "__main__":
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, default=1100)
    p.add_argument("--log", default="api_log.txt")
    a = p.parse_args()
    server = ApiServer(a.port, a.log)
    print("API on 127.0.0.1:%d, %d contacts in %s" % (a.port, len(server.contacts), a.log), flush=True)
    server.serve_forever()
