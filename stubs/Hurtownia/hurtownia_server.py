# Stand-in for the wholesaler's HTTP server used by HurtowniaProvider (B2B sferahandler.ashx feeds, Rodium xml_interface, a program-format package with its photos); it serves only the files given on the command line.
"""Local wholesaler stand-in (python3 standard library only, 127.0.0.1 only).

  /usr/bin/python3 stubs/Hurtownia/hurtownia_server.py --port 18007 --login LOGIN \
      --produkty P.xml --ceny C.xml --stany S.xml --ceny-klienta K.xml --ceny-detaliczne D.xml \
      --rodium R.xml --rodium-login U --rodium-haslo H --katalog DIR

GET /sferahandler.ashx?login=L[&typ=1|2|3|4]
    products (no typ), prices (1), stock (2), client prices (3), retail prices (4);
    a wrong login gives 500, a feed not given gives 404
GET|POST [/prefix]/xml_interface
    the Rodium feed; credentials by HTTP Basic, query or form fields (login/haslo or
    user/password), else 401
GET|HEAD /<path>
    a file under --katalog (towary.xml, towaryMaly.xml, zdjecia/..., img/...; a folder gives
    its index.html), else 404
In every .xml file served, the text $SERWER is replaced by this server's own address
(http://127.0.0.1:PORT), so the data files can name photo links without a fixed port.
Doubled slashes in the path are ignored ("//sferahandler.ashx" is "/sferahandler.ashx").
"""
import argparse
import base64
import mimetypes
import os
import posixpath
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, unquote, urlsplit

FEEDS = {None: "produkty", "1": "ceny", "2": "stany", "3": "ceny_klienta", "4": "ceny_detaliczne"}


class Handler(BaseHTTPRequestHandler):
    server_version = "HurtowniaStandIn/1.0"

    def log_message(self, fmt, *args):
        sys.stderr.write("%s %s\n" % (self.command, fmt % args))

    def send(self, code, body, ctype="text/xml; charset=utf-8"):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        if self.command != "HEAD":
            self.wfile.write(body)

    def read_data(self, path):
        with open(path, "rb") as f:
            data = f.read()
        if path.lower().endswith(".xml"):
            data = data.replace(b"$SERWER", self.server.adres.encode("ascii"))
        return data

    def parts(self):
        u = urlsplit(self.path)
        path = "/" + "/".join(p for p in unquote(u.path).split("/") if p)
        query = parse_qs(u.query, keep_blank_values=True)
        return path, query

    def do_HEAD(self):
        self.do_GET()

    def do_POST(self):
        self.do_GET()

    def do_GET(self):
        path, query = self.parts()
        low = path.lower()
        if low == "/sferahandler.ashx":
            return self.sfera(query)
        if low.endswith("/xml_interface"):
            return self.rodium(query)
        return self.plik(path)

    def sfera(self, query):
        a = self.server.args
        login = query.get("login", [""])[0]
        if a.login is not None and login != a.login:
            return self.send(500, "<html><body>Nieznany login</body></html>", "text/html; charset=utf-8")
        typ = query.get("typ", [None])[0]
        if typ not in FEEDS or getattr(a, FEEDS[typ]) is None:
            return self.send(404, "<html><body>Brak pliku</body></html>", "text/html; charset=utf-8")
        return self.send(200, self.read_data(getattr(a, FEEDS[typ])))

    def rodium(self, query):
        a = self.server.args
        if a.rodium is None:
            return self.send(404, "<html><body>Brak pliku</body></html>", "text/html; charset=utf-8")
        pola = dict(query)
        if self.command == "POST":
            dlugosc = int(self.headers.get("Content-Length") or 0)
            pola.update(parse_qs(self.rfile.read(dlugosc).decode("utf-8"), keep_blank_values=True))
        uzytkownik = (pola.get("login") or pola.get("user") or [None])[0]
        haslo = (pola.get("haslo") or pola.get("password") or [None])[0]
        naglowek = self.headers.get("Authorization") or ""
        if naglowek.startswith("Basic "):
            uzytkownik, _, haslo = base64.b64decode(naglowek[6:]).decode("utf-8").partition(":")
        if (uzytkownik, haslo) != (a.rodium_login, a.rodium_haslo):
            self.send_response(401)
            self.send_header("WWW-Authenticate", 'Basic realm="xml_interface"')
            self.send_header("Content-Length", "0")
            self.end_headers()
            return
        return self.send(200, self.read_data(a.rodium))

    def plik(self, path):
        katalog = self.server.args.katalog
        if katalog is None:
            return self.send(404, "<html><body>Brak pliku</body></html>", "text/html; charset=utf-8")
        wzgledna = posixpath.normpath(path).lstrip("/")
        pelna = os.path.join(katalog, *wzgledna.split("/"))
        if os.path.isdir(pelna):
            pelna = os.path.join(pelna, "index.html")
        if wzgledna.startswith("..") or not os.path.isfile(pelna):
            return self.send(404, "<html><body>Brak pliku</body></html>", "text/html; charset=utf-8")
        ctype = mimetypes.guess_type(pelna)[0] or "application/octet-stream"
        if ctype.endswith("xml"):
            ctype += "; charset=utf-8"
        return self.send(200, self.read_data(pelna), ctype)


def main():
    p = argparse.ArgumentParser(description="Wholesaler stand-in for HurtowniaProvider")
    p.add_argument("--port", type=int, default=18007)
    p.add_argument("--login", help="the only login the B2B feeds accept (any login when not given)")
    p.add_argument("--produkty")
    p.add_argument("--ceny")
    p.add_argument("--stany")
    p.add_argument("--ceny-klienta", dest="ceny_klienta")
    p.add_argument("--ceny-detaliczne", dest="ceny_detaliczne")
    p.add_argument("--rodium")
    p.add_argument("--rodium-login", dest="rodium_login", default="")
    p.add_argument("--rodium-haslo", dest="rodium_haslo", default="")
    p.add_argument("--katalog")
    args = p.parse_args()
    serwer = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    serwer.args = args
    serwer.adres = "http://127.0.0.1:%d" % serwer.server_address[1]
    print("Hurtownia stand-in: " + serwer.adres, flush=True)
    try:
        serwer.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
