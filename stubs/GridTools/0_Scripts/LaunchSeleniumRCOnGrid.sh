#!/bin/bash
# Stand-in for the LaunchSeleniumRCOnGrid target of the build file that SeleniumGRIDTestRunnerManager
# runs on each RC host through psexec and NAnt (run by the nant.exe stand-in with the /D: properties as
# variables). It starts the real Selenium server jar as an RC node on SeleniumRCPort, registered with the
# hub at SeleniumGridHubUrl, offering the browser "*googlechrome" for Selenium RC sessions: the hub passes
# on the browser name alone, so the node finds Chromium as google-chrome on its PATH (the runner's
# chromium-launcher beside the jar), with the Selenium Core user extensions of AnyTester.SeleniumApi
# (003_AnyTesterSeleniumApi/user-extensions.js). The process becomes the node. The jar is the runner's
# (AnyTester.Runner/SeleniumRC/selenium-server.jar), or SELENIUM_SERVER_JAR.
jar="${SELENIUM_SERVER_JAR:-$GRID_TOOLS_FOLDER/../../AnyTester.Runner/SeleniumRC/selenium-server.jar}"
extensions="$GRID_TOOLS_FOLDER/../../003_AnyTesterSeleniumApi/user-extensions.js"
bin="${TMPDIR:-/tmp}/grid-rc-$SeleniumRCPort"
mkdir -p "$bin"
ln -sf "$(cd "$(dirname "$jar")" && pwd)/chromium-launcher" "$bin/google-chrome"
cd "$(dirname "$jar")"
PATH="$bin:$PATH" exec java -jar "$jar" -role node -host 127.0.0.1 -port "$SeleniumRCPort" -userExtensions "$extensions" \
    -hub "$SeleniumGridHubUrl/grid/register" -browser "browserName=*googlechrome,seleniumProtocol=Selenium,maxInstances=1"
