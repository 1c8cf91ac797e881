#!/bin/sh
# Builds and starts the ERP (001_SoltaRo) under Mono; the database must be running (db/start.sh).
set -e
cd "$(dirname "$0")"
dotnet build 001_SoltaRo/ErpMain.csproj -v q -nologo
if [ "$(id -u)" = 0 ]; then ./print-setup.sh || true; fi
cd bin
MONO_IOMAP=all exec mono ErpMain.exe
