#!/bin/bash
# Builds IxnoLix and starts it under Mono. Uses the user's display, or a virtual one when there is none.
# Arguments are handed on to the program (e.g. ./start.sh admin admin logs in without the dialog).
set -e
cd "$(dirname "$0")"
dotnet build src/ixnolix.csproj -nologo -v q
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
	exec mono src/bin/Debug/net48/ixnolix.exe "$@"
else
	exec xvfb-run -a mono src/bin/Debug/net48/ixnolix.exe "$@"
fi
