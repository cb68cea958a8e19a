#!/bin/bash
# Runs a command (the program or its tests) with the stand-in similar-artists service, lastfm.py,
# on a free local port, reached through http_proxy, and with MONO_IOMAP=all for the program's
# backslash paths. Stops the stand-in when the command ends.
port_file=$(mktemp)
python3 "$(dirname "$0")/lastfm.py" > "$port_file" &
stand_in=$!
trap 'kill $stand_in; rm -f "$port_file"' EXIT
until [ -s "$port_file" ]; do sleep 0.1; done
http_proxy=http://127.0.0.1:$(head -n1 "$port_file") MONO_IOMAP=all "$@"
