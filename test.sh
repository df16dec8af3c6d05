#!/usr/bin/env bash
# Builds and serves LMS (./run.sh), then runs the tests, which drive the served pages over HTTP.
set -e
cd "$(dirname "$0")"
./run.sh
dotnet test tests/LMS.Tests
