#!/usr/bin/env python3
"""Stand-in for the cloud back office, for ElriDor's change of account (POST /locations with account, user, password).
It answers from accounts.json beside it: each account's users with their passwords, and its locations as
"Location_Number|locationName|company". A wrong account, user or password gets 401.
Usage: python3 server.py PORT"""
import json
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs

ACCOUNTS = os.path.join(os.path.dirname(os.path.abspath(__file__)), "accounts.json")


class BackOffice(BaseHTTPRequestHandler):
    def do_POST(self):
        if self.path != "/locations":
            return self.send_error(404)
        fields = parse_qs(self.rfile.read(int(self.headers.get("Content-Length", 0))).decode())
        account, user, password = (fields.get(name, [""])[0] for name in ("account", "user", "password"))
        with open(ACCOUNTS) as f:
            found = json.load(f).get(account)
        if found is None or found["users"].get(user) != password:
            return self.send_error(401)
        body = json.dumps(found["locations"]).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), BackOffice).serve_forever()
