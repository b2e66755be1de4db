#!/bin/bash
# Installs with apt-get the Debian packages LorsaFen needs that are missing.
need=""
for p in mono-complete libgdiplus xvfb xauth postgresql postgresql-contrib; do
    dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
