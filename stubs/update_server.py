#!/usr/bin/env python3
"""Stand-in for the update server (http://updates.example) that nc-edit asks at every start.

Serves the files under stubs/updates/ by the request's path, also for proxy requests that carry
the full address in the request line, answers 404 for anything else and listens on 127.0.0.1
only. The program reaches it through http_proxy=http://127.0.0.1:<port>.

    python3 stubs/update_server.py [port]      (default 8765)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import unquote, urlsplit

ORDNER = os.path.join(os.path.dirname(os.path.abspath(__file__)), "updates")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        pfad = os.path.join(ORDNER, unquote(urlsplit(self.path).path).lstrip("/"))
        if not os.path.isfile(pfad):
            self.send_error(404)
            return
        with open(pfad, "rb") as datei:
            daten = datei.read()
        self.send_response(200)
        self.send_header("Content-Type", "application/xml" if pfad.endswith(".xml") else "application/octet-stream")
        self.send_header("Content-Length", str(len(daten)))
        self.end_headers()
        self.wfile.write(daten)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
