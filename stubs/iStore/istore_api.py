# Stand-in for the iStore shop's SOAP API (SOAP 1.1, RPC/encoded) used by iStoreSklep: an in-memory shop on 127.0.0.1.
"""Local stand-in of the iStore sales-manager SOAP API.

Answers the 25 operations the plug-in calls from an in-memory shop. The tables are filled from a
JSON data file given at start (accounts, languages, taxes, units, currencies, main categories,
deliveries, payments, order statuses, and optionally categories, producers, properties, products,
orders) and from the calls the plug-in makes.

Start:  /usr/bin/python3 stubs/iStore/istore_api.py --port 18006 --dane stubs/iStore/dane.json
Extra:  GET /_stan gives the tables as JSON; POST /_dane (same JSON format as the data file) adds
        rows, e.g. orders placed by customers.
"""
import argparse
import base64
import datetime
import json
import threading
import uuid
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

SOAP = 'http://schemas.xmlsoap.org/soap/envelope/'
ENC = 'http://schemas.xmlsoap.org/soap/encoding/'
XSI = 'http://www.w3.org/2001/XMLSchema-instance'
TNS = 'http://api.istore.pl/'

# Fields of the data classes, in the order of the client's classes (iStoreSklep src/test/IstoreApi_SalesManagerApiService.Typy.cs).
TYPY = {
    'Product': [('Id', 'int?'), ('Symbol', 'string'), ('Ean', 'string'), ('Active', 'boolean'), ('Available', 'boolean'),
                ('New', 'boolean'), ('Promotion', 'boolean'), ('Brutto', 'float'), ('Netto', 'float'),
                ('PromotionBrutto', 'float'), ('PromotionNetto', 'float'), ('Weight', 'float'), ('CategoriesIds', 'int[]'),
                ('ImagesIds', 'int[]'), ('PropertiesIds', 'int[]'), ('Currency', 'Currency'),
                ('Description', 'TranslationDescription[]'), ('HTMLDescription', 'TranslationDescription[]'),
                ('Names', 'TranslationName[]'), ('MainCategory', 'MainCategory'), ('Producer', 'Producer'), ('Tax', 'Tax'),
                ('Unit', 'Unit'), ('Variants', 'ProductVariant[]')],
    'ProductVariant': [('Available', 'boolean'), ('Quantity', 'float'), ('ShopProductPropertyValueIds', 'int[]')],
    'Producer': [('Id', 'int?'), ('Name', 'string')],
    'Category': [('Id', 'int'), ('Names', 'TranslationName[]'), ('Children', 'Category[]')],
    'MainCategory': [('Id', 'int')],
    'Tax': [('Id', 'int'), ('Rate', 'float')],
    'Unit': [('Id', 'int'), ('Symbol', 'string')],
    'Currency': [('Id', 'int'), ('Symbol', 'string')],
    'Language': [('Name', 'string'), ('Symbol', 'string')],
    'TranslationName': [('Name', 'string'), ('Symbol', 'string')],
    'TranslationDescription': [('Description', 'string'), ('Symbol', 'string')],
    'ShopProductProperty': [('Id', 'int?'), ('Names', 'TranslationName[]'), ('Values', 'ShopProductPropertyValue[]')],
    'ShopProductPropertyValue': [('Id', 'int?'), ('Names', 'TranslationName[]')],
    'Image': [('Data', 'string'), ('Main', 'boolean')],
    'OrderStatus': [('Id', 'int'), ('Status', 'int')],
    'DeliveryCompany': [('Id', 'int'), ('Name', 'TranslationName[]')],
    'PaymentServiceType': [('Names', 'TranslationName[]')],
    'Order': [('Id', 'int'), ('Brutto', 'float'), ('Netto', 'float'), ('DeliveryPrice', 'float'), ('SentDate', 'string'),
              ('Comments', 'string'), ('Invoice', 'boolean'), ('Client', 'Client'), ('DeliveryCompany', 'DeliveryCompany'),
              ('PaymentServiceType', 'PaymentServiceType'), ('Positions', 'OrderPosition[]')],
    'OrderPosition': [('Name', 'string'), ('Quantity', 'float'), ('Netto', 'float'), ('Brutto', 'float'),
                      ('Product', 'Product'), ('Properties', 'OrderPositionProperty[]')],
    'OrderPositionProperty': [('Name', 'ShopProductProperty'), ('Value', 'ShopProductPropertyValue')],
    'Client': [('Nip', 'string'), ('Email', 'string'), ('Phone', 'string'), ('ContactAddress', 'Contact'),
               ('InvoiceAddress', 'Contact')],
    'Contact': [('FirstName', 'string'), ('LastName', 'string'), ('Name', 'string'), ('Street', 'string'),
                ('Postcode', 'string'), ('City', 'string'), ('CountrySymbol', 'string')],
}


class Blad(Exception):
    """A SOAP fault: code is what the client sees as SoapException.Code.Name."""

    def __init__(self, kod, tekst):
        super().__init__(tekst)
        self.kod = kod
        self.tekst = tekst


def lokalna(tag):
    return tag.split('}', 1)[1] if '}' in tag else tag


# ---------------------------------------------------------------- reading the RPC/encoded request

def czytaj_wartosc(el, ids, typ_elementu=None):
    """Decodes one encoded element into Python values (dict, list, str, int, float, bool, None)."""
    href = el.get('href')
    if href:
        return czytaj_wartosc(ids[href.lstrip('#')], ids, typ_elementu)
    if el.get('{%s}nil' % XSI) in ('true', '1'):
        return None
    typ_tablicy = el.get('{%s}arrayType' % ENC)
    if typ_tablicy is not None or lokalna(el.tag) == 'Array':
        typ_pozycji = (typ_tablicy or '').split(':')[-1].split('[')[0]
        return [czytaj_wartosc(p, ids, typ_pozycji) for p in el]
    if len(el):
        return {lokalna(p.tag): czytaj_wartosc(p, ids) for p in el}
    typ = (el.get('{%s}type' % XSI) or typ_elementu or 'string').split(':')[-1]
    tekst = el.text or ''
    if typ in ('int', 'long', 'short'):
        return int(tekst)
    if typ in ('float', 'double', 'decimal'):
        return float(tekst)
    if typ == 'boolean':
        return tekst.strip() in ('true', '1')
    return tekst


def czytaj_zadanie(tresc):
    """Returns (operation, {parameter: value}) from a SOAP request body."""
    koperta = ET.fromstring(tresc)
    cialo = koperta.find('{%s}Body' % SOAP)
    elementy = list(cialo)
    ids = {e.get('id'): e for e in elementy if e.get('id')}
    wywolanie = next(e for e in elementy if not e.get('id'))
    parametry = {lokalna(p.tag): czytaj_wartosc(p, ids) for p in wywolanie}
    return lokalna(wywolanie.tag), parametry


# ---------------------------------------------------------------- writing the RPC/encoded answer

XSD_TYPY = {'string': 'xsd:string', 'int': 'xsd:int', 'int?': 'xsd:int', 'float': 'xsd:float', 'boolean': 'xsd:boolean'}


def pisz(nazwa, typ, wartosc):
    if wartosc is None:
        return '<%s xsi:nil="true"/>' % nazwa
    if typ.endswith('[]'):
        pozycja = typ[:-2]
        typ_xsd = XSD_TYPY.get(pozycja, 'tns:' + pozycja)
        srodek = ''.join(pisz('Item', pozycja, w) for w in wartosc)
        return '<%s xsi:type="soapenc:Array" soapenc:arrayType="%s[%d]">%s</%s>' % (nazwa, typ_xsd, len(wartosc), srodek, nazwa)
    if typ in TYPY:
        srodek = ''.join(pisz(p, t, wartosc.get(p)) for p, t in TYPY[typ] if not (wartosc.get(p) is None and t != 'int?'))
        return '<%s xsi:type="tns:%s">%s</%s>' % (nazwa, typ, srodek, nazwa)
    if typ == 'boolean':
        tekst = 'true' if wartosc else 'false'
    elif typ == 'float':
        tekst = repr(float(wartosc))
    else:
        tekst = escape(str(wartosc))
    return '<%s xsi:type="%s">%s</%s>' % (nazwa, XSD_TYPY[typ], tekst, nazwa)


def koperta(srodek):
    return ('<?xml version="1.0" encoding="utf-8"?>'
            '<soap:Envelope xmlns:soap="%s" xmlns:soapenc="%s" xmlns:xsi="%s" '
            'xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:tns="%s">'
            '<soap:Body soap:encodingStyle="%s">%s</soap:Body></soap:Envelope>' % (SOAP, ENC, XSI, TNS, ENC, srodek))


def odpowiedz(operacja, typ, wartosc):
    return koperta('<%sResponse>%s</%sResponse>' % (operacja, pisz('return', typ, wartosc), operacja))


def usterka(kod, tekst):
    return koperta('<soap:Fault><faultcode>%s</faultcode><faultstring>%s</faultstring></soap:Fault>' % (escape(kod), escape(tekst)))


# ---------------------------------------------------------------- dates as the plug-in sends them

def data(tekst):
    tekst = (tekst or '').strip()
    for wzor in ('%Y-%m-%d %H:%M:%S', '%Y-%m-%d %H:%M', '%Y-%m-%d', '%d.%m.%Y %H:%M:%S', '%d.%m.%Y', '%m/%d/%Y %H:%M:%S', '%m/%d/%Y'):
        try:
            return datetime.datetime.strptime(tekst, wzor)
        except ValueError:
            pass
    raise Blad('ERR_INVALID_DATE', 'Niepoprawna data: %s' % tekst)


# ---------------------------------------------------------------- the shop

class Sklep:
    def __init__(self):
        self.blokada = threading.Lock()
        self.konta = []
        self.sesje = {}
        self.jezyki = []
        self.podatki = {}
        self.jednostki = {}
        self.waluty = {}
        self.kategorie_glowne = {}
        self.dostawy = {}
        self.platnosci = {}
        self.statusy = {}
        self.kategorie = {}          # id -> {Id, Names, ParentId}
        self.producenci = {}         # id -> {Id, Name}
        self.cechy = {}              # id -> {Id, Names, Values:[{Id, Names}]}
        self.produkty = {}           # id -> product dict (references kept as ids)
        self.zdjecia = {}            # id -> {Id, ProductId, Data, Main}
        self.zamowienia = {}         # id -> order dict as given, plus Status
        self.historia_statusow = []
        self.licznik = 0

    def nowe_id(self):
        self.licznik += 1
        return self.licznik

    # ------------------------------------------------------------ data from the file / POST /_dane
    def wczytaj(self, dane):
        def z_id(wiersz):
            if not wiersz.get('Id'):
                wiersz['Id'] = self.nowe_id()
            else:
                self.licznik = max(self.licznik, int(wiersz['Id']))
            return wiersz
        self.konta += dane.get('Konta', [])
        self.jezyki += dane.get('Language', [])
        for nazwa, tabela in (('Tax', self.podatki), ('Unit', self.jednostki), ('Currency', self.waluty),
                              ('MainCategory', self.kategorie_glowne), ('DeliveryCompany', self.dostawy),
                              ('PaymentServiceType', self.platnosci), ('OrderStatus', self.statusy),
                              ('Producer', self.producenci)):
            for wiersz in dane.get(nazwa, []):
                wiersz = z_id(dict(wiersz))
                tabela[wiersz['Id']] = wiersz
        for wiersz in dane.get('Category', []):
            self.dodaj_kategorie_z_drzewa(wiersz, 0)
        for wiersz in dane.get('ShopProductProperty', []):
            self.zapisz_ceche(dict(wiersz))
        for wiersz in dane.get('Product', []):
            self.zapisz_produkt(dict(wiersz))
        for wiersz in dane.get('Order', []):
            wiersz = z_id(dict(wiersz))
            wiersz.setdefault('Status', min((s['Status'] for s in self.statusy.values()), default=1))
            self.zamowienia[wiersz['Id']] = wiersz

    def dodaj_kategorie_z_drzewa(self, wiersz, rodzic):
        kategoria = self.zapisz_kategorie(int(wiersz.get('Id') or 0), wiersz['Names'], rodzic)
        for dziecko in wiersz.get('Children') or []:
            self.dodaj_kategorie_z_drzewa(dziecko, kategoria['Id'])

    def stan(self):
        return {'kategorie': list(self.kategorie.values()), 'producenci': list(self.producenci.values()),
                'cechy': list(self.cechy.values()), 'produkty': list(self.produkty.values()),
                'zdjecia': [{k: v for k, v in z.items() if k != 'Data'} for z in self.zdjecia.values()],
                'zamowienia': list(self.zamowienia.values()), 'historia_statusow': self.historia_statusow}

    # ------------------------------------------------------------ helpers
    @staticmethod
    def nazwa(names):
        return next((n.get('Name') for n in names or [] if n.get('Name')), None)

    def sesja(self, klucz):
        if klucz not in self.sesje:
            raise Blad('ERR_INVALID_SESSION', 'Sesja wygasła lub jest niepoprawna')

    def znajdz(self, tabela, obiekt, pole, kod):
        """Resolves a referenced object (by Id, else by the given field) to its id in the table."""
        if obiekt is None:
            return None
        if obiekt.get('Id') and int(obiekt['Id']) in tabela:
            return int(obiekt['Id'])
        if pole and obiekt.get(pole) is not None:
            for wiersz in tabela.values():
                if wiersz.get(pole) == obiekt[pole]:
                    return wiersz['Id']
        raise Blad(kod, 'Nie znaleziono obiektu %r' % (obiekt,))

    def zapisz_kategorie(self, id_kategorii, names, rodzic):
        nazwa = self.nazwa(names)
        if not nazwa:
            raise Blad('ERR_INVALID_CATEGORY_NAMES', 'Kategoria musi mieć nazwę')
        if rodzic and rodzic not in self.kategorie:
            raise Blad('ERR_INVALID_CATEGORY_PARENTID', 'Nie ma kategorii nadrzędnej %s' % rodzic)
        for k in self.kategorie.values():
            if k['ParentId'] == rodzic and self.nazwa(k['Names']) == nazwa and k['Id'] != id_kategorii:
                raise Blad('ERR_CATEGORY_EXISTS', 'Kategoria %s już istnieje' % nazwa)
        if id_kategorii:
            if id_kategorii not in self.kategorie:
                self.licznik = max(self.licznik, id_kategorii)
        else:
            id_kategorii = self.nowe_id()
        kategoria = {'Id': id_kategorii, 'Names': names, 'ParentId': rodzic}
        self.kategorie[id_kategorii] = kategoria
        return kategoria

    def drzewo(self, rodzic):
        return [{'Id': k['Id'], 'Names': k['Names'], 'Children': self.drzewo(k['Id'])}
                for k in sorted(self.kategorie.values(), key=lambda k: k['Id']) if k['ParentId'] == rodzic]

    def zapisz_ceche(self, cecha):
        if not self.nazwa(cecha.get('Names')):
            raise Blad('ERR_INVALID_SHOPPRODUCTPROPERTY_NAMES', 'Cecha musi mieć nazwę')
        id_cechy = cecha.get('Id')
        if id_cechy:
            if id_cechy not in self.cechy:
                raise Blad('ERR_SHOPPRODUCTPROPERTY_NOT_FOUND', 'Nie ma cechy %s' % id_cechy)
            stare = {w['Id'] for w in self.cechy[id_cechy]['Values']}
        else:
            id_cechy = self.nowe_id()
            stare = set()
        wartosci = []
        for w in cecha.get('Values') or []:
            if not self.nazwa(w.get('Names')):
                raise Blad('ERR_INVALID_SHOPPRODUCTPROPERTYVALUE_NAMES', 'Wartość cechy musi mieć nazwę')
            if w.get('Id'):
                if w['Id'] not in stare:
                    raise Blad('ERR_SHOPPRODUCTPROPERTYVALUE_NOT_FOUND', 'Nie ma wartości %s' % w['Id'])
                wartosci.append({'Id': w['Id'], 'Names': w['Names']})
            else:
                wartosci.append({'Id': self.nowe_id(), 'Names': w['Names']})
        zapisana = {'Id': id_cechy, 'Names': cecha['Names'], 'Values': wartosci}
        self.cechy[id_cechy] = zapisana
        return zapisana

    def zapisz_produkt(self, p):
        id_produktu = p.get('Id')
        if id_produktu and id_produktu not in self.produkty:
            raise Blad('ERR_PRODUCT_NOT_FOUND', 'Nie ma produktu %s' % id_produktu)
        if not self.nazwa(p.get('Names')):
            raise Blad('ERR_INVALID_PRODUCT_NAMES', 'Produkt musi mieć nazwę')
        kategorie = p.get('CategoriesIds') or []
        for k in kategorie:
            if k not in self.kategorie:
                raise Blad('ERR_INVALID_PRODUCT_CATEGORIESIDS', 'Nie ma kategorii %s' % k)
        cechy = p.get('PropertiesIds') or []
        for c in cechy:
            if c not in self.cechy:
                raise Blad('ERR_INVALID_PRODUCT_PROPERTIESIDS', 'Nie ma cechy %s' % c)
        wartosci_cech = {w['Id'] for c in cechy for w in self.cechy[c]['Values']}
        warianty = []
        for w in p.get('Variants') or []:
            ids = w.get('ShopProductPropertyValueIds') or []
            if any(i not in wartosci_cech for i in ids):
                raise Blad('ERR_INVALID_PRODUCT_VARIANTS_SHOPPRODUCTPROPERTYVALUEIDS',
                           'Wartości cech wariantu nie należą do cech produktu')
            warianty.append({'Available': bool(w.get('Available')), 'Quantity': float(w.get('Quantity') or 0),
                             'ShopProductPropertyValueIds': ids})
        if len({tuple(sorted(w['ShopProductPropertyValueIds'])) for w in warianty}) != len(warianty):
            raise Blad('ERR_INVALID_PRODUCT_VARIANTS_SHOPPRODUCTPROPERTYVALUEIDS', 'Warianty produktu się powtarzają')
        zapisany = {
            'Id': id_produktu or self.nowe_id(),
            'Symbol': p.get('Symbol'), 'Ean': p.get('Ean'),
            'Active': bool(p.get('Active')), 'Available': bool(p.get('Available')), 'New': bool(p.get('New')),
            'Promotion': bool(p.get('Promotion')),
            'Brutto': float(p.get('Brutto') or 0), 'Netto': float(p.get('Netto') or 0),
            'PromotionBrutto': float(p.get('PromotionBrutto') or 0), 'PromotionNetto': float(p.get('PromotionNetto') or 0),
            'Weight': float(p.get('Weight') or 0),
            'CategoriesIds': kategorie, 'PropertiesIds': cechy,
            'CurrencyId': self.znajdz(self.waluty, p.get('Currency'), 'Symbol', 'ERR_INVALID_PRODUCT_CURRENCY'),
            'MainCategoryId': self.znajdz(self.kategorie_glowne, p.get('MainCategory'), None, 'ERR_INVALID_PRODUCT_MAINCATEGORY'),
            'ProducerId': self.znajdz(self.producenci, p.get('Producer'), None, 'ERR_INVALID_PRODUCT_PRODUCER'),
            'TaxId': self.znajdz(self.podatki, p.get('Tax'), 'Rate', 'ERR_INVALID_PRODUCT_TAX'),
            'UnitId': self.znajdz(self.jednostki, p.get('Unit'), 'Symbol', 'ERR_INVALID_PRODUCT_UNIT'),
            'Description': p.get('Description') or [], 'HTMLDescription': p.get('HTMLDescription') or [],
            'Names': p['Names'], 'Variants': warianty,
        }
        self.produkty[zapisany['Id']] = zapisany
        self.licznik = max(self.licznik, zapisany['Id'])
        return zapisany

    def produkt(self, id_produktu):
        p = self.produkty.get(id_produktu)
        if p is None:
            raise Blad('ERR_PRODUCT_NOT_FOUND', 'Nie ma produktu %s' % id_produktu)
        wynik = {k: v for k, v in p.items() if not k.endswith('Id') or k == 'Id'}
        wynik['Currency'] = self.waluty.get(p['CurrencyId'])
        wynik['MainCategory'] = self.kategorie_glowne.get(p['MainCategoryId'])
        wynik['Producer'] = self.producenci.get(p['ProducerId'])
        wynik['Tax'] = self.podatki.get(p['TaxId'])
        wynik['Unit'] = self.jednostki.get(p['UnitId'])
        zdjecia = sorted((z for z in self.zdjecia.values() if z['ProductId'] == id_produktu), key=lambda z: (not z['Main'], z['Id']))
        wynik['ImagesIds'] = [z['Id'] for z in zdjecia]
        return wynik

    def zamowienie(self, id_zamowienia):
        z = self.zamowienia.get(id_zamowienia)
        if z is None:
            raise Blad('ERR_ORDER_NOT_FOUND', 'Nie ma zamówienia %s' % id_zamowienia)
        pozycje = []
        for poz in z.get('Positions', []):
            produkt = next((self.produkt(p['Id']) for p in self.produkty.values() if p['Symbol'] == poz['Symbol']), None)
            if produkt is None:
                produkt = {'Symbol': poz['Symbol'], 'Unit': next(iter(self.jednostki.values()), None)}
            wlasciwosci = []
            for nazwa_cechy, wartosc in (poz.get('Properties') or {}).items():
                cecha = next((c for c in self.cechy.values() if self.nazwa(c['Names']) == nazwa_cechy), None)
                cecha = cecha or {'Names': [{'Name': nazwa_cechy, 'Symbol': 'pl'}], 'Values': []}
                w = next((w for w in cecha['Values'] if self.nazwa(w['Names']) == wartosc), None)
                wlasciwosci.append({'Name': {k: v for k, v in cecha.items() if k != 'Values'},
                                    'Value': w or {'Names': [{'Name': wartosc, 'Symbol': 'pl'}]}})
            pozycje.append({'Name': poz.get('Name') or self.nazwa(produkt.get('Names')) or poz['Symbol'],
                            'Quantity': poz.get('Quantity', 1), 'Netto': poz.get('Netto', 0), 'Brutto': poz.get('Brutto', 0),
                            'Product': produkt, 'Properties': wlasciwosci})
        wynik = {k: z.get(k) for k in ('Id', 'Brutto', 'Netto', 'DeliveryPrice', 'SentDate', 'Comments', 'Invoice', 'Client')}
        wynik['DeliveryCompany'] = self.dostawy.get(z.get('DeliveryCompanyId'))
        wynik['PaymentServiceType'] = self.platnosci.get(z.get('PaymentServiceTypeId'))
        wynik['Positions'] = pozycje
        return wynik

    def strona(self, ids, offset, count):
        # Pages are counted from offset 1.
        return ids[max(offset, 1) - 1:max(offset, 1) - 1 + count]

    # ------------------------------------------------------------ operations: (result type, function)
    def wykonaj(self, op, a):
        if op == 'doLogin':
            konto = next((k for k in self.konta if k['login'] == a.get('login') and k['haslo'] == a.get('password')
                          and k['domena'] == a.get('domain')), None)
            if konto is None:
                raise Blad('ERR_INVALID_LOGIN', 'Niepoprawny login, hasło lub domena')
            klucz = uuid.uuid4().hex
            self.sesje[klucz] = konto['login']
            return 'string', klucz
        if op not in OPERACJE:
            raise Blad('ERR_UNSUPPORTED_METHOD', 'Metoda %s nie jest obsługiwana przez ten serwer' % op)
        self.sesja(a.get('sessionId'))
        return OPERACJE[op](self, a)


def _proste(typ, tabela):
    return lambda s, a: (typ + '[]', sorted(getattr(s, tabela).values(), key=lambda w: w['Id']))


def _do_category(s, a):
    return 'Category', dict(s.zapisz_kategorie(a.get('catId') or 0, a.get('names'), a.get('parentId') or 0), Children=[])


def _do_producer(s, a):
    p = a.get('producer') or {}
    nazwa = (p.get('Name') or '').strip()
    if not nazwa:
        raise Blad('ERR_INVALID_PRODUCER_NAME', 'Producent musi mieć nazwę')
    if any(w['Name'].lower() == nazwa.lower() and w['Id'] != p.get('Id') for w in s.producenci.values()):
        raise Blad('ERR_PRODUCER_EXISTS', 'Producent %s już istnieje' % nazwa)
    if p.get('Id'):
        if p['Id'] not in s.producenci:
            raise Blad('ERR_PRODUCER_NOT_FOUND', 'Nie ma producenta %s' % p['Id'])
        s.producenci[p['Id']]['Name'] = nazwa
        return 'Producer', s.producenci[p['Id']]
    nowy = {'Id': s.nowe_id(), 'Name': nazwa}
    s.producenci[nowy['Id']] = nowy
    return 'Producer', nowy


def _do_product(s, a):
    return 'Product', s.produkt(s.zapisz_produkt(a.get('product') or {})['Id'])


def _do_delete_product(s, a):
    if s.produkty.pop(a.get('productId'), None) is None:
        raise Blad('ERR_PRODUCT_NOT_FOUND', 'Nie ma produktu %s' % a.get('productId'))
    for z in [z for z in s.zdjecia.values() if z['ProductId'] == a['productId']]:
        del s.zdjecia[z['Id']]
    return 'boolean', True


def _do_image(s, a):
    obraz, id_produktu = a.get('image') or {}, a.get('productId')
    if id_produktu not in s.produkty:
        raise Blad('ERR_PRODUCT_NOT_FOUND', 'Nie ma produktu %s' % id_produktu)
    try:
        dane = base64.b64decode(obraz.get('Data') or '', validate=True)
    except ValueError:
        dane = b''
    if not dane.startswith(b'\xff\xd8'):
        raise Blad('ERR_INVALID_IMAGE_DATA', 'Zdjęcie musi być plikiem JPEG w base64')
    glowne = bool(obraz.get('Main')) or not any(z['ProductId'] == id_produktu for z in s.zdjecia.values())
    if glowne:
        for z in s.zdjecia.values():
            if z['ProductId'] == id_produktu:
                z['Main'] = False
    nowe = {'Id': s.nowe_id(), 'ProductId': id_produktu, 'Data': obraz['Data'], 'Main': glowne, 'Rozmiar': len(dane)}
    s.zdjecia[nowe['Id']] = nowe
    return 'int', nowe['Id']


def _do_delete_image(s, a):
    z = s.zdjecia.pop(a.get('imageId'), None)
    if z is None:
        raise Blad('ERR_IMAGE_NOT_FOUND', 'Nie ma zdjęcia %s' % a.get('imageId'))
    pozostale = sorted((w for w in s.zdjecia.values() if w['ProductId'] == z['ProductId']), key=lambda w: w['Id'])
    if z['Main'] and pozostale:
        pozostale[0]['Main'] = True
    return 'boolean', True


def _get_image(s, a):
    z = s.zdjecia.get(a.get('imageId'))
    if z is None:
        raise Blad('ERR_IMAGE_NOT_FOUND', 'Nie ma zdjęcia %s' % a.get('imageId'))
    return 'Image', z


def _get_orders(s, a):
    od, do = data(a.get('dateFrom')).date(), data(a.get('dateTo')).date()
    ids = sorted(z['Id'] for z in s.zamowienia.values() if od <= data(z['SentDate']).date() <= do)
    return 'int[]', s.strona(ids, a.get('offset') or 0, a.get('count') or 0)


def _do_change_order_status(s, a):
    z = s.zamowienia.get(a.get('orderId'))
    if z is None:
        raise Blad('ERR_ORDER_NOT_FOUND', 'Nie ma zamówienia %s' % a.get('orderId'))
    if a.get('statusId') not in s.statusy:
        raise Blad('ERR_INVALID_STATUS', 'Nie ma statusu %s' % a.get('statusId'))
    if a.get('deliveryCompanyId') not in s.dostawy:
        raise Blad('ERR_INVALID_DELIVERYCOMPANY', 'Nie ma dostawcy %s' % a.get('deliveryCompanyId'))
    z['Status'] = s.statusy[a['statusId']]['Status']
    s.historia_statusow.append({'orderId': z['Id'], 'statusId': a['statusId'], 'sentDate': a.get('sentDate'),
                                'packageNumber': a.get('packageNumber'), 'comments': a.get('comments')})
    return 'boolean', True


OPERACJE = {
    'getTaxes': _proste('Tax', 'podatki'),
    'getUnits': _proste('Unit', 'jednostki'),
    'getCurrencies': _proste('Currency', 'waluty'),
    'getMainCategories': _proste('MainCategory', 'kategorie_glowne'),
    'getDeliveryCompany': _proste('DeliveryCompany', 'dostawy'),
    'getPayments': _proste('PaymentServiceType', 'platnosci'),
    'getOrderStatuses': _proste('OrderStatus', 'statusy'),
    'getProducers': _proste('Producer', 'producenci'),
    'getShopProductProperties': _proste('ShopProductProperty', 'cechy'),
    'getActiveLanguages': lambda s, a: ('Language[]', s.jezyki),
    'getCategoryTree': lambda s, a: ('Category[]', s.drzewo(0)),
    'doCategory': _do_category,
    'doProducer': _do_producer,
    'getProducts': lambda s, a: ('int[]', s.strona(sorted(s.produkty), a.get('offset') or 0, a.get('count') or 0)),
    'getProduct': lambda s, a: ('Product', s.produkt(a.get('productId'))),
    'doProduct': _do_product,
    'doDeleteProduct': _do_delete_product,
    'doImage': _do_image,
    'doDeleteImage': _do_delete_image,
    'getImage': _get_image,
    'doShopProductProperty': lambda s, a: ('ShopProductProperty', s.zapisz_ceche(a.get('shopProductProperty') or {})),
    'getOrders': _get_orders,
    'getOrder': lambda s, a: ('Order', s.zamowienie(a.get('orderId'))),
    'doChangeOrderStatus': _do_change_order_status,
}


class Obsluga(BaseHTTPRequestHandler):
    sklep = None

    def wyslij(self, kod, tresc, typ='text/xml; charset=utf-8'):
        dane = tresc.encode('utf-8')
        self.send_response(kod)
        self.send_header('Content-Type', typ)
        self.send_header('Content-Length', str(len(dane)))
        self.end_headers()
        self.wfile.write(dane)

    def do_GET(self):
        if self.path == '/_stan':
            with self.sklep.blokada:
                self.wyslij(200, json.dumps(self.sklep.stan(), ensure_ascii=False), 'application/json')
        else:
            self.wyslij(404, 'Nie ma takiej strony', 'text/plain; charset=utf-8')

    def do_POST(self):
        tresc = self.rfile.read(int(self.headers.get('Content-Length', 0)))
        if self.path == '/_dane':
            with self.sklep.blokada:
                self.sklep.wczytaj(json.loads(tresc.decode('utf-8')))
            self.wyslij(200, '{}', 'application/json')
            return
        try:
            op, parametry = czytaj_zadanie(tresc)
            akcja = (self.headers.get('SOAPAction') or '').strip('"')
            if akcja and akcja.split('#')[-1] != op:
                raise Blad('ERR_INVALID_SOAPACTION', 'SOAPAction %s nie pasuje do %s' % (akcja, op))
            with self.sklep.blokada:
                typ, wynik = self.sklep.wykonaj(op, parametry)
            self.wyslij(200, odpowiedz(op, typ, wynik))
        except Blad as b:
            self.wyslij(500, usterka(b.kod, b.tekst))
        except (ET.ParseError, StopIteration, KeyError, TypeError, ValueError) as e:
            self.wyslij(500, usterka('ERR_INVALID_REQUEST', '%s: %s' % (type(e).__name__, e)))

    def log_message(self, format, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--port', type=int, default=18006)
    parser.add_argument('--dane', help='JSON file with the shop data')
    args = parser.parse_args()
    sklep = Sklep()
    if args.dane:
        with open(args.dane, encoding='utf-8') as f:
            sklep.wczytaj(json.load(f))
    Obsluga.sklep = sklep
    serwer = ThreadingHTTPServer(('127.0.0.1', args.port), Obsluga)
    print('iStore stand-in on http://127.0.0.1:%d/' % args.port, flush=True)
    serwer.serve_forever()


if __name__ == '__main__':
    main()
