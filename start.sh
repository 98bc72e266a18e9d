#!/bin/bash
# Starts the Document Analyzer under Mono: builds it when needed, starts Xvfb when there is no display,
# seeds the Internet Explorer version in Mono's registry and puts the host stand-ins on PATH.
set -e
cd "$(dirname "$0")"
EXE=WizardFramework/bin/Debug/net48/DocAnalyzer.exe
[ -f "$EXE" ] || dotnet build DocAnalyzer.slnx
export MONO_IOMAP=all
export PATH="$PWD/stubs/hosts:$PATH"
if [ -z "$DISPLAY" ]; then
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  export DISPLAY=:98
  sleep 1
  command -v openbox >/dev/null && (openbox >/dev/null 2>&1 &)
fi
csharp -e 'Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\Internet Explorer").SetValue("Version", "11.0.9600.0");' >/dev/null
exec mono "$EXE" "$@"
