#!/usr/bin/env bash
# Starts the program on the current DISPLAY: builds what changed, starts the SQL Server stand-in
# (stubs/SqlServer, database file stubs/SqlServer/pmplus.db) in the background on the port of the
# connection string in src/App.config when nothing answers there, then runs ConvertCALDELIX.exe.
set -e
cd "$(dirname "$0")"
dotnet build src/ConvertCALDELIX.csproj -v q -nologo
dotnet build stubs/SqlServer/SqlServer.csproj -v q -nologo
port=14330
if ! (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; then
    (cd stubs/SqlServer/bin/Debug/net48 && nohup mono SqlServer.exe $port ../../../pmplus.db >../../../sqlserver.log 2>&1 &)
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done
fi
MONO_IOMAP=all exec mono src/bin/Debug/net48/ConvertCALDELIX.exe
