#!/bin/sh
# Builds the solution and runs the tests under Xvfb against the database that db/start.sh starts.
set -e
cd "$(dirname "$0")"
dotnet build Erp.sln -v q -nologo
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
cd bin
MONO_IOMAP=all xvfb-run -a mono "$RUNNER" ErpTests.dll -parallel none
