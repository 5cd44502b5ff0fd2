#!/usr/bin/env python3
"""Stand-in for the thermal receipt printer and its cash drawer (a device): a raw socket printer, as on port 9100
of a network printer, that appends the bytes of every job it receives to FILE. CUPS queues reach it with the
device socket://localhost:PORT.
Usage: python3 thermal.py PORT FILE"""
import socketserver
import sys


class Job(socketserver.StreamRequestHandler):
    def handle(self):
        data = self.rfile.read()
        with open(sys.argv[2], "ab") as paper:
            paper.write(data)


socketserver.TCPServer.allow_reuse_address = True
socketserver.TCPServer(("127.0.0.1", int(sys.argv[1])), Job).serve_forever()
