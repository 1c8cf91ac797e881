#!/bin/sh
# Builds and starts the ERP (ErpMain) under Mono; the database must be running (db/start.sh).
set -e
cd "$(dirname "$0")"
dotnet build ErpMain/ErpMain.csproj -v q -nologo
if [ "$(id -u)" = 0 ]; then ./print-setup.sh || true; fi
cd bin
MONO_IOMAP=all exec mono ErpMain.exe
