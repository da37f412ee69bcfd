#!/usr/bin/env bash
# Installs what the program and its tests need on Debian: Mono with Windows Forms and its
# WebBrowser interfaces, SQLite, a virtual display with a window manager (which activates the
# windows, as a desktop does), and a font with Hangul.
set -euo pipefail
SUDO=""
if [ "$(id -u)" != "0" ]; then SUDO="sudo"; fi
$SUDO apt-get update
DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y --no-install-recommends \
    mono-devel libmono-system-windows-forms4.0-cil libmono-webbrowser4.0-cil \
    xvfb xauth openbox libsqlite3-0 sqlite3 fonts-nanum
