#!/bin/bash
# The one command for all tests, on a clean checkout as root: installs what is missing, starts the
# page on the database tconcep4_test (schema reloaded), runs dotnet test tests/, stops the host.
set -uo pipefail
cd "$(dirname "$0")/.."
export TCONCEP4_DB=tconcep4_test
export TCONCEP4_URL=${TCONCEP4_URL:-http://127.0.0.1:${TCONCEP4_PORT:-8080}/tconcep4.aspx}
trap 'bash scripts/start.sh stop' EXIT

TCONCEP4_RESET_DB=1 bash scripts/setup.sh || exit 1
bash scripts/start.sh || exit 1

mkdir -p .run
dotnet test tests/ 2>&1 | tee .run/test.log
rc=${PIPESTATUS[0]}

# "Failed!  - Failed:     1, Passed:    12, Skipped: ..." (one line per test assembly)
read -r passed failed < <(sed -n 's/.*Failed: *\([0-9]*\), *Passed: *\([0-9]*\),.*/\2 \1/p' .run/test.log |
  awk '{p += $1; f += $2} END {print p + 0, f + 0}')
[ "$rc" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1   # the build or the run itself failed
echo "$passed passed, $failed failed"
exit "$rc"
