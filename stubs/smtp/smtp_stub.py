#!/usr/bin/python3
"""SMTP stand-in for the customer's mail server: 127.0.0.1:587, STARTTLS required before AUTH for
one account, each message saved as it arrived (one .eml file each) in the given folder."""
import argparse, asyncio, os, ssl, time
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult, LoginPassword

p = argparse.ArgumentParser()
p.add_argument('--user', default='gonderen@talleto.test')
p.add_argument('--password', default='posta123')
p.add_argument('--dir', default='/tmp/talleto-mail')
p.add_argument('--port', type=int, default=587)
p.add_argument('--cert', required=True)
p.add_argument('--key', required=True)
a = p.parse_args()
tls = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
tls.load_cert_chain(a.cert, a.key)
os.makedirs(a.dir, exist_ok=True)

def authenticator(server, session, envelope, mechanism, auth_data):
    ok = isinstance(auth_data, LoginPassword) and \
        auth_data.login.decode() == a.user and auth_data.password.decode() == a.password
    return AuthResult(success=ok, handled=False)

class Saver:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(a.dir, '%d-%d.eml' % (time.time() * 1000, os.getpid()))
        with open(name, 'wb') as f:
            f.write(envelope.original_content)
        return '250 OK'

c = Controller(Saver(), hostname='127.0.0.1', port=a.port, authenticator=authenticator,
               auth_required=True, tls_context=tls, require_starttls=True, auth_exclude_mechanism=['LOGIN'])
c.start()
try:
    asyncio.get_event_loop().run_forever()
finally:
    c.stop()
