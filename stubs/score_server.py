#!/usr/bin/env python3
"""Stands in for the online score server that Settings > Web Upload Contest Status posts to.

Each POST carries form fields (call, qsos, points, multipliers, score, rate20, rate60); the
server appends them with the UTC time received as one JSON line to its log, prints them, and
answers "Score recorded for <call>: <score>".

Start: python3 stubs/score_server.py [--port 8001] [--log scores.log]   (127.0.0.1 only)
"""
import argparse
import json
import time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs


class Handler(BaseHTTPRequestHandler):
    # HTTP/1.1 so a client's "Expect: 100-continue" is answered at once.
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        fields = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
        fields["received"] = time.strftime("%Y-%m-%d %H:%M:%SZ", time.gmtime())
        with open(self.server.log, "a", encoding="utf-8") as f:
            f.write(json.dumps(fields) + "\n")
        print(json.dumps(fields), flush=True)
        reply = ("Score recorded for %s: %s" % (fields.get("call", ""), fields.get("score", ""))).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)


if __name__ == "__main__":
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("--port", type=int, default=8001)
    p.add_argument("--log", default="scores.log")
    a = p.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", a.port), Handler)
    server.log = a.log
    print("Score server on http://127.0.0.1:%d/, recording to %s" % (a.port, a.log), flush=True)
    server.serve_forever()
