#!/usr/bin/env bash
# ビルドしてすべてのテストを Mono と Xvfb で実行する
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests -c Release
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
xvfb-run -a mono "${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/DesktopTimer.Tests.dll -parallel none
