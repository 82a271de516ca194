#!/usr/bin/env bash
# Starts the program with the panel stand-in: runs start-panel.sh [name] [version], sets the
# registry value COM (the port the program reads when it starts) to the stand-in's end of the line,
# and runs the built program under Mono (under xvfb-run where there is no display). When the
# program ends, the stand-in is stopped. Build first with `dotnet build`.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=$("$root/stubs/start-panel.sh" "$@")
trap 'kill $(cat "$(dirname "$port")/pids") 2>/dev/null; rm -rf "$(dirname "$port")"' EXIT
csharp -e "Microsoft.Win32.Registry.SetValue(@\"HKEY_CURRENT_USER\\Software\\Weldenix\\pc_md780\\Settings\", \"COM\", \"$port\");"
cd "$root/bin/Debug/net48"
# The program writes Windows paths such as <Documents>\MD748.dat; Mono maps the backslashes.
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    mono PCconfig_MD748.exe
else
    xvfb-run -a mono PCconfig_MD748.exe
fi
