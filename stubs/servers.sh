#!/bin/bash
# Starts the local servers that stand in for what the product talks to, all on 127.0.0.1:
# the IBM i stand-in (PostgreSQL, stubs/ibmi), an SMTP server that keeps each mail it receives
# as a file in $IBMIMF_MAILDIR, and an S3 server (moto_server). Each is started only once.
set -e
cd "$(dirname "$0")"
export IBMIMF_MAILDIR="${IBMIMF_MAILDIR:-/tmp/ibmimf-mail}"
SMTP_PORT="${IBMIMF_SMTP_PORT:-2525}"
S3_PORT="${IBMIMF_S3_PORT:-5005}"
mkdir -p "$IBMIMF_MAILDIR"/new "$IBMIMF_MAILDIR"/cur "$IBMIMF_MAILDIR"/tmp
[ -f ibmi/start.sh ] && bash ibmi/start.sh
if ! (exec 3<>/dev/tcp/127.0.0.1/$SMTP_PORT) 2>/dev/null; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:$SMTP_PORT -c aiosmtpd.handlers.Mailbox "$IBMIMF_MAILDIR" >/tmp/ibmimf-smtp.log 2>&1 &
fi
MOTO="$(command -v moto_server || ls /root/.pyenv/versions/*/bin/moto_server 2>/dev/null | head -1 || true)"
if [ -n "$MOTO" ] && ! (exec 3<>/dev/tcp/127.0.0.1/$S3_PORT) 2>/dev/null; then
  nohup "$MOTO" -H 127.0.0.1 -p $S3_PORT >/tmp/ibmimf-s3.log 2>&1 &
fi
for port in $SMTP_PORT $S3_PORT; do
  for i in $(seq 1 50); do
    (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2
  done
done
