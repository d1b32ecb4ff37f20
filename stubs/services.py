#!/usr/bin/env python3
"""Stand-ins for the Global SMS HTTP service, the OpenVox GSM gateway, the Yuboto Viber/SMS API
and the program's update server, for running InsuranceSmS here (the real ones can't be reached).

Python 3 standard library only. Each service listens on its own port on 127.0.0.1:
  Global SMS  :18081  GET /sms/sendSMS?username&password&phone&senderId&message[&title |
                      &schedulingDate&schedulingHour&sendMinute] -> "OK" or "ERROR: ...";
                      GET /sms/getBalance?username&password -> "<balance>€"; GET / -> 200
  OpenVox     :18082  GET /sendsms?username&password&phonenumber&message[&port=1|2]
  Yuboto      :18083  POST .../Send (JSON, "Authorization: Basic <key>"), GET .../Dlr?id&apiKey,
                      POST <any other path> = multipart upload, GET/HEAD <path>/<name> serves it
  Update      :18084  GET/HEAD /<name> (any prefix, e.g. /Updates/InsuranceSmS.exe) from
                      --update-dir, with Last-Modified from the file's mtime
Example:
  python3 stubs/services.py --user smsuser --password sms1234 --apikey dGVzdGtleQ== \
      --balance 100 --update-dir /tmp/upd --upload-dir /tmp/uploads
"""
import argparse, json, mimetypes, os, re, sys, threading, time, uuid
from datetime import datetime, timedelta
from email.utils import formatdate
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, unquote_to_bytes

A = None                      # parsed command line
LOCK = threading.Lock()
BALANCE = [0.0]               # Global SMS account balance
GLOBAL_LOG, OPENVOX_LOG = [], []
YUBOTO = {}                   # message id -> sent message record

# Yuboto error codes used here (texts as in Classes/ViberYuboto/ErrorCodesDescriptions.cs)
ERR = {0: "Successful action", 2: "Invalid API key", 7: "Invalid Id",
       11: "Please select iso2 or phonenumber value", 12: "Invalid phone number",
       13: "Invalid or not supported phone number", 17: "callback_url value is too long. Max length 255 chars",
       18: "option1 value is too long. Max length 50 chars", 19: "option2 value is too long. Max length 50 chars",
       20: "Missing value phonenumbers.Select at least one valid recipient",
       102: "Sms sender was not provided",
       103: "Length of sms sender must be 16 digits numeric or 11 digits alphanumeric",
       104: "Sms Text was not provided", 105: "Length of sms text is too long. Max Length 2000 chars",
       106: "Sms validity out of range. Accepted values between 30 and 4320",
       107: "Invalid smstype. Accepted values sms, flash, unicode",
       201: "Invalid message type. Please select one of the following combinations: text, text-image-button-caption, text-button-action, image",
       202: "Length of text is too long. Max Length 1000 chars",
       206: "Length of image is too long. Max Length 256 chars",
       207: "Validity Out Of Range. Accepted values between 30 and 1209600",
       208: "Invalid viber sender. Sender must be between 1 and 28 characters",
       211: "Invalid image file. Supported image files are JPG/JPEG/PNG",
       304: "Select at least one channel", 500: "A system error has occurred. Please contact your administrator",
       501: "Invalid Service Endpoint. Please check service documentation or contact your administrator",
       503: "GET method is not allowed. Please use POST method instead"}


def parse_query(path):
    """Lenient query parsing: the program puts text in the URL unencoded (spaces, Greek, '+' in
    +30...), so split on '&' and the first '=', percent-decode as UTF-8 and keep '+' as is."""
    q = {}
    raw = path.split("?", 1)[1] if "?" in path else ""
    for pair in raw.split("&"):
        if pair:
            k, _, v = pair.partition("=")
            dec = lambda s: unquote_to_bytes(s.encode("latin-1")).decode("utf-8", "replace")
            q[dec(k).strip().lower()] = dec(v)
    return q


def url_path(path):
    return unquote_to_bytes(path.split("?", 1)[0].encode("latin-1")).decode("utf-8", "replace")


def sms_parts(text):
    limit = 160 if all(ord(c) < 128 or c in "ΔΦΓΛΩΠΨΣΘΞΑΒΕΖΗΙΚΜΝΟΡΤΥΧ" for c in text) else 70
    return max(1, -(-len(text) // limit))


def now_iso(t):
    return datetime.fromtimestamp(t).strftime("%Y-%m-%dT%H:%M:%S")


class Base(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"     # answers "Expect: 100-continue" from HttpClient/WebClient

    def reply(self, code, body, ctype="text/plain; charset=utf-8", extra=(), head=False):
        data = body if isinstance(body, bytes) else body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        for k, v in extra:
            self.send_header(k, v)
        self.end_headers()
        if not head:
            self.wfile.write(data)

    def json(self, code, obj):
        self.reply(code, json.dumps(obj), "application/json; charset=utf-8")

    def body(self):
        return self.rfile.read(int(self.headers.get("Content-Length") or 0))

    def serve_file(self, fpath, head):
        if not os.path.isfile(fpath):
            return self.reply(404, "Not found", head=head)
        with open(fpath, "rb") as f:
            data = f.read()
        self.reply(200, data, mimetypes.guess_type(fpath)[0] or "application/octet-stream",
                   [("Last-Modified", formatdate(os.path.getmtime(fpath), usegmt=True))], head)

    def do_HEAD(self):
        self.do_GET(head=True)


class GlobalSms(Base):
    def do_GET(self, head=False):
        p, q = url_path(self.path).rstrip("/").lower(), parse_query(self.path)
        if p == "":
            return self.reply(200, "Global SMS stand-in", head=head)
        if p not in ("/sms/sendsms", "/sms/getbalance"):
            return self.reply(404, "Not found", head=head)
        if q.get("username") != A.user or q.get("password") != A.password:
            return self.reply(200, "ERROR: Invalid username or password", head=head)
        if p == "/sms/getbalance":
            with LOCK:
                bal = "%.2f" % BALANCE[0]
            return self.reply(200, bal.replace(".", A.decimal_sep) + "€", head=head)
        phone, msg = q.get("phone", "").strip(), q.get("message", "")
        if not re.fullmatch(r"\+?\d{10,15}", phone):
            return self.reply(200, "ERROR: Invalid phone number", head=head)
        if not msg.strip():
            return self.reply(200, "ERROR: Empty message", head=head)
        if len(q.get("senderid", "")) > 11:
            return self.reply(200, "ERROR: Invalid senderId", head=head)
        when = None
        if "schedulingdate" in q:
            try:
                when = datetime.strptime("%s %s:%s" % (q["schedulingdate"], q.get("schedulinghour"),
                                                       q.get("sendminute")), "%Y-%m-%d %H:%M")
            except ValueError:
                return self.reply(200, "ERROR: Invalid scheduling date", head=head)
        cost = A.cost * sms_parts(msg)
        with LOCK:
            if BALANCE[0] + 1e-9 < cost:
                return self.reply(200, "ERROR: Insufficient balance", head=head)
            BALANCE[0] = round(BALANCE[0] - cost, 4)
            GLOBAL_LOG.append(dict(phone=phone, sender=q.get("senderid"), title=q.get("title"),
                                   message=msg, scheduled=when and when.isoformat(), cost=cost))
        self.reply(200, "OK", head=head)   # the forms compare the body to "OK" exactly


class OpenVox(Base):
    def do_GET(self, head=False):
        p, q = url_path(self.path).rstrip("/").lower(), parse_query(self.path)
        if p == "":
            return self.reply(200, "OpenVox GSM gateway stand-in", head=head)
        if p != "/sendsms":
            return self.reply(404, "Not found", head=head)
        if q.get("username") != A.user or q.get("password") != A.password:
            return self.reply(401, "Response: Error\nMessage: Authentication failed", head=head)
        phone, msg, port = q.get("phonenumber", "").strip(), q.get("message", ""), q.get("port", "")
        if not re.fullmatch(r"\+?\d{3,15}", phone) or not msg or port not in ("", "1", "2"):
            return self.reply(400, "Response: Error\nMessage: Invalid phonenumber, message or port", head=head)
        with LOCK:
            OPENVOX_LOG.append(dict(phone=phone, message=msg, port=port or "any", time=now_iso(time.time())))
        self.reply(200, "Response: Success\nMessage: Commit successfully!", head=head)


def lower_keys(o):
    if isinstance(o, dict):
        return {str(k).lower(): lower_keys(v) for k, v in o.items()}
    return [lower_keys(v) for v in o] if isinstance(o, list) else o


def check_request(r):
    """Request-level validation of a MessageRequest; returns a Yuboto error code or 0."""
    viber, sms = r.get("viber"), r.get("sms")
    if not viber and not sms:
        return 304
    if len(r.get("callbackurl") or "") > 255: return 17
    if len(r.get("option1") or "") > 50: return 18
    if len(r.get("option2") or "") > 50: return 19
    if not r.get("contacts"): return 20
    if viber:
        if not 1 <= len(viber.get("sender") or "") <= 28: return 208
        text, image = viber.get("text") or "", viber.get("image") or ""
        if not text and not image: return 201
        if len(text) > 1000: return 202
        if len(image) > 256: return 206
        if image and not re.search(r"\.(jpe?g|png)$", image, re.I): return 211
        if not 30 <= (viber.get("validity") or 30) <= 1209600: return 207
    if sms:
        sender, text = sms.get("sender") or "", sms.get("text") or ""
        if not sender: return 102
        if len(sender) > (16 if sender.isdigit() else 11): return 103
        if not text: return 104
        if len(text) > 2000: return 105
        if not 30 <= (sms.get("validity") or 30) <= 4320: return 106
        if (sms.get("typesms") or "sms").lower() not in ("sms", "flash", "unicode"): return 107
    return 0


def phone_error(ph):
    ph = (ph or "").strip()
    if not ph: return 11
    if not re.fullmatch(r"\+?\d+", ph): return 12
    d = ph.lstrip("+")
    if not 10 <= len(d) <= 15 or (d.startswith("30") and len(d) != 12): return 13
    return 0


def dlr_entry(m, now):
    """Delivery state derived from the time since the message was sent."""
    age = now - m["t"]
    steps = [(0, "Sent"), (5, "Delivered")] + ([(30, "Seen")] if m["channel"] == "VIBER" else [])
    at, status = [s for s in steps if age >= s[0]][-1]
    return dict(channel=m["channel"], status=status, cost=m["cost"], text=m["text"],
                submitDate=now_iso(m["t"]), dlrDate=now_iso(m["t"] + at))


class Yuboto(Base):
    def do_GET(self, head=False):
        p, q = url_path(self.path), parse_query(self.path)
        if p.rstrip("/").lower().endswith("/send"):
            return self.json(405, dict(ErrorCode=503, ErrorMessage=ERR[503], Message=None))
        if p.rstrip("/").lower().endswith("/dlr"):
            if q.get("apikey") != A.apikey:
                return self.json(401, dict(ErrorCode=2, ErrorMessage=ERR[2], Dlr=None))
            with LOCK:
                m = YUBOTO.get(q.get("id", ""))
            if not m:   # HTTP 200: the program then leaves the row unchanged without a dialog
                return self.json(200, dict(ErrorCode=7, ErrorMessage=ERR[7], id=q.get("id"), Dlr=None))
            return self.json(200, dict(ErrorCode=0, ErrorMessage="", id=m["id"], phonenumber=m["phone"],
                                       option1=m["option1"], option2=m["option2"],
                                       Dlr=[dlr_entry(m, time.time())]))
        rel = os.path.normpath(p.strip("/")) if p.strip("/") else ""
        if not rel or rel.startswith(".."):
            return self.reply(404, "Not found", head=head)
        self.serve_file(os.path.join(A.upload_dir, rel), head)

    def do_POST(self):
        p = url_path(self.path)
        data = self.body()
        if not p.rstrip("/").lower().endswith("/send"):
            return self.upload(p, data)
        auth = self.headers.get("Authorization", "")
        if auth[:6].lower() != "basic " or auth[6:].strip() != A.apikey:
            return self.json(401, dict(ErrorCode=2, ErrorMessage=ERR[2], Message=None))
        try:
            r = lower_keys(json.loads(data.decode("utf-8")))
            assert isinstance(r, dict)
        except Exception:
            return self.json(400, dict(ErrorCode=500, ErrorMessage=ERR[500], Message=None))
        code = check_request(r)
        if code:
            return self.json(400, dict(ErrorCode=code, ErrorMessage=ERR[code], Message=None))
        viber, sms = r.get("viber"), r.get("sms")
        first = "VIBER" if viber and (not sms or (viber.get("priority") or 0) <= (sms.get("priority") or 0)) else "SMS"
        text = (viber if first == "VIBER" else sms).get("text") or ""
        cost = "%.4f" % (0.02 if first == "VIBER" else 0.03 * sms_parts(text))
        out, t = [], time.time()
        for c in r["contacts"]:
            ph = str((c or {}).get("phonenumber") or "").strip()
            err = phone_error(ph)
            if err:
                out.append(dict(Id=None, Channel=first, Phonenumber=ph, Status="Failed", ErrorCode=err))
                continue
            m = dict(id=str(uuid.uuid4()), phone=ph.lstrip("+"), channel=first, text=text, cost=cost, t=t,
                     option1=r.get("option1"), option2=r.get("option2"), callback=r.get("callbackurl"))
            with LOCK:
                YUBOTO[m["id"]] = m
            out.append(dict(Id=m["id"], Channel=first, Phonenumber=m["phone"], Status="Pending",
                            ErrorCode=0, submitDate=now_iso(t), dlrDate=None))
        self.json(200, dict(ErrorCode=0, ErrorMessage="", Message=out))

    def upload(self, p, data):
        """Multipart upload (HttpClient MultipartFormDataContent / WebClient.UploadFile, field "file")."""
        mb = re.search(r'boundary="?([^";]+)"?', self.headers.get("Content-Type", ""))
        for part in (data.split(b"--" + mb.group(1).encode()) if mb else []):
            head_, sep, content = part.partition(b"\r\n\r\n")
            hd = head_.decode("utf-8", "replace")
            name = re.search(r'[;\s]name="?([^";\r\n]+)"?', hd)
            fn = re.search(r"filename\*=utf-8''([^;\r\n]+)", hd, re.I) or re.search(r'filename="?([^";\r\n]+)"?', hd)
            if not sep or not name or name.group(1) != "file" or not fn:
                continue
            fname = os.path.basename(unquote(fn.group(1)).replace("\\", "/"))
            folder = os.path.normpath(os.path.join(A.upload_dir, p.strip("/")))
            if not fname or not (folder + os.sep).startswith(A.upload_dir + os.sep):
                break
            os.makedirs(folder, exist_ok=True)
            with open(os.path.join(folder, fname), "wb") as f:
                f.write(content[:-2] if content.endswith(b"\r\n") else content)
            return self.reply(200, "http://%s:%d%s/%s" % (self.server.server_address + (p.rstrip("/"), fname)))
        self.reply(400, "No file in field \"file\"")


class Update(Base):
    def do_GET(self, head=False):
        name = os.path.basename(url_path(self.path).rstrip("/"))
        if not name:
            return self.reply(200, "Update server stand-in", head=head)
        self.serve_file(os.path.join(A.update_dir, name), head)


def main():
    global A
    ap = argparse.ArgumentParser(description=__doc__.split("\n")[0])
    ap.add_argument("--host", default="127.0.0.1")
    ap.add_argument("--user", default="smsuser")
    ap.add_argument("--password", default="sms1234")
    ap.add_argument("--apikey", default="dGVzdGtleQ==")
    ap.add_argument("--balance", type=float, default=100.0)
    ap.add_argument("--cost", type=float, default=0.05, help="Global SMS cost per 160/70-char part")
    ap.add_argument("--decimal-sep", default=".", choices=[".", ","],
                    help="decimal separator of getBalance; must match the program's culture")
    ap.add_argument("--update-dir", default="stubs/update")
    ap.add_argument("--upload-dir", default="/tmp/insurancesms-uploads")
    ap.add_argument("--global-port", type=int, default=18081)
    ap.add_argument("--openvox-port", type=int, default=18082)
    ap.add_argument("--yuboto-port", type=int, default=18083)
    ap.add_argument("--update-port", type=int, default=18084)
    A = ap.parse_args()
    A.upload_dir = os.path.abspath(A.upload_dir)
    os.makedirs(A.upload_dir, exist_ok=True)
    BALANCE[0] = A.balance
    servers = [ThreadingHTTPServer((A.host, port), cls) for port, cls in
               ((A.global_port, GlobalSms), (A.openvox_port, OpenVox),
                (A.yuboto_port, Yuboto), (A.update_port, Update))]
    for s in servers[1:]:
        threading.Thread(target=s.serve_forever, daemon=True).start()
    print("listening on %s ports %s" % (A.host, ", ".join(str(s.server_address[1]) for s in servers)), flush=True)
    try:
        servers[0].serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
