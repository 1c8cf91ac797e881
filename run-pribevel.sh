#!/bin/sh
# Builds and starts the second program (PribeVel) under Mono; the database must be running (db/start.sh).
set -e
cd "$(dirname "$0")"
dotnet build PribeVel/PribeVel.csproj -v q -nologo
if [ "$(id -u)" = 0 ]; then ./print-setup.sh || true; fi
cd bin
MONO_IOMAP=all exec mono PribeVel.exe
