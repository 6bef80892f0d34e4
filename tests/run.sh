#!/bin/bash
# Builds, then runs the tests under mono in a fresh network namespace whose DNS is 198.51.100.53.
set -e
cd "$(dirname "$0")"
dotnet build
ns=supertools-tests-$$
ip netns add $ns
trap 'ip netns del $ns; rm -rf /etc/netns/$ns' EXIT
ip -n $ns link set lo up
mkdir -p /etc/netns/$ns
echo "nameserver 198.51.100.53" > /etc/netns/$ns/resolv.conf
ip netns exec $ns xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" bin/Debug/net48/superTools.Tests.dll
