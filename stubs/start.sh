#!/usr/bin/env bash
# Stand-in for the government server of the holiday list, for machines that cannot reach it:
# Python's http.server serves syukujitsu.csv of this folder (2026 and 2027, Shift_JIS, the
# real file's format) on 127.0.0.1, the HolidayUrl setting of the built program is pointed at
# it, and the program is started from the build output. Requests show in this terminal.
# Usage, after `dotnet build src`: bash stubs/start.sh
set -eu
here=$(cd "$(dirname "$0")" && pwd)
out="$here/../src/bin/Debug/net48"
port=${HOLIDAY_PORT:-8000}

python3 -m http.server --bind 127.0.0.1 "$port" --directory "$here" &
trap 'kill $!' EXIT
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do sleep 0.1; done

sed -i "s#key=\"HolidayUrl\" value=\"[^\"]*\"#key=\"HolidayUrl\" value=\"http://127.0.0.1:$port/syukujitsu.csv\"#" "$out/ForgetMedicine.exe.config"
cd "$out"
mono ForgetMedicine.exe
