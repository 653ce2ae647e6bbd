#!/usr/bin/env python3
"""Stand-in for the maker's update server.

Answers the two paths that the program's update check asks for with "JMB" and the version
number given on the command line, as 4 bytes big-endian. Each request is logged on stderr.
Usage: python3 stubs/version_server.py PORT VERSION
"""
import struct
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer

PATHS = ("/cgi-bin/JBSerialMonitorVersion.cgi", "/JBSerialMonitorVersion.html")


class VersionHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        if self.path not in PATHS:
            self.send_error(404)
            return
        body = b"JMB" + struct.pack(">I", int(sys.argv[2]))
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), VersionHandler).serve_forever()
