#!/usr/bin/env bash
# Ends the processes that scripts/start.sh started, by the ids it wrote in .run/.
root=$(cd "$(dirname "$0")/.." && pwd)
for f in "$root"/.run/*.pid; do
  [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null
  rm -f "$f"
done
exit 0
