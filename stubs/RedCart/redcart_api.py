# Stand-in for the RedCart shop API (form POST, JSON replies) used by RedCartSklep; in-memory tables, 127.0.0.1 only.
"""Local stand-in of the RedCart shop API.

Answers the module/method calls RedCartSklep makes (hello, count/select/add/update for categories,
producers, units, products, productsToCategories and gallery, gallery/delete) from in-memory tables.
The tables start from an optional fixture file (JSON object with one list per table) and change with
every add/update/delete it gets. GET /tables returns the tables as JSON, to read what a run did.

Usage: /usr/bin/python3 redcart_api.py [--port 18011] [--data fixture.json] [--key KEY]
With --key, a request carrying another key gets an error reply instead of data.
"""
import argparse
import base64
import binascii
import hashlib
import json
import re
import sys
import threading
from decimal import Decimal, InvalidOperation
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote_plus

TABLES = ("categories", "producers", "units", "products", "productsToCategories", "gallery")
# Name of the list in a select reply, per module.
LIST_NAMES = {"productsToCategories": "products_to_categories"}
# Key that holds a row's id, per table (productsToCategories rows have none).
ID_KEYS = {"categories": "id", "producers": "id", "units": "id", "products": "products_id", "gallery": "id"}
PRODUCT_FIELDS = ("products_name", "products_description", "products_description_short", "products_price",
                  "products_price_brutto", "promotions_price", "promotions_price_brutto", "promotions_date_from",
                  "promotions_date_to", "products_model", "ean", "deliverer_code", "tax_value", "quantity",
                  "fk_symbol", "products_symbol", "producer_id", "weight")
# Product fields a new product gets as "0" rather than "" when the request leaves them out.
NUMERIC_FIELDS = ("products_price", "products_price_brutto", "promotions_price", "promotions_price_brutto",
                  "quantity", "producer_id", "weight")


class ApiError(Exception):
    def __init__(self, code, message):
        super().__init__(message)
        self.code = code


def parse_form(body):
    """Form body -> nested dicts, the way PHP reads a[b][c]=v and a[]=v (lists are dicts keyed "0", "1", ...)."""
    root = {}
    for part in body.decode("utf-8", errors="replace").split("&"):
        if not part:
            continue
        key, _, value = part.partition("=")
        key, value = unquote_plus(key), unquote_plus(value)
        m = re.match(r"^([^\[]+)((?:\[[^\]]*\])*)$", key)
        if not m:
            continue
        path = [m.group(1)] + re.findall(r"\[([^\]]*)\]", m.group(2))
        cur = root
        for i, name in enumerate(path):
            if not isinstance(cur, dict):
                break
            if name == "":
                name = str(max([int(k) for k in cur if k.isdigit()], default=-1) + 1)
            if i == len(path) - 1:
                cur[name] = value
            else:
                if not isinstance(cur.get(name), dict):
                    cur[name] = {}
                cur = cur[name]
    return root


def items(node):
    """The dict entries of a parameters list, in index order."""
    if not isinstance(node, dict):
        return []
    keys = sorted(node, key=lambda k: (0, int(k)) if k.isdigit() else (1, k))
    return [node[k] for k in keys if isinstance(node[k], dict)]


def to_int(value, default=0):
    try:
        return int(str(value).strip())
    except (TypeError, ValueError):
        return default


def to_decimal(value):
    try:
        return Decimal(str(value).strip())
    except (InvalidOperation, ValueError):
        return None


class Shop:
    def __init__(self, data=None):
        self.lock = threading.Lock()
        self.tables = {t: [] for t in TABLES}
        self.next_id = {t: 1 for t in ID_KEYS}
        for table, rows in (data or {}).items():
            if table not in self.tables:
                raise ValueError("unknown table in fixture: " + table)
            for row in rows:
                self.tables[table].append(dict(row))
                if table in ID_KEYS:
                    self.next_id[table] = max(self.next_id[table], to_int(row[ID_KEYS[table]]) + 1)
        for c in self.tables["categories"]:
            c.setdefault("treepath", "/" + str(c["id"]))
            c.setdefault("info", "")
            c.setdefault("ordering", 0)

    def new_id(self, table):
        n = self.next_id[table]
        self.next_id[table] = n + 1
        return n

    def find(self, table, row_id):
        key = ID_KEYS[table]
        return next((r for r in self.tables[table] if to_int(r[key]) == row_id), None)

    # --- calls -------------------------------------------------------------------------------------
    def call(self, module, method, form):
        if module == "hello" and method == "hello":
            name = form.get("parameters", {}).get("name") if isinstance(form.get("parameters"), dict) else None
            if name is None:
                raise ApiError("E_MISSING_PARAMETER", "parameters[name] is required")
            return {"hello": name}
        if module not in self.tables:
            raise ApiError("E_UNKNOWN_MODULE", "unknown module " + module)
        handler = getattr(self, "%s_%s" % (module, method), None) or getattr(self, "any_" + method, None)
        if handler is None:
            raise ApiError("E_UNKNOWN_METHOD", "unknown method %s/%s" % (module, method))
        return handler(module, form)

    def any_count(self, module, form):
        return {"count": len(self.tables[module])}

    def any_select(self, module, form):
        options = form.get("options") if isinstance(form.get("options"), dict) else {}
        rows = self.tables[module]
        if "offset" in options or "limit" in options:
            offset = max(to_int(options.get("offset"), 0), 0)
            limit = max(to_int(options.get("limit"), 200), 0)
            rows = rows[offset:offset + limit]
        rows = [self.shape(module, r) for r in rows]
        return {"count": len(rows), LIST_NAMES.get(module, module): rows}

    def shape(self, module, row):
        if module == "products":
            out = {"products_id": row["products_id"]}
            for f in PRODUCT_FIELDS:
                out[f] = row.get(f, "")
            return out
        if module == "gallery":
            return {k: row[k] for k in ("id", "products_id", "image")}
        return dict(row)

    def categories_add(self, module, form):
        options = form.get("options") if isinstance(form.get("options"), dict) else {}
        parent_id = to_int(options.get("categoryParentId"), 0)
        parent = self.find("categories", parent_id) if parent_id else None
        if parent_id and parent is None:
            raise ApiError("E_NOT_FOUND", "no parent category %d" % parent_id)
        ids = []
        for p in items(form.get("parameters")):
            name = (p.get("name") or "").strip()
            if not name:
                continue
            new_id = self.new_id("categories")
            siblings = [c for c in self.tables["categories"]
                        if c["treepath"].rsplit("/", 1)[0] == (parent["treepath"] if parent else "")]
            self.tables["categories"].append({"id": new_id, "name": name, "info": p.get("info", ""),
                                              "treepath": (parent["treepath"] if parent else "") + "/" + str(new_id),
                                              "ordering": len(siblings) + 1})
            ids.append(new_id)
        return {"count": len(ids), "id": ids}

    def producers_add(self, module, form):
        ids = []
        for p in items(form.get("parameters")):
            name = (p.get("pr_name") or "").strip()
            new_id = self.new_id("producers")
            self.tables["producers"].append({"id": new_id, "pr_name": name})
            ids.append(new_id)
        return {"count": len(ids), "id": ids}

    def set_product_fields(self, row, p):
        for f in PRODUCT_FIELDS:
            if f in p:
                row[f] = p[f]
        if "products_price_brutto" in p or "tax_value" in p:
            brutto, tax = to_decimal(row.get("products_price_brutto")), to_decimal(row.get("tax_value"))
            if brutto is not None and tax:
                row["products_price"] = str((brutto / tax).quantize(Decimal("0.01")))

    def products_add(self, module, form):
        ids = []
        for p in items(form.get("parameters")):
            if not (p.get("products_name") or "").strip():
                continue
            row = {"products_id": self.new_id("products")}
            for f in PRODUCT_FIELDS:
                row[f] = "0" if f in NUMERIC_FIELDS else ""
            self.set_product_fields(row, p)
            self.tables["products"].append(row)
            ids.append(row["products_id"])
        return {"count": len(ids), "id": ids}

    def products_update(self, module, form):
        count = 0
        for p in items(form.get("parameters")):
            row = self.find("products", to_int(p.get("products_id"), -1))
            if row is None:
                continue
            self.set_product_fields(row, p)
            count += 1
        return {"count": count}

    def productsToCategories_add(self, module, form):
        count = 0
        links = self.tables["productsToCategories"]
        for p in items(form.get("parameters")):
            prod, cat = to_int(p.get("products_id"), -1), to_int(p.get("categories_id"), -1)
            if self.find("products", prod) is None or self.find("categories", cat) is None:
                continue
            if any(to_int(l["products_id"]) == prod and to_int(l["categories_id"]) == cat for l in links):
                continue
            links.append({"products_id": prod, "categories_id": cat})
            count += 1
        return {"count": count}

    def gallery_add(self, module, form):
        ids = []
        for p in items(form.get("parameters")):
            prod = to_int(p.get("products_id"), -1)
            if self.find("products", prod) is None:
                continue
            try:
                data = base64.b64decode(p.get("image_data", ""), validate=True)
            except (binascii.Error, ValueError):
                continue
            if not data:
                continue
            new_id = self.new_id("gallery")
            ext = p.get("image_ext") or "jpg"
            self.tables["gallery"].append({"id": new_id, "products_id": prod,
                                           "image": "%d_%d.%s" % (prod, new_id, ext), "size": len(data),
                                           "md5": hashlib.md5(data).hexdigest(),
                                           "jpeg": data[:2] == b"\xff\xd8"})
            ids.append(new_id)
        return {"count": len(ids), "id": ids}

    def gallery_delete(self, module, form):
        params = form.get("parameters") if isinstance(form.get("parameters"), dict) else {}
        wanted = {to_int(v, -1) for v in (params.get("id") or {}).values()} if isinstance(params.get("id"), dict) else set()
        before = len(self.tables["gallery"])
        self.tables["gallery"] = [g for g in self.tables["gallery"] if to_int(g["id"]) not in wanted]
        return {"count": before - len(self.tables["gallery"])}


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.0"
    shop = None
    key = None

    def reply(self, obj, status=200):
        body = json.dumps(obj, ensure_ascii=False).encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        if self.path.rstrip("/") == "/tables":
            with self.shop.lock:
                self.reply(self.shop.tables)
        else:
            self.reply({"error": {"code": "E_METHOD", "message": "POST a form"}}, 405)

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        body = self.rfile.read(length) if length else b""
        form = parse_form(body)
        module, method = form.get("module", ""), form.get("method", "")
        try:
            if not form.get("key") or (self.key is not None and form.get("key") != self.key):
                raise ApiError("E_INVALID_KEY", "invalid API key")
            if form.get("viewType") != "json":
                raise ApiError("E_VIEW_TYPE", "only viewType=json is served")
            with self.shop.lock:
                result = self.shop.call(module, method, form)
        except ApiError as e:
            result = {"error": {"code": e.code, "message": str(e)}}
        self.log_message("%s/%s (%d bytes) -> %s", module, method, len(body),
                         json.dumps(result, ensure_ascii=False)[:160])
        self.reply(result)


def main():
    ap = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    ap.add_argument("--port", type=int, default=18011)
    ap.add_argument("--data", help="fixture JSON: {table: [rows]} for " + ", ".join(TABLES))
    ap.add_argument("--key", help="the only API key accepted (any non-empty key when left out)")
    args = ap.parse_args()
    data = None
    if args.data:
        with open(args.data, encoding="utf-8") as f:
            data = json.load(f)
    Handler.shop = Shop(data)
    Handler.key = args.key
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("RedCart stand-in on http://127.0.0.1:%d" % args.port, file=sys.stderr, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main()
