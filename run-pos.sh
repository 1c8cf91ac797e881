#!/bin/sh
# Builds and starts the point of sale (JalveNo) under Mono; the database must be running (db/start.sh).
set -e
cd "$(dirname "$0")"
dotnet build JalveNo/JalveNo.csproj -v q -nologo
if [ "$(id -u)" = 0 ]; then ./print-setup.sh || true; fi
cd bin
MONO_IOMAP=all exec mono JalveNo.exe
