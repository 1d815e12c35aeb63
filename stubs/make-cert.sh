#!/usr/bin/env bash
# Lets the stand-in serve HTTPS (--secure) for PORT on PORT+15 under Mono: one self-signed certificate
# for CN=localhost, made once and trusted by this user's Mono clients, put where Mono's HTTP listener
# reads it for that port.
# Usage: bash stubs/make-cert.sh PORT
set -e
dir="$HOME/.config/.mono/httplistener"
mkdir -p "$dir"
cd "$dir"
if [ ! -f localhost.cer ]; then
	makecert -r -n "CN=localhost" -sv localhost.pvk localhost.cer > /dev/null
	openssl x509 -inform der -in localhost.cer -out localhost.pem
	cert-sync --quiet --user localhost.pem
fi
cp localhost.cer "$(( $1 + 15 )).cer"
cp localhost.pvk "$(( $1 + 15 )).pvk"
