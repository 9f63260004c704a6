#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")"

out="$PWD/build"
dotnet build tests/ImageBurnTool.Tests -c Release --artifacts-path "$out" -nologo -v q
mkdir -p "$out/stubs"
gcc -shared -fPIC -O2 -o "$out/stubs/ptyshim.so" stubs/board/ptyshim.c -ldl

pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$out/bin/ImageBurnTool.Tests/release"
LD_PRELOAD="$out/stubs/ptyshim.so" xvfb-run -a mono "$runner" ImageBurnTool.Tests.dll -parallel none "$@"
