#!/bin/bash
# Builds everything and runs all tests under Mono, with Xvfb when there is no display.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null; then
  [ "$(id -u)" = 0 ] && SUDO= || SUDO=sudo
  $SUDO apt-get update && DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mono-complete xvfb
fi
export MONO_IOMAP=all
if [ -z "$DISPLAY" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & XPID=$!
  trap 'kill $XPID' EXIT
  export DISPLAY=:97
  sleep 1
fi
dotnet build DocAnalyzer.slnx
dotnet test DocAnalyzer.slnx --no-build
