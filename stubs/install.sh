#!/usr/bin/env bash
# Installs the Debian packages the program, its stand-ins and its tests use, and the tr_TR locale.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
apt-get update -q
apt-get install -y -q mono-complete xvfb xauth gcc libx11-dev locales mariadb-server \
  cups printer-driver-cups-pdf poppler-utils tesseract-ocr tesseract-ocr-tur libtesseract-dev \
  python3-aiosmtpd chrony openssl ca-certificates
sed -i 's/^# *tr_TR.UTF-8/tr_TR.UTF-8/' /etc/locale.gen
locale -a | grep -qi "tr_TR.utf8" || locale-gen
# OCRFuncs looks for "tur" data beside the running exe: under `dotnet test` that is the SDK's
# net48 test host.
dotnet --list-sdks | sed 's/.*\[\(.*\)\]/\1/' | while read -r sdk; do
  for d in "$sdk"/*/TestHostNetFramework; do
    [ -d "$d" ] && cp /usr/share/tesseract-ocr/5/tessdata/tur.traineddata "$d/"
  done
done
