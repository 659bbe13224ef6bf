#!/usr/bin/env python3
# Stands in for the tablet ("iPad" keypad) server that the program calls over HTTP on port 3000, e.g.
# POST /user/deleteJudgeUser/ with {"officeid": n} when a contest is left. It answers every request with
# 200 and a small JSON body, and prints one line per request: method, path and body.
# Usage: python3 tablet_server.py [port]   (listens on 127.0.0.1, port 3000 by default)
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def handle_request(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length).decode("utf-8", "replace")
        print(self.command, self.path, body, flush=True)
        reply = b'{"code":0,"msg":"ok"}'
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)

    do_GET = do_POST = do_PUT = do_DELETE = handle_request

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 3000
    HTTPServer(("127.0.0.1", port), Handler).serve_forever()
