#!/usr/bin/env bash
# Starts the stand-ins for the author's servers in the background and prints their process ids:
# builds the installer stand-in into the FTP folder (ftp/download/Elektrina/setup_Elektrina.exe),
# then the web server stand-in (HTTP proxy on 127.0.0.1:8765, serving web/) and the FTP server
# (Debian's pyftpdlib on 127.0.0.1:2121, serving ftp/, anonymous and read-only).
set -e
cd "$(dirname "$0")"
mkdir -p ftp/download/Elektrina
mcs -nologo -out:ftp/download/Elektrina/setup_Elektrina.exe setup_Elektrina.cs
nohup /usr/bin/python3 web_server.py 8765 web > web.log 2>&1 &
echo "web server stand-in: pid $!"
nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -d ftp > ftp.log 2>&1 &
echo "FTP server stand-in: pid $!"
sleep 1
