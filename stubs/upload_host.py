#!/usr/bin/env python3
"""STAND-IN for the Free Snipping Tool upload host (and the web-request target), which can't be
had here. POST a multipart form with a "file" field to /upload: the file is stored in the folder
given as the second argument and the answer is its link, which GET serves back.
Usage: upload_host.py PORT FOLDER"""
import email.parser, email.policy, os, sys, uuid
from http.server import HTTPServer, BaseHTTPRequestHandler

PORT, FOLDER = int(sys.argv[1]), sys.argv[2]
os.makedirs(FOLDER, exist_ok=True)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        head = ('Content-Type: %s\r\n\r\n' % self.headers.get('Content-Type', '')).encode()
        message = email.parser.BytesParser(policy=email.policy.default).parsebytes(head + body)
        for part in message.iter_parts() if message.is_multipart() else []:
            if part.get_param('name', header='content-disposition') == 'file':
                name = uuid.uuid4().hex[:8] + '_' + os.path.basename(part.get_filename() or 'snip')
                with open(os.path.join(FOLDER, name), 'wb') as f:
                    f.write(part.get_payload(decode=True))
                return self.answer(200, 'http://127.0.0.1:%d/files/%s' % (PORT, name))
        self.answer(400, 'no file')

    def do_GET(self):
        path = os.path.join(FOLDER, os.path.basename(self.path))
        if self.path.startswith('/files/') and os.path.isfile(path):
            with open(path, 'rb') as f:
                return self.answer(200, f.read())
        self.answer(404, 'not found')

    def answer(self, code, data):
        data = data.encode() if isinstance(data, str) else data
        self.send_response(code)
        self.send_header('Content-Length', str(len(data)))
        self.end_headers()
        self.wfile.write(data)


HTTPServer(('127.0.0.1', PORT), Handler).serve_forever()
