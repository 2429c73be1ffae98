#!/usr/bin/env bash
# IMS commands:  ./ims.sh build | test | start
#   build  builds the program, its tests and the stand-ins in stubs/
#   test   builds, starts the stand-ins on a fresh data folder and runs the tests under Xvfb
#          (further arguments go to dotnet test, e.g. --filter FullyQualifiedName~S104)
#   start  builds, starts the stand-ins (data in ./data) and the program (login admin / admin, ORG A1)
set -e
cd "$(dirname "$0")"
ROOT=$PWD
PORT=14330
export MONO_IOMAP=all LD_LIBRARY_PATH="$ROOT/stubs/oci${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" PATH="$ROOT/stubs/bin:$PATH"
export IMS_EAM_SQL="$ROOT/stubs/oci/EAM.sql"

build() {
    dotnet build -c Release -nologo -v q stubs/SqlServer
    make -s -C stubs/oci
    dotnet build -nologo -v q src
}

# Starts the SQL Server stand-in and the mail server on this machine; both stop when this script ends.
standins() {
    export IMS_STUB_DATA="$1"
    mkdir -p "$1" /tmp/ims-files
    dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll $PORT "$1" \
        BPICMISDB=src/Database/IMS.sql UFDATA=stubs/SqlServer/U8.sql EAM=stubs/oci/EAM.sql &
    PIDS="$!"
    /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 >/dev/null 2>&1 &
    PIDS="$PIDS $!"
    trap 'kill $PIDS 2>/dev/null' EXIT
    # Print previews need a printer: CUPS (left running, as the system's print service) with the cups-pdf queue PDF.
    if command -v cupsd >/dev/null; then
        lpstat -r 2>/dev/null | grep -q "is running" || cupsd
        lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
    fi
    for i in $(seq 100); do (echo >/dev/tcp/127.0.0.1/$PORT) 2>/dev/null && return; sleep 0.2; done
    echo "SQL Server stand-in did not start" >&2; exit 1
}

cmd="$1"; shift || true
case "$cmd" in
    build) build ;;
    test)
        build
        rm -rf /tmp/ims-test-data
        standins /tmp/ims-test-data
        xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test -nologo tests/IMS.Tests "$@" ;;
    start)
        build
        standins "$ROOT/data"
        cd src/bin/Debug/net48
        if [ -n "$DISPLAY" ]; then mono IMS.exe; else xvfb-run -a -s "-screen 0 1280x1024x24" mono IMS.exe; fi ;;
    *) echo "usage: $0 build|test|start" >&2; exit 2 ;;
esac
