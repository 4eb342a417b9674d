#!/usr/bin/env python3
"""Stands in for a DX cluster, the telnet spot server that DX Spotting connects to.

Listens on 127.0.0.1:PORT, asks each client "login:", reads its call, then relays each line it
is given (typed on stdin, or added to FILE, a file or FIFO read as it grows) to every logged-in
client.  A client's "DX <kHz> <call> [comment]" goes out as a spot from that client; all that
clients send is printed.  Usage: python3 stubs/dxcluster.py PORT [FILE]
"""
import socket
import sys
import threading
import time

clients = []
lock = threading.Lock()


def relay(line):
    data = (line.rstrip("\r\n") + "\r\n").encode("ascii", "replace")
    with lock:
        for c in clients[:]:
            try:
                c.sendall(data)
            except OSError:
                clients.remove(c)


def serve(conn):
    lines = conn.makefile("r", encoding="ascii", errors="replace")
    conn.sendall(b"login: ")
    call = lines.readline().strip().upper()
    if call:
        conn.sendall(("Hello " + call + ", spots follow.\r\n").encode())
        with lock:
            clients.append(conn)
        print(call + " logged in", flush=True)
        for line in lines:
            print(call + ": " + line.strip(), flush=True)
            w = line.split()
            if len(w) >= 3 and w[0].upper() == "DX":
                relay(("DX de " + call + ":").ljust(16) + w[1].rjust(8) + "  " + w[2].upper().ljust(13)
                      + " ".join(w[3:]).ljust(31) + time.strftime("%H%MZ", time.gmtime()))
        with lock:
            if conn in clients:
                clients.remove(conn)
    conn.close()


def accept(server):
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve, args=(conn,), daemon=True).start()


def main():
    if len(sys.argv) < 2:
        sys.exit(__doc__)
    server = socket.create_server(("127.0.0.1", int(sys.argv[1])))
    threading.Thread(target=accept, args=(server,), daemon=True).start()
    source = open(sys.argv[2]) if len(sys.argv) > 2 else sys.stdin
    # Read on past the end, so lines added later to the file (or a new writer of the FIFO) are
    # relayed too; Ctrl+C stops the server.
    while True:
        line = source.readline()
        if line.strip():
            relay(line)
        elif not line:
            time.sleep(0.2)


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass
