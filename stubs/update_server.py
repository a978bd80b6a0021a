#!/usr/bin/env python3
"""Stand-in for the update server at http://mediaapp.example/downloads/update.xml.

Serves FILE (stubs/update.xml by default), read anew on every request, on 127.0.0.1:PORT. The
program reaches it through the http_proxy variable, so a request names the whole URL.
Usage: update_server.py PORT [FILE]
"""
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from pathlib import Path
from urllib.parse import urlparse

FILE = Path(sys.argv[2] if len(sys.argv) > 2 else Path(__file__).with_name("update.xml"))


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        if urlparse(self.path).path != "/downloads/update.xml":
            self.send_error(404)
            return
        body = FILE.read_bytes()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
