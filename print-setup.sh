#!/bin/sh
# The print preview needs a printer: starts CUPS and makes the PDF queue (cups-pdf) the default.
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
sleep 1
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpadmin -d PDF
