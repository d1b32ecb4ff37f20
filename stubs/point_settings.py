#!/usr/bin/env python3
"""Points the program's settings (its .config file, given as the argument) at the stand-ins on
127.0.0.1. A key is set only while it is empty or holds the real service's address, so what the
user saves on the Parameters page stays. Passwords are not written: they are stored encrypted,
and are typed on the login panel and the Parameters page (see README)."""
import re
import sys

STAND_INS = {
    "GlobalSmsAddress": ("http://www.globalsms.gr", "http://127.0.0.1:18081"),
    "GlobalSmsBalanceAddress": ("http://5.175.6.159", "http://127.0.0.1:18081"),
    "ViberDlrAddress": ("https://services.yuboto.com/omni/v1/Dlr", "http://127.0.0.1:18083/omni/v1/Dlr"),
    "UpdateAddress": ("https://www.appvendor.example/Updates/", "http://127.0.0.1:18084/Updates/"),
    "LoginPath": ("", "127.0.0.1,14330"),
    "LoginDatabase": ("", "InsuranceCrm"),
    "LoginUserName": ("", "crmuser"),
    "SmsUserName": ("", "smsuser"),
    "OpenVoxIp": ("", "127.0.0.1:18082"),
    "OpenVoxUserName": ("", "smsuser"),
    "ViberAPIKey": ("", "dGVzdGtleQ=="),
    "ViberUrl": ("", "http://127.0.0.1:18083/omni/v1/Send"),
    "UploadUrl": ("", "http://127.0.0.1:18083/upload"),
}

def point(match):
    real, here = STAND_INS.get(match.group(1), (None, None))
    return match.group(0) if here is None or match.group(2) not in ("", real) else match.group(0).replace('"%s"' % match.group(2), '"%s"' % here)

with open(sys.argv[1], encoding="utf-8") as f:
    text = f.read()
with open(sys.argv[1], "w", encoding="utf-8") as f:
    f.write(re.sub(r'<add key="(\w+)" value="([^"]*)"', point, text))
