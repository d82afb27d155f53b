#!/usr/bin/env bash
# Builds FolderCompare when needed and starts it under Mono on the current display.
set -e
cd "$(dirname "$0")"
build=$(dotnet build src/FolderCompare.csproj -c Release -v quiet -nologo) || { echo "$build"; exit 1; }
# %appdata% has no value on Linux and Mono looks the name up exactly; MONO_IOMAP lets the
# program's backslash paths name real folders.
export appdata="${appdata:-$HOME/.config}" MONO_IOMAP=all
exec mono src/bin/Release/net48/FolderCompare.exe "$@"
