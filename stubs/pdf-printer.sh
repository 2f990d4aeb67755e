#!/usr/bin/env bash
# STAND-IN for a printer: CUPS's PDF printer from Debian's packages. Mono prints through CUPS and
# throws InvalidPrinterException without an installed printer, even for a print preview. This
# installs cups and printer-driver-cups-pdf when missing, starts cupsd when it isn't running and
# makes a default queue PDF; a printout then lands as a PDF in ~/PDF. Run it once before printing.
set -euo pipefail
if ! dpkg -s cups printer-driver-cups-pdf >/dev/null 2>&1; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
fi
running() { lpstat -r 2>/dev/null | grep -qx "scheduler is running"; }
running || cupsd
for i in $(seq 1 40); do running && break; sleep 0.5; done
lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
