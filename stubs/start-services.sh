#!/usr/bin/env bash
# Starts what the tests and the programs need on this machine: (later) MariaDB and the stand-ins under stubs/.
set -euo pipefail
