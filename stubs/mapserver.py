#!/usr/bin/env python3
"""Stand-in for the static map server (Google Static Maps) that GenericMaps asks for map
pictures, which can't be reached from here. Started as the program's HTTP proxy
(http_proxy=http://127.0.0.1:PORT), it answers every GET with a PNG of the size asked for
(size=WxH) in a flat colour for each maptype."""
import struct
import sys
import zlib
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlsplit

COLOURS = {"roadmap": (230, 226, 214), "satellite": (40, 70, 40), "hybrid": (70, 90, 60), "terrain": (200, 215, 170)}


def png(width, height, rgb):
    def chunk(kind, data):
        return struct.pack(">I", len(data)) + kind + data + struct.pack(">I", zlib.crc32(kind + data))
    rows = (b"\0" + bytes(rgb) * width) * height
    header = struct.pack(">IIBBBBB", width, height, 8, 2, 0, 0, 0)
    return b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", header) + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b"")


class Maps(BaseHTTPRequestHandler):
    def do_GET(self):
        query = parse_qs(urlsplit(self.path).query)
        width, height = (int(v) for v in query.get("size", ["640x640"])[0].split("x"))
        body = png(width, height, COLOURS.get(query.get("maptype", ["roadmap"])[0], (128, 128, 128)))
        self.send_response(200)
        self.send_header("Content-Type", "image/png")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    HTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8123), Maps).serve_forever()
