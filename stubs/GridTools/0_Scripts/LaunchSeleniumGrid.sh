#!/bin/bash
# Stand-in for the LaunchSeleniumGrid target of the build file that SeleniumGRIDTestRunnerManager runs
# through NAnt (run by the nant.exe stand-in with the /D: properties as variables). It starts the real
# Selenium server jar as grid hub on SeleniumGridPort, writes SeleniumGridReadyFilePath once the hub
# answers, and then, every two seconds while the hub runs, writes SeleniumRCsFilePath: one
# <Host name="..." state="Avaliable"/> per RC server registered with the hub. The hub's output goes to
# SeleniumGridHub.log beside the ready file. The process becomes the hub, so ending it ends the hub.
# The jar is the runner's (AnyTester.Runner/SeleniumRC/selenium-server.jar), or SELENIUM_SERVER_JAR.
jar="${SELENIUM_SERVER_JAR:-$GRID_TOOLS_FOLDER/../../AnyTester.Runner/SeleniumRC/selenium-server.jar}"
log="$(dirname "$SeleniumGridReadyFilePath")/SeleniumGridHub.log"
hub=$$

# Prints the body of GET <path> from the hub, or fails when the hub does not answer.
get() {
    exec 3<>"/dev/tcp/127.0.0.1/$SeleniumGridPort" || return 1
    printf 'GET %s HTTP/1.0\r\n\r\n' "$1" >&3
    cat <&3
    exec 3<&-
}

(
    until get /grid/console > /dev/null 2>&1; do
        kill -0 $hub 2> /dev/null || exit 1
        sleep 1
    done
    echo ready > "$SeleniumGridReadyFilePath"
    last=
    while kill -0 $hub 2> /dev/null; do
        hosts=$(get /grid/console 2> /dev/null | grep -o 'id : http://[^:,<]*' | sed 's|id : http://||' | sort -u)
        if [ -n "$hosts" ] && [ "$hosts" != "$last" ]; then
            {
                echo '<?xml version="1.0" encoding="utf-8"?>'
                echo '<Hosts>'
                for h in $hosts; do echo "  <Host name=\"$h\" state=\"Avaliable\" />"; done
                echo '</Hosts>'
            } > "$SeleniumRCsFilePath.tmp" && mv "$SeleniumRCsFilePath.tmp" "$SeleniumRCsFilePath"
            last="$hosts"
        fi
        sleep 2
    done
    rm -f "$SeleniumRCsFilePath.tmp"
) > /dev/null 2>&1 &

exec java -jar "$jar" -role hub -host 127.0.0.1 -port "$SeleniumGridPort" >> "$log" 2>&1
