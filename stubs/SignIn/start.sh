#!/usr/bin/env bash
# Starts the sign-in stand-in (stubs/SignIn) in the background on 127.0.0.1, once: builds it under the
# machine-wide build lock, starts it unless its port already answers, and waits until it does.
# Port: $1, else "Port" in stubs/SignIn/signin.json. Log: /tmp/dpms-signin.log; pid: /tmp/dpms-signin.pid.
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
port="${1:-$(sed -n 's/.*"Port" *: *\([0-9][0-9]*\).*/\1/p' "$here/signin.json" | head -n1)}"
log=/tmp/dpms-signin.log
pidfile=/tmp/dpms-signin.pid

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }

if answers; then
  echo "sign-in stand-in already answers on 127.0.0.1:$port"
  exit 0
fi

flock /tmp/dpms-build.lock dotnet build "$root/stubs/SignIn" -nologo -clp:ErrorsOnly >/dev/null

nohup dotnet "$here/bin/Debug/SignIn.dll" --port "$port" >>"$log" 2>&1 &
echo $! >"$pidfile"

for _ in $(seq 1 150); do
  if answers; then
    echo "sign-in stand-in listening on 127.0.0.1:$port (pid $(cat "$pidfile"))"
    exit 0
  fi
  if ! kill -0 "$(cat "$pidfile")" 2>/dev/null; then
    echo "sign-in stand-in exited; see $log" >&2
    tail -n 20 "$log" >&2
    exit 1
  fi
  sleep 0.2
done
echo "sign-in stand-in did not open 127.0.0.1:$port within 30 s; see $log" >&2
exit 1
