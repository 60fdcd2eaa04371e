#!/bin/sh
# Puts the Selenium RC server (the jar of the npm package selenium-server-standalone 2.53.1) beside this
# script as selenium-server.jar, where the SeleniumRCFolder setting looks for it.
set -e
cd "$(dirname "$0")"
[ -f selenium-server.jar ] && exit 0
tmp=$(mktemp -d)
(cd "$tmp" && npm pack --silent selenium-server-standalone@2.53.1 >/dev/null && tar xzf selenium-server-standalone-2.53.1.tgz)
cp "$tmp/package/index.jar" selenium-server.jar
rm -rf "$tmp"
