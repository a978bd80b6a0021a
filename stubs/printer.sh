#!/usr/bin/env bash
# Stand-in printer: starts Debian's CUPS with its PDF printer (packages cups, printer-driver-cups-pdf)
# and makes it the default. What is printed lands as a PDF in ~/PDF.
set -e
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do lpstat -r >/dev/null 2>&1 && break; sleep 0.1; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
