#!/usr/bin/env bash
# Lets the stand-in serve HTTPS (--secure) for PORT on PORT+15 under Mono: a self-signed certificate for
# CN=localhost where Mono's HTTP listener reads it, trusted by this user's Mono clients.
# Usage: bash stubs/make-cert.sh PORT
set -e
port=$(( $1 + 15 ))
dir="$HOME/.config/.mono/httplistener"
mkdir -p "$dir"
cd "$dir"
rm -f "$port.cer" "$port.pvk"
makecert -r -n "CN=localhost" -sv "$port.pvk" "$port.cer" > /dev/null
openssl x509 -inform der -in "$port.cer" -out "$port.pem"
cert-sync --quiet --user "$port.pem"
