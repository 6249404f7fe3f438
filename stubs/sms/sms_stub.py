#!/usr/bin/python3
"""Stand-in for the SMS provider's SOAP service (IIArtiAPI), on 127.0.0.1:8091: only SendSMSMulti,
the operation the program calls. It checks the login, keeps each message (number, text, sender)
as one JSON line in messages.jsonl of the given folder, and answers with a new transaction id and
a status (0 = accepted), in the literal form Mono's WCF client reads."""
import argparse, json, os, uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer
from xml.sax.saxutils import escape

p = argparse.ArgumentParser()
p.add_argument('--user', default='smsuser')
p.add_argument('--password', default='sms123')
p.add_argument('--company', default='FIRMA1')
p.add_argument('--dir', default='/tmp/talleto-sms')
p.add_argument('--port', type=int, default=8091)
a = p.parse_args()
os.makedirs(a.dir, exist_ok=True)
NS = 'urn:IArtiAPIIntf-IIArtiAPI'
WRONG_LOGIN = 3


def local(tag):
    return tag.rsplit('}', 1)[-1]


def child(e, name):
    for c in e:
        if local(c.tag) == name:
            return c
    return None


def text(e, name):
    c = child(e, name) if e is not None else None
    return (c.text or '') if c is not None else ''


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        op = next((e for e in ET.fromstring(body).iter() if local(e.tag) == 'SendSMSMulti'), None)
        if op is None:
            return self.answer(500, '<soap:Fault><faultcode>soap:Client</faultcode>'
                               '<faultstring>Bilinmeyen işlem</faultstring></soap:Fault>')
        login, req = child(op, 'pLoginInfo'), child(op, 'pRequest')
        if (text(login, 'UserName'), text(login, 'Password'), text(login, 'CompanyCode')) != \
                (a.user, a.password, a.company):
            status, desc, tid = WRONG_LOGIN, 'Kullanıcı adı, şifre veya firma kodu hatalı', ''
        else:
            status, desc, tid = 0, 'Gönderildi', uuid.uuid4().hex[:12]
            items = child(req, 'Items')
            with open(os.path.join(a.dir, 'messages.jsonl'), 'a', encoding='utf-8') as f:
                for it in (items if items is not None else []):
                    f.write(json.dumps({'transaction': tid, 'number': text(it, 'GSMNumber'),
                                        'text': text(it, 'Message'),
                                        'sender': text(req, 'Originator')}, ensure_ascii=False) + '\n')
        self.answer(200, '<SendSMSMultiResponse xmlns="%s"><return><Status>%d</Status>'
                    '<Description>%s</Description><TransactionID>%s</TransactionID></return>'
                    '</SendSMSMultiResponse>' % (NS, status, escape(desc), tid))

    def answer(self, code, inner):
        out = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope '
               'xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/"><soap:Body>%s</soap:Body>'
               '</soap:Envelope>' % inner).encode('utf-8')
        self.send_response(code)
        self.send_header('Content-Type', 'text/xml; charset=utf-8')
        self.send_header('Content-Length', str(len(out)))
        self.end_headers()
        self.wfile.write(out)

    def log_message(self, *args):
        pass


HTTPServer(('127.0.0.1', a.port), Handler).serve_forever()
