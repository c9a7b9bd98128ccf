#!/usr/bin/env bash
# Builds SP, the device stand-in and the tests, then runs the tests under Mono, one at a time.
# Needs an X display (DISPLAY), socat and Mono; .ci/run starts Xvfb for it.
set -e
cd "$(dirname "$0")/.."
dotnet build SP.slnx -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
LD_PRELOAD=$PWD/stubs/ptyshim.so mono "$pkgs/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
    tests/SP.Tests/bin/Debug/net48/SP.Tests.dll -parallel none "$@"
