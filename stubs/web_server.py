#!/usr/bin/env python3
"""Stand-in for the author's web server (calc-author.example).

An HTTP server on 127.0.0.1 that the program uses as its HTTP proxy (http_proxy):
each GET is answered with the file of the folder given on the command line that
stands at the requested URL's path; any other path answers 404.
Usage: web_server.py PORT FOLDER
"""
import http.server
import os
import sys
import urllib.parse

PORT = int(sys.argv[1])
ROOT = sys.argv[2]


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        path = os.path.join(ROOT, urllib.parse.urlsplit(self.path).path.lstrip("/"))
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, "rb") as f:
            data = f.read()
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


http.server.ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
