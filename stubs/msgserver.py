#!/usr/bin/env python3
"""Stand-in for the messages server that ServerDownloader polls (settings: frmSettings.MessagesUrl).

Keeps each terminal's items as files ROOT/<terminal>/<name>.json and serves them over HTTP on 127.0.0.1:
  GET    /<terminal>/        the terminal's item names, one a line
  GET    /<terminal>/<name>  the item
  DELETE /<terminal>/<name>  removes the item
Usage: msgserver.py PORT ROOT   (PORT 0 picks a free port); prints the port it listens on.
"""
import os, sys
from urllib.parse import unquote
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler


class Handler(BaseHTTPRequestHandler):
    def target(self):
        parts = [unquote(p) for p in self.path.split('?')[0].split('/') if p]
        if not 1 <= len(parts) <= 2 or any(p in ('.', '..') or '/' in p or '\\' in p for p in parts):
            return None, None
        return os.path.join(ROOT, parts[0]), (parts[1] if len(parts) == 2 else None)

    def reply(self, code, body=b''):
        self.send_response(code)
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        folder, name = self.target()
        if folder and name is None:
            names = sorted(n for n in os.listdir(folder) if n.endswith('.json')) if os.path.isdir(folder) else []
            self.reply(200, ''.join(n + '\n' for n in names).encode())
        elif folder and os.path.isfile(os.path.join(folder, name)):
            with open(os.path.join(folder, name), 'rb') as f:
                self.reply(200, f.read())
        else:
            self.reply(404)

    def do_DELETE(self):
        folder, name = self.target()
        if folder and name and os.path.isfile(os.path.join(folder, name)):
            os.remove(os.path.join(folder, name))
            self.reply(200)
        else:
            self.reply(404)


if __name__ == '__main__':
    ROOT = os.path.abspath(sys.argv[2])
    server = ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)
    print(server.server_address[1], flush=True)
    server.serve_forever()
