#!/usr/bin/env bash
# Builds the library, its stubs, the example and the tests, then runs the tests under mono
# (inside Xvfb when there is no display). Prints 'N passed, N failed' at the end.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/ZaltaNia.Tests/ZaltaNia.Tests.csproj -nologo -v q
dotnet build example/ZaltaNiaExample/ZaltaNiaExample.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
run=(mono "$runner" tests/ZaltaNia.Tests/bin/Debug/net48/ZaltaNia.Tests.dll -parallel none -noshadow "$@")
if [ -z "${DISPLAY:-}" ]; then run=(xvfb-run -a "${run[@]}"); fi
set +e
"${run[@]}" | tee /tmp/zaltania-tests.log
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' /tmp/zaltania-tests.log \
  | awk '{ p += $1 - $2 - $3 - $4; f += $2 + $3; s += $4 } END { printf "%d passed, %d failed, %d skipped\n", p, f, s }'
exit "$rc"
