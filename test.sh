#!/usr/bin/env bash
# Builds the program, its stand-ins and the tests, then runs the tests under Xvfb with Mono.
set -euo pipefail
cd "$(dirname "$0")"

out="${BUILD_DIR:-$PWD/build}"
dotnet build tests/ImageBurnTool.Tests -c Release --artifacts-path "$out" -nologo -v q
mkdir -p "$out/stubs"
gcc -shared -fPIC -O2 -o "$out/stubs/ptyshim.so" stubs/board/ptyshim.c -ldl

pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$out/bin/ImageBurnTool.Tests/release"
rm -f results.xml
rc=0
LD_PRELOAD="$out/stubs/ptyshim.so" timeout 1800 xvfb-run -a mono "$runner" ImageBurnTool.Tests.dll -parallel none -noappdomain -xml results.xml "$@" || rc=$?
# Mono's libgdiplus can abort while freeing fonts at shutdown, after every test has run and the results are written:
# the results decide then.
if [ "$rc" -ne 0 ] && [ -s results.xml ] && grep -q '<assembly .* total="[1-9][0-9]*" passed=.* failed="0" skipped="0" .* errors="0"' results.xml; then
  echo "(the runner ended with $rc after the tests; results: $(grep -o 'total="[0-9]*" passed="[0-9]*" failed="[0-9]*"' results.xml))"
  rc=0
fi
exit $rc
