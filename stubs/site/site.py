#!/usr/bin/env python3
"""Stand-in web site for the programs that show pages (004_PR121, 005_PR125), in place of the real
sites on the Internet. It serves pages/HOST/ for each host name HOST, on 127.0.0.1 only, and sets a
session cookie on a visitor's first request, as a real site does. The programs reach it through the
setting http_proxy=http://127.0.0.1:PORT, which puts the whole address in each request.

    python3 stubs/site/site.py [PORT]    (default 8080; 0 takes a free port)

The first line it prints is the port it listens on."""
import http.server
import os
import secrets
import sys
import urllib.parse

PAGES = os.path.join(os.path.dirname(os.path.abspath(__file__)), "pages")


class Site(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        address = urllib.parse.urlsplit(self.path)
        host = address.hostname or self.headers.get("Host", "").split(":")[0]
        file = os.path.join(PAGES, host.lower(), address.path.lstrip("/") or "index.html")
        if not os.path.isfile(file):
            self.send_error(404)
            return
        with open(file, "rb") as page:
            body = page.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        if "session=" not in self.headers.get("Cookie", ""):
            self.send_header("Set-Cookie", "session=" + secrets.token_hex(8) + "; Path=/")
        self.end_headers()
        self.wfile.write(body)


server = http.server.ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Site)
print(server.server_port, flush=True)
server.serve_forever()
