#!/bin/bash
# Starts the program on the screen its argument names: agente (default), admin, monitor, esfuerzos.
set -e
cd "$(dirname "$0")/.."
bash scripts/setup.sh
dotnet build src/SistemaTeleventas.csproj -c Release -nologo -v q
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then run="xvfb-run -a"; fi
$run mono src/bin/Release/net48/SistemaTeleventas.exe "$@"
