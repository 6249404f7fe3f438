#!/usr/bin/env bash
# Starts what the program and its tests reach on this machine (see README, "Stand-ins"):
# the outside names mapped to 127.0.0.1, a listener for the internet check, MariaDB with the
# schema, CUPS with a PDF printer. Run as root; each step is skipped when it is already up.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)

# Outside servers the code names: on this machine they are the stand-ins.
grep -q "www.google.com.tr" /etc/hosts || echo "127.0.0.1 www.google.com.tr gate.whapi.cloud time.windows.com" >> /etc/hosts

# Program.Main's internet check connects to www.google.com.tr:80: any listener answers it.
if ! (exec 3<>/dev/tcp/127.0.0.1/80) 2>/dev/null; then
  (cd /tmp && nohup python3 -m http.server 80 --bind 127.0.0.1 >/tmp/talleto-http80.log 2>&1 &)
fi

# MariaDB: database talleto_1 and user talleto/talleto, as the README's start arguments say.
if ! mysqladmin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (nohup mysqld_safe >/tmp/talleto-mysqld.log 2>&1 &)
  for i in $(seq 60); do mysqladmin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mysql -e "CREATE DATABASE IF NOT EXISTS talleto_1 CHARACTER SET utf8mb4;
  CREATE USER IF NOT EXISTS 'talleto'@'localhost' IDENTIFIED BY 'talleto';
  CREATE USER IF NOT EXISTS 'talleto'@'127.0.0.1' IDENTIFIED BY 'talleto';
  GRANT ALL ON talleto_1.* TO 'talleto'@'localhost';
  GRANT ALL ON talleto_1.* TO 'talleto'@'127.0.0.1';"
mysql talleto_1 < "$here/db/schema.sql"

# CUPS with PDF queues: the printer stand-in. PDFs land in /root/PDF (cups-pdf's Out setting).
if ! lpstat -r >/dev/null 2>&1 || lpstat -r | grep -q "not running"; then
  (cupsd >/tmp/talleto-cupsd.log 2>&1 || true)
  for i in $(seq 30); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 1; done
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
# A second queue, for choosing a printer in the print dialog.
lpstat -p PDF2 >/dev/null 2>&1 || lpadmin -p PDF2 -v cups-pdf:/ -E -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF

# SMS provider stand-in (stubs/sms): account smsuser / sms123 / FIRMA1, messages in /tmp/talleto-sms.
if ! (exec 3<>/dev/tcp/127.0.0.1/8091) 2>/dev/null; then
  (nohup /usr/bin/python3 "$here/stubs/sms/sms_stub.py" >/tmp/talleto-sms.log 2>&1 &)
  for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/8091) 2>/dev/null && break; sleep 0.5; done
fi

# WhatsApp stand-in (stubs/whapi): HTTPS for gate.whapi.cloud with a certificate from a local
# authority made here and added to the machine's and Mono's trust stores. Token whapi-deneme.
certs=/etc/talleto-stubs
if [ ! -f "$certs/ca.crt" ]; then
  mkdir -p "$certs"
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Talleto Stub CA" \
    -keyout "$certs/ca.key" -out "$certs/ca.crt" 2>/dev/null
  cp "$certs/ca.crt" /usr/local/share/ca-certificates/talleto-stub-ca.crt
  update-ca-certificates >/dev/null 2>&1
  cert-sync --quiet /etc/ssl/certs/ca-certificates.crt >/dev/null 2>&1 || true
fi
# A stand-in's certificate from that authority: file name, subject, subjectAltName.
stub_cert() {
  [ -f "$certs/$1.crt" ] && return
  openssl req -newkey rsa:2048 -nodes -subj "/CN=$2" -keyout "$certs/$1.key" -out "$certs/$1.csr" 2>/dev/null
  printf "subjectAltName=%s\nextendedKeyUsage=serverAuth\n" "$3" > "$certs/$1.cnf"
  openssl x509 -req -in "$certs/$1.csr" -CA "$certs/ca.crt" -CAkey "$certs/ca.key" -CAcreateserial \
    -days 3650 -extfile "$certs/$1.cnf" -out "$certs/$1.crt" 2>/dev/null
}
stub_cert whapi gate.whapi.cloud DNS:gate.whapi.cloud
if ! (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null; then
  (nohup /usr/bin/python3 "$here/stubs/whapi/whapi_stub.py" --cert "$certs/whapi.crt" --key "$certs/whapi.key" \
    >/tmp/talleto-whapi.log 2>&1 &)
  for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/443) 2>/dev/null && break; sleep 0.5; done
fi

# SMTP stand-in (stubs/smtp): STARTTLS with a certificate for 127.0.0.1 from the same authority,
# account gonderen@talleto.test / posta123, mails in /tmp/talleto-mail.
stub_cert smtp 127.0.0.1 IP:127.0.0.1
if ! (exec 3<>/dev/tcp/127.0.0.1/587) 2>/dev/null; then
  (nohup /usr/bin/python3 "$here/stubs/smtp/smtp_stub.py" --cert "$certs/smtp.crt" --key "$certs/smtp.key" \
    >/tmp/talleto-smtp.log 2>&1 &)
  for i in $(seq 20); do (exec 3<>/dev/tcp/127.0.0.1/587) 2>/dev/null && break; sleep 0.5; done
fi

# Network time (time.windows.com): chrony serving this machine's clock, without setting it.
[ -f /run/talleto-chronyd.pid ] && kill -0 "$(cat /run/talleto-chronyd.pid)" 2>/dev/null || chronyd -x -f "$here/stubs/time/chrony.conf"
