#!/usr/bin/python3
"""HTTPS stand-in for the WhatsApp provider (gate.whapi.cloud): POST /messages/text and
/messages/document. It checks the Bearer token, keeps each message as one JSON line in
messages.jsonl (number and text, or the document's name; its decoded bytes beside it), and answers
as the provider does: {"sent":true,"message":{"id":"...","from_me":true,...}}, or an error body."""
import argparse, base64, json, os, ssl, time, uuid
from http.server import BaseHTTPRequestHandler, HTTPServer

p = argparse.ArgumentParser()
p.add_argument('--token', default='whapi-deneme')
p.add_argument('--cert', required=True)
p.add_argument('--key', required=True)
p.add_argument('--dir', default='/tmp/talleto-whapi')
p.add_argument('--port', type=int, default=443)
a = p.parse_args()
os.makedirs(a.dir, exist_ok=True)


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        raw = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if self.headers.get('Authorization', '') != 'Bearer ' + a.token:
            return self.answer(401, {'error': {'code': 401, 'message': 'Unauthorized', 'details': 'Invalid token'}})
        try:
            body = json.loads(raw)
        except ValueError:
            return self.answer(400, {'error': {'code': 400, 'message': 'Bad Request', 'details': 'Body is not JSON'}})
        mid = uuid.uuid4().hex[:20]
        rec = {'id': mid, 'path': self.path, 'to': body.get('to', '')}
        if self.path == '/messages/text':
            rec['text'] = body.get('body', '')
            kind = 'text'
        elif self.path == '/messages/document':
            head, _, data = body.get('media', '').partition(';base64,')
            rec['name'] = next((x[5:] for x in head.split(';') if x.startswith('name=')), '')
            rec['file'] = os.path.join(a.dir, mid + '-' + rec['name'])
            with open(rec['file'], 'wb') as f:
                f.write(base64.b64decode(data))
            kind = 'document'
        else:
            return self.answer(404, {'error': {'code': 404, 'message': 'Not Found'}})
        with open(os.path.join(a.dir, 'messages.jsonl'), 'a', encoding='utf-8') as f:
            f.write(json.dumps(rec, ensure_ascii=False) + '\n')
        self.answer(200, {'sent': True, 'message': {'id': mid, 'from_me': True, 'type': kind,
                                                      'chat_id': rec['to'] + '@s.whatsapp.net',
                                                      'timestamp': int(time.time()), 'status': 'pending'}})

    def answer(self, code, obj):
        out = json.dumps(obj, separators=(',', ':')).encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'application/json')
        self.send_header('Content-Length', str(len(out)))
        self.end_headers()
        self.wfile.write(out)

    def log_message(self, *args):
        pass


srv = HTTPServer(('127.0.0.1', a.port), Handler)
ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
ctx.load_cert_chain(a.cert, a.key)
srv.socket = ctx.wrap_socket(srv.socket, server_side=True)
srv.serve_forever()
