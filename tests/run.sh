#!/usr/bin/env bash
# Builds the program, the dialer stand-in and the tests, then runs every test under Mono on an
# Xvfb display. The tests start the stand-in themselves.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/DialerServer -nologo -v q
dotnet build tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
# The message window records into the user's folder; here its path holds a space.
mkdir -p "user home"
HOME="$PWD/user home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" DialerClient.Tests.dll -parallel none -noappdomain
