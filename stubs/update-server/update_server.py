#!/usr/bin/env python3
# A stand-in for the vendor's update server, for runs and tests on this machine (127.0.0.1 only).
# It serves, from a folder the user gives:
#   GET /firmware/<path>                                  the file <folder>/<path>, e.g. the app version
#                                                         file /firmware/LocalFlex/local_flex.txt
#   GET /firmware/latestfirmwareversion?receiverType=<T>  the highest version among <folder>/<T>/firmware_<version>*
#   GET /firmware/latestfirmware?receiverType=<T>         the bytes of that file
# Usage: python3 update_server.py FOLDER [PORT]   (PORT 0 or none: a free port; the port is printed first)
# The program's settings then point at it: AppVersionUrl = http://127.0.0.1:PORT/firmware/LocalFlex/local_flex.txt,
# FirmwareServerUrl = http://127.0.0.1:PORT/
import os
import re
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

ROOT = os.path.abspath(sys.argv[1])


def latest_firmware(receiver_type):
    folder = os.path.join(ROOT, os.path.basename(receiver_type))
    best = None
    for name in os.listdir(folder) if os.path.isdir(folder) else []:
        m = re.match(r"firmware_(\d+(?:\.\d+)*)", name)
        if m:
            key = tuple(int(x) for x in m.group(1).split("."))
            if best is None or key > best[0]:
                best = (key, m.group(1), os.path.join(folder, name))
    return best


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        receiver_type = parse_qs(url.query).get("receiverType", [""])[0]
        body = None
        if url.path in ("/firmware/latestfirmwareversion", "/firmware/latestfirmware"):
            best = latest_firmware(receiver_type)
            if best:
                if url.path.endswith("version"):
                    body = best[1].encode("ascii")
                else:
                    with open(best[2], "rb") as f:
                        body = f.read()
        elif url.path.startswith("/firmware/"):
            path = os.path.join(ROOT, url.path[len("/firmware/"):])
            if os.path.isfile(path):
                with open(path, "rb") as f:
                    body = f.read()
        if body is None:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[2]) if len(sys.argv) > 2 else 0), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
