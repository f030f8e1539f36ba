#!/usr/bin/python3
# Stand-in for the Shoper shop REST WebAPI (webapi/rest/...), for ShoperSklep: in-memory resources on 127.0.0.1,
# filled by the plug-in's calls and by the fixture file given with --data (user, taxes, shippings, payments, orders...).
import argparse, base64, binascii, datetime, json, os, re, threading, uuid
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlparse, parse_qs

IDS = {"categories": "category_id", "producers": "producer_id", "taxes": "tax_id", "units": "unit_id",
       "option-groups": "group_id", "options": "option_id", "option-values": "ovalue_id",
       "attribute-groups": "attribute_group_id", "attributes": "attribute_id", "products": "product_id",
       "product-stocks": "stock_id", "product-images": "gfx_id", "specialoffers": "promo_id",
       "orders": "order_id", "order-products": "id", "shippings": "shipping_id", "payments": "payment_id",
       "availabilities": "availability_id"}
LOCK = threading.Lock()
DB = {name: {} for name in IDS}
NEXT = {name: 1 for name in IDS}
FILES = {}
USERS = {}
TOKENS = set()


def add(res, rec):
    key = IDS[res]
    if rec.get(key) is None:
        rec[key] = NEXT[res]
    rec[key] = int(rec[key])
    NEXT[res] = max(NEXT[res], rec[key] + 1)
    DB[res][rec[key]] = rec
    return rec[key]


def load(path):
    with open(path, encoding="utf-8") as f:
        data = json.load(f)
    USERS[data.get("user", "api")] = data.get("password", "")
    for res, rows in data.items():
        if res in IDS:
            for row in rows:
                add(res, row)


def now():
    return datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S.%f")


def merge(dst, src):
    for k, v in src.items():
        if isinstance(v, dict) and isinstance(dst.get(k), dict):
            merge(dst[k], v)
        else:
            dst[k] = v


def pl(rec):
    return rec.setdefault("translations", {}).setdefault("pl_PL", {})


def main_stock(pid):
    return next((s for s in DB["product-stocks"].values() if s["product_id"] == pid and not s.get("extended")), None)


def view(res, rec):
    """Record as the API gives it back."""
    out = json.loads(json.dumps(rec))
    if res == "categories":
        out["root"] = 1 if not rec.get("parent_id") else 0
        pl(out)["category_id"] = rec["category_id"]
    elif res == "products":
        pid = rec["product_id"]
        out["stock"] = main_stock(pid) or {}
        out["images"] = [i for i in DB["product-images"].values() if i["product_id"] == pid]
        nested = {}
        for aid, val in rec.get("attributes", {}).items():
            a = DB["attributes"].get(int(aid))
            if a:
                nested.setdefault(str(a["attribute_group_id"]), {})[str(aid)] = val
        out["attributes"] = nested
        out.setdefault("options", [])
        out.setdefault("categories", [rec["category_id"]] if rec.get("category_id") else [])
    return out


def matches(rec, filters):
    for field, cond in filters.items():
        val = rec.get(field)
        if isinstance(cond, dict):
            for op, arg in cond.items():
                if op == ">" and not (val is not None and float(val) > float(arg)): return False
                if op == "<" and not (val is not None and float(val) < float(arg)): return False
                if op == "in" and val not in arg and str(val) not in [str(a) for a in arg]: return False
        elif str(val) != str(cond):
            return False
    return True


def tree(parent):
    return [{"id": c["category_id"], "children": tree(c["category_id"])}
            for c in sorted(DB["categories"].values(), key=lambda c: (c.get("order", 0), c["category_id"]))
            if int(c.get("parent_id") or 0) == parent]


def delete(res, rid):
    rec = DB[res].pop(rid, None)
    if rec is None:
        return False
    if res == "products":
        for r in ("product-stocks", "product-images", "specialoffers"):
            for k in [k for k, v in DB[r].items() if v["product_id"] == rid]:
                delete(r, k)
    elif res == "product-images":
        FILES.pop(rec["unic_name"] + "." + rec["extension"], None)
    elif res == "categories":
        for k in [k for k, v in DB["categories"].items() if int(v.get("parent_id") or 0) == rid]:
            delete("categories", k)
    elif res == "option-groups":
        for k in [k for k, v in DB["options"].items() if v["group_id"] == rid]:
            delete("options", k)
    elif res == "options":
        for k in [k for k, v in DB["option-values"].items() if v["option_id"] == rid]:
            delete("option-values", k)
    return True


class Bad(Exception):
    pass


def create(res, body):
    if res == "products":
        t = body.get("translations", {}).get("pl_PL", {})
        st = body.pop("stock", None) or {}
        if not body.get("code") or not t.get("name") or "price" not in st:
            raise Bad("code, translations.pl_PL.name and stock.price are required")
        if int(body.get("category_id") or 0) not in DB["categories"] or int(body.get("tax_id") or 0) not in DB["taxes"]:
            raise Bad("unknown category_id or tax_id")
        body["add_date"] = body["edit_date"] = now()
        body.setdefault("categories", [int(body["category_id"])])
        body.setdefault("attributes", {})
        pid = add(res, body)
        st.update({"product_id": pid, "extended": 0})
        st.setdefault("code", body["code"])
        add("product-stocks", st)
        return pid
    if res == "producers" and not str(body.get("name") or "").strip():
        raise Bad("name is required")
    if res == "product-stocks":
        if int(body.get("product_id") or 0) not in DB["products"]:
            raise Bad("unknown product_id")
        body.setdefault("extended", 1)
    if res == "product-images":
        if int(body.get("product_id") or 0) not in DB["products"]:
            raise Bad("unknown product_id")
        data = base64.b64decode(body.pop("content", "") or "")
        name = body.get("file") or body.get("name") or "image.jpg"
        body["name"] = name
        body["extension"] = (os.path.splitext(name)[1][1:] or "jpg").lower()
        body["unic_name"] = uuid.uuid4().hex
        body.setdefault("main", 0 if any(i["product_id"] == int(body["product_id"]) for i in DB["product-images"].values()) else 1)
        body.setdefault("order", len([i for i in DB["product-images"].values() if i["product_id"] == int(body["product_id"])]) + 1)
        FILES[body["unic_name"] + "." + body["extension"]] = data
    if res == "specialoffers" and int(body.get("product_id") or 0) not in DB["products"]:
        raise Bad("unknown product_id")
    return add(res, body)


def update(res, rid, body):
    rec = DB[res].get(rid)
    if rec is None:
        return None
    if res == "products":
        st = body.pop("stock", None)
        if st:
            merge(main_stock(rid), st)
        attrs = body.pop("attributes", None)
        if attrs:
            rec.setdefault("attributes", {}).update({str(k): v for k, v in attrs.items()})
    merge(rec, body)
    if res in ("products", "product-stocks"):
        rec["edit_date"] = now()
    return True


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def log_message(self, *a):
        pass

    def reply(self, code, obj=None, raw=None, ctype="application/json"):
        data = raw if raw is not None else json.dumps(obj).encode("utf-8")
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def body(self):
        n = int(self.headers.get("Content-Length") or 0)
        raw = self.rfile.read(n) if n else b""
        return json.loads(raw.decode("utf-8")) if raw.strip() else {}

    def handle_any(self, method):
        url = urlparse(self.path)
        m = re.match(r"^/userdata/gfx/([^/]+)$", url.path)
        if m and method == "GET":
            with LOCK:
                data = FILES.get(m.group(1))
            return self.reply(200, raw=data, ctype="image/jpeg") if data is not None else self.reply(404, {"error": "not found"})
        m = re.match(r"^/webapi/rest/([a-z-]+)(?:/(\d+))?$", url.path)
        if not m:
            return self.reply(404, {"error": "not_found"})
        res, rid = m.group(1), m.group(2)
        if res == "auth":
            try:
                user, _, password = base64.b64decode(self.headers.get("Authorization", "")[6:]).decode("utf-8").partition(":")
            except (binascii.Error, UnicodeDecodeError):
                user, password = "", None
            self.body()
            if method != "POST" or USERS.get(user) != password:
                return self.reply(401, {"error": "unauthorized_client", "error_description": "Invalid user or password"})
            token = uuid.uuid4().hex
            TOKENS.add(token)
            return self.reply(200, {"access_token": token, "expires_in": 2592000, "token_type": "bearer"})
        if self.headers.get("Authorization", "")[7:] not in TOKENS:
            return self.reply(401, {"error": "unauthorized_client", "error_description": "Invalid token"})
        body = self.body() if method in ("POST", "PUT") else None
        with LOCK:
            if res == "categories-tree" and method == "GET":
                return self.reply(200, tree(0))
            if res not in IDS:
                return self.reply(404, {"error": "not_found"})
            try:
                if method == "GET" and rid:
                    rec = DB[res].get(int(rid))
                    return self.reply(200, view(res, rec)) if rec else self.reply(404, {"error": "object_not_found"})
                if method == "GET":
                    q = parse_qs(url.query)
                    limit = min(int(q.get("limit", ["10"])[0]), 50)
                    page = int(q.get("page", ["1"])[0])
                    filters = json.loads(q.get("filters", ["{}"])[0])
                    rows = [view(res, r) for _, r in sorted(DB[res].items())]
                    rows = [r for r in rows if matches(r, filters)]
                    pages = max(1, (len(rows) + limit - 1) // limit)
                    return self.reply(200, {"count": str(len(rows)), "pages": pages, "page": page,
                                            "list": rows[(page - 1) * limit: page * limit]})
                if method == "POST" and not rid:
                    return self.reply(200, create(res, body))
                if method == "PUT" and rid:
                    ok = update(res, int(rid), body)
                    return self.reply(200, True) if ok else self.reply(404, {"error": "object_not_found"})
                if method == "DELETE" and rid:
                    return self.reply(200, True) if delete(res, int(rid)) else self.reply(404, {"error": "object_not_found"})
            except (Bad, KeyError, ValueError, TypeError) as e:
                return self.reply(400, {"error": "validation_failed", "error_description": str(e)})
        return self.reply(405, {"error": "method_not_allowed"})

    def do_GET(self): self.handle_any("GET")
    def do_POST(self): self.handle_any("POST")
    def do_PUT(self): self.handle_any("PUT")
    def do_DELETE(self): self.handle_any("DELETE")


if __name__ == "__main__":
    p = argparse.ArgumentParser()
    p.add_argument("--port", type=int, default=18017)
    p.add_argument("--data", help="fixture JSON: user, password and resource lists")
    a = p.parse_args()
    if a.data:
        load(a.data)
    ThreadingHTTPServer(("127.0.0.1", a.port), Handler).serve_forever()
