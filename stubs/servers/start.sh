#!/bin/sh
# Stand-in for the vendor's mail and download servers in a run: SMTP (aiosmtpd, prints each mail) on 127.0.0.1:2525
# and the folder $1 (module DLLs) over HTTP on 127.0.0.1:8000. Points the settings Norrivex.exe saved (Mono's
# user.config, written at its first start) at them. Stop with Ctrl-C.
/usr/bin/python3 - <<'PY'
import glob, os, re
for f in glob.glob(os.path.expanduser('~/.local/share/*/Norrivex.exe_*/user.config')):
    s = open(f).read()
    for k, v in (('ServerMail', '127.0.0.1'), ('PortaMail', '2525'), ('IndirizzoDownload', 'http://127.0.0.1:8000/')):
        s = re.sub(r'(name="%s"[^>]*>\s*<value>)[^<]*' % k, r'\g<1>' + v, s)
    open(f, 'w').write(s)
PY
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:2525 &
/usr/bin/python3 -m http.server 8000 --bind 127.0.0.1 --directory "${1:-.}"
