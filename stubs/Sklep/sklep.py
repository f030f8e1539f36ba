# Stand-in for the shop side of the file/FTP shop plug-ins (CstoreSklep, KqsSklep, PustySklep, FentaRia):
# the shop's HTTP scripts on 127.0.0.1. Packages are read from the local FTP server's folder, orders come
# from the order file it is given, and every call it answers is recorded (JSON lines) in the record file.
import argparse
import io
import json
import os
import shutil
import sys
import zipfile
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, parse_qs

IMPORT = {"xml_in.php", "run.php"}                          # import of the uploaded package
ZAMOWIENIA = {"xml_out.php", "xml.php", "utworz_zamowienia.php"}  # order-file creation
PLIK_ZAMOWIEN = {"zamowienia.xml"}                          # the order file itself
POTWIERDZENIE = {"order_confirm.php", "potwierdz.php"}
BLAD = {"order_error.php", "blad.php"}

args = None


def zapisz(wpis):
    with open(args.zapis, "a", encoding="utf-8") as f:
        f.write(json.dumps(wpis, ensure_ascii=False) + "\n")


def najnowsza_paczka():
    """The newest towary*.xml (or .xml.zip) anywhere in the FTP folder, as (relative path, XML bytes)."""
    pliki = []
    for katalog, _, nazwy in os.walk(args.ftp):
        for n in nazwy:
            if "towary" in n and (n.endswith(".xml") or n.endswith(".xml.zip")):
                p = os.path.join(katalog, n)
                pliki.append((os.path.getmtime(p), p))
    if not pliki:
        return None, None
    sciezka = max(pliki)[1]
    with open(sciezka, "rb") as f:
        dane = f.read()
    if sciezka.endswith(".zip"):
        with zipfile.ZipFile(io.BytesIO(dane)) as z:
            dane = z.read(z.namelist()[0])
    return os.path.relpath(sciezka, args.ftp), dane


def zamowienia_od(od):
    """The given order file, only the orders numbered od or higher when od is set."""
    drzewo = ET.parse(args.zamowienia)
    korzen = drzewo.getroot()
    if od is not None:
        for z in list(korzen.findall("zamowienie")):
            if int(z.findtext("numer", "0").strip()) < od:
                korzen.remove(z)
    return ET.tostring(korzen, encoding="utf-8", xml_declaration=True)


class Sklep(BaseHTTPRequestHandler):
    def odpowiedz(self, kod, tresc, typ="text/plain; charset=utf-8"):
        if isinstance(tresc, str):
            tresc = tresc.encode("utf-8")
        self.send_response(kod)
        self.send_header("Content-Type", typ)
        self.send_header("Content-Length", str(len(tresc)))
        self.end_headers()
        self.wfile.write(tresc)

    def do_GET(self):
        adres = urlsplit(self.path)
        skrypt = adres.path.rsplit("/", 1)[-1]
        parametry = {k: v[0] for k, v in parse_qs(adres.query, keep_blank_values=True).items()}
        wpis = {"adres": adres.path, "parametry": parametry}
        if skrypt in IMPORT | ZAMOWIENIA and parametry.get("lic", parametry.get("key")) != args.klucz:
            wpis["blad"] = "zły klucz"
            zapisz(wpis)
            return self.odpowiedz(403, "Zły klucz")
        if skrypt in IMPORT:
            plik, dane = najnowsza_paczka()
            if plik is None:
                wpis["blad"] = "brak paczki"
                zapisz(wpis)
                return self.odpowiedz(404, "Brak paczki na serwerze FTP")
            produkty = [p.findtext("indeks") for p in ET.fromstring(dane).findall("produkt")]
            wpis.update({"plik": plik, "produkty": produkty})
            zapisz(wpis)
            return self.odpowiedz(200, "OK, zaimportowano produktów: %d" % len(produkty))
        if skrypt in ZAMOWIENIA:
            od = parametry.get("from")
            xml = zamowienia_od(int(od) if od else None)
            zapisz(wpis)
            if args.zamowienia_na_ftp:
                cel = os.path.join(args.ftp, args.zamowienia_na_ftp)
                os.makedirs(os.path.dirname(cel), exist_ok=True)
                with open(cel, "wb") as f:
                    f.write(xml)
                return self.odpowiedz(200, "OK")
            return self.odpowiedz(200, xml, "text/xml; charset=utf-8")
        if skrypt in PLIK_ZAMOWIEN:
            zapisz(wpis)
            with open(args.zamowienia, "rb") as f:
                return self.odpowiedz(200, f.read(), "text/xml; charset=utf-8")
        if skrypt in POTWIERDZENIE | BLAD:
            wpis["rodzaj"] = "potwierdzenie" if skrypt in POTWIERDZENIE else "błąd"
            zapisz(wpis)
            return self.odpowiedz(200, "OK")
        self.odpowiedz(404, "Nie ma takiego skryptu: " + adres.path)

    def log_message(self, format, *a):
        sys.stderr.write(format % a + "\n")


if __name__ == "__main__":
    p = argparse.ArgumentParser(description="Shop stand-in for the file/FTP shop plug-ins")
    p.add_argument("--port", type=int, default=18003)
    p.add_argument("--ftp", required=True, help="folder served by the local FTP server")
    p.add_argument("--klucz", required=True, help="the shop's key (lic= / key=)")
    p.add_argument("--zamowienia", required=True, help="order file (zamowienia.xml) the shop serves")
    p.add_argument("--zamowienia-na-ftp", help="path inside the FTP folder: orders are written there and the reply is short")
    p.add_argument("--zapis", required=True, help="record of the calls (JSON lines)")
    args = p.parse_args()
    ThreadingHTTPServer(("127.0.0.1", args.port), Sklep).serve_forever()
