#!/usr/bin/env python3
"""Stand-in for the update server at https://mediaapp.example/downloads/update.xml.

Serves FILE (stubs/update.xml by default), read anew on every request, on 127.0.0.1:PORT. The
program reaches it through the http_proxy variable: its https request comes as a CONNECT tunnel,
answered here with TLS under a certificate for mediaapp.example. That certificate is made on the
first start (in ~/.cache/calvitec-update-server, with openssl) and put into this user's Mono
trust store with cert-sync. A plain http request names the whole URL and is refused.
Usage: update_server.py PORT [FILE]
"""
import ssl
import subprocess
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from pathlib import Path

FILE = Path(sys.argv[2] if len(sys.argv) > 2 else Path(__file__).with_name("update.xml"))
CERTS = Path.home() / ".cache" / "calvitec-update-server"

if not (CERTS / "cert.pem").exists():
    CERTS.mkdir(parents=True, exist_ok=True)
    subprocess.run(["openssl", "req", "-x509", "-newkey", "rsa:2048", "-nodes", "-days", "3650",
                    "-subj", "/CN=mediaapp.example", "-addext", "subjectAltName=DNS:mediaapp.example",
                    "-keyout", str(CERTS / "key.pem"), "-out", str(CERTS / "cert.pem")],
                   check=True, capture_output=True)
    subprocess.run(["cert-sync", "--quiet", "--user", str(CERTS / "cert.pem")], check=True)

TLS = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
TLS.load_cert_chain(CERTS / "cert.pem", CERTS / "key.pem")


class Handler(BaseHTTPRequestHandler):
    def do_CONNECT(self):
        self.send_response(200)
        self.end_headers()
        self.request = TLS.wrap_socket(self.request, server_side=True)
        self.setup()
        self.handle_one_request()

    def do_GET(self):
        if self.path != "/downloads/update.xml":
            self.send_error(404)
            return
        body = FILE.read_bytes()
        self.send_response(200)
        self.send_header("Content-Type", "text/xml")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
