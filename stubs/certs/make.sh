#!/bin/sh
# Test certificates in SAT's formats (made with openssl; not real SAT certificates):
# .cer = DER X.509 with the RFC in the subject and a 20-digit serial; .key = PKCS#8 DER encrypted with the password 12345678a.
# csd: CSD of the test RFC; fiel: FIEL of the same RFC; pac: the stand-in server's own certificate.
set -e
cd "$(dirname "$0")"
hazcer() { # name serial20 subject
  hex=$(printf '%s' "$2" | od -An -tx1 | tr -d ' \n')
  openssl req -new -x509 -newkey rsa:2048 -nodes -keyout $1.pem -days 3650 -subj "$3" -set_serial 0x$hex -outform DER -out $1.cer -utf8
  openssl pkcs8 -topk8 -in $1.pem -outform DER -out $1.key -v2 aes-256-cbc -passout pass:12345678a
  rm $1.pem
}
hazcer csd 30001000000500003416 "/CN=ESCUELA KEMPER URGATE/name=ESCUELA KEMPER URGATE/O=ESCUELA KEMPER URGATE/x500UniqueIdentifier=EKU9003173C9 \/ XIQB891116QE4/serialNumber= \/ XIQB891116MGRMZR05/OU=Escuela Kemper Urgate"
hazcer fiel 30001000000500003417 "/CN=ESCUELA KEMPER URGATE/name=ESCUELA KEMPER URGATE/O=ESCUELA KEMPER URGATE/x500UniqueIdentifier=EKU9003173C9 \/ XIQB891116QE4/serialNumber= \/ XIQB891116MGRMZR05/emailAddress=escuela@example.com"
hazcer pac 30001000000500003000 "/CN=STAND-IN PAC/O=STAND-IN PAC/x500UniqueIdentifier=SPR190613I52/OU=Stand-in"
