#!/usr/bin/env bash
# Runs a command beside the SQL Server stand-in: starts it on 127.0.0.1:14330, the port that the
# App.config files name, with the CRM and Security schema and the sample data, waits until it
# listens, runs the command, and stops it when the command ends.
here=$(cd "$(dirname "$0")" && pwd)
db="$here/../../001_RENRITIALibrary/db"
python3 "$here/sqlserver.py" 14330 "$db/CRM.sql" "$db/Security.sql" "$db/SampleData.sql" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/14330) 2>/dev/null; do
    kill -0 $server 2>/dev/null || exit 1
    sleep 0.2
done
"$@"
