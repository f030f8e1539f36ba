/*
 * Builds an order, its two addresses and its line items from nested string-keyed dictionaries in a
 * single constructor call. The Zamówienia constructor copies its top-level keys, then passes the
 * billingAddress and deliveryAddress sub-dictionaries to AdresyZamówienia and each element of the
 * products array to Towar. Each of the three constructors assigns a property only when its key is
 * present, so absent keys leave 0, DateTime.MinValue or null. Decimal values go through the shared
 * ParserPrzecinekKropka helper on their string form, while integers and dates use Convert
 * directly.
 */
using System;
using System.Collections.Generic;

namespace RedCartSklep.Orders
{
    /// <summary>
    /// Holds one order as plain read-write properties over the private fields, so callers can
    /// overwrite any value after construction, and nothing keeps related values in step; for
    /// example, sum is not recomputed from products.
    /// </summary>
    public class Zamówienia
    {
        private int _order_id;
        private int _user_id;
        private DateTime _date;
        private int _status_id;
        private decimal _sum;

        private int _payment_id;
        private int _user_order;
        private int _shipping_id;
        private decimal _shipping_cost;
        private string _email;
        private string _delivery_code;
        private string _code;
        private int _confirm;
        private string _notes;
        private int _currency_id;
        private decimal _currency_rate;
        private decimal _paid;
        private string _ip_address;
        private decimal _shipping_vat_value;
        private int _code_id;
        private int _lang_id;
        private int _origin;
        /// <summary>
        /// Both addresses stay null unless the source has the matching key, so callers must check
        /// them before reading their fields.
        /// </summary>
        private AdresyZamówienia _billingAddress;
        private AdresyZamówienia _deliveryAddress;
        /// <summary>
        /// Null when the source has no products key, and an empty list when the key holds an empty
        /// array.
        /// </summary>
        private List<Towar> _products;

        public int order_id { get { return _order_id; } set { _order_id = value; } }
        public int user_id { get { return _user_id; } set { _user_id = value; } }
        public DateTime date { get { return _date; } set { _date = value; } }
        public int status_id { get { return _status_id; } set { _status_id = value; } }
        public decimal sum { get { return _sum; } set { _sum = value; } }
        public int payment_id { get { return _payment_id; } set { _payment_id = value; } }
        public int user_order { get { return _user_order; } set { _user_order = value; } }
        public int shipping_id { get { return _shipping_id; } set { _shipping_id = value; } }
        public decimal shipping_cost { get { return _shipping_cost; } set { _shipping_cost = value; } }
        public string email { get { return _email; } set { _email = value; } }
        public string delivery_code { get { return _delivery_code; } set { _delivery_code = value; } }
        public string code { get { return _code; } set { _code = value; } }
        public int confirm { get { return _confirm; } set { _confirm = value; } }
        public string notes { get { return _notes; } set { _notes = value; } }
        public int currency_id { get { return _currency_id; } set { _currency_id = value; } }
        public decimal currency_rate { get { return _currency_rate; } set { _currency_rate = value; } }
        public decimal paid { get { return _paid; } set { _paid = value; } }
        public string ip_address { get { return _ip_address; } set { _ip_address = value; } }
        public decimal shipping_vat_value { get { return _shipping_vat_value; } set { _shipping_vat_value = value; } }
        public int code_id { get { return _code_id; } set { _code_id = value; } }
        public int lang_id { get { return _lang_id; } set { _lang_id = value; } }
        public int origin { get { return _origin; } set { _origin = value; } }
        public AdresyZamówienia billingAddress { get { return _billingAddress; } set { _billingAddress = value; } }
        public AdresyZamówienia deliveryAddress { get { return _deliveryAddress; } set { _deliveryAddress = value; } }
        public List<Towar> products { get { return _products; } set { _products = value; } }

        /// <summary>
        /// Keys are matched with the caller's dictionary comparer, so a key spelled differently is
        /// silently skipped. A present key with a null value gives 0 or DateTime.MinValue for
        /// integer and date fields, because Convert maps null that way. String and decimal fields
        /// instead throw NullReferenceException, because they call ToString first.
        /// </summary>
        public Zamówienia(Dictionary<string, object> o)
        {
            // Convert.ToInt32 takes numeric strings and boxed numbers and rounds a fractional
            // number to even, so 2.5 gives 2 and 3.5 gives 4, while the string "2.5" throws
            // FormatException.
            if (o.ContainsKey("order_id")) order_id = Convert.ToInt32(o["order_id"]);
            if (o.ContainsKey("user_id")) user_id = Convert.ToInt32(o["user_id"]);
            // Text is parsed with the current thread culture, so the same string can give a
            // different date, or fail, under other regional settings.
            if (o.ContainsKey("date")) date = Convert.ToDateTime(o["date"]);
            if (o.ContainsKey("status_id")) status_id = Convert.ToInt32(o["status_id"]);
            // The amount comes from the value's string form through the shared helper rather than
            // Convert.ToDecimal, so that helper alone decides which inputs succeed here.
            if (o.ContainsKey("sum")) { sum = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["sum"].ToString()); }
            if (o.ContainsKey("payment_id")) payment_id = Convert.ToInt32(o["payment_id"]);
            if (o.ContainsKey("user_order")) user_order = Convert.ToInt32(o["user_order"]);
            if (o.ContainsKey("shipping_id")) shipping_id = Convert.ToInt32(o["shipping_id"]);
            if (o.ContainsKey("shipping_cost")) shipping_cost = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["shipping_cost"].ToString());
            // Taken through ToString, so a number stored under this key becomes its text.
            if (o.ContainsKey("email")) email = o["email"].ToString();
            if (o.ContainsKey("delivery_code")) delivery_code = o["delivery_code"].ToString();
            if (o.ContainsKey("code")) code = o["code"].ToString();
            if (o.ContainsKey("confirm")) confirm = Convert.ToInt32(o["confirm"]);
            if (o.ContainsKey("notes")) notes = o["notes"].ToString();
            if (o.ContainsKey("currency_id")) currency_id = Convert.ToInt32(o["currency_id"]);
            if (o.ContainsKey("currency_rate")) currency_rate = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["currency_rate"].ToString());
            if (o.ContainsKey("paid")) paid = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["paid"].ToString());
            if (o.ContainsKey("ip_address")) ip_address = o["ip_address"].ToString();
            if (o.ContainsKey("shipping_vat_value")) shipping_vat_value = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["shipping_vat_value"].ToString());
            if (o.ContainsKey("code_id")) code_id = Convert.ToInt32(o["code_id"]);
            if (o.ContainsKey("lang_id")) lang_id = Convert.ToInt32(o["lang_id"]);
            if (o.ContainsKey("origin")) origin = Convert.ToInt32(o["origin"]);
            // The as cast yields null when the value is not a Dictionary<string, object>, and the
            // AdresyZamówienia constructor then throws NullReferenceException on its first
            // ContainsKey call.
            if (o.ContainsKey("billingAddress")) billingAddress = new AdresyZamówienia(o["billingAddress"] as Dictionary<string, object>);
            if (o.ContainsKey("deliveryAddress")) deliveryAddress = new AdresyZamówienia(o["deliveryAddress"] as Dictionary<string, object>);
            if (o.ContainsKey("products"))
            {
                // 1000 is only the starting capacity; the list grows past it for larger orders.
                products = new List<Towar>(1000);
                Dictionary<string, object> e;
                Towar p;
                // The value must be an object[]; any other type, including a List, makes the as
                // cast null and the foreach throw NullReferenceException.
                foreach (object a in (o["products"] as object[]))
                {
                    // Unlike the address lines, this is a direct cast, so an element that is not a
                    // Dictionary<string, object> throws InvalidCastException out of the
                    // constructor and no order is returned.
                    e = (Dictionary<string, object>)a;
                    p = new Towar(e);
                    products.Add(p);
                }
            }
        }
    }

    /// <summary>
    /// Holds one billing or delivery address; its type value is copied as a number and is not
    /// checked against the slot the order stores it in.
    /// </summary>
    public class AdresyZamówienia
    {
        private int _address_id;
        private int _order_id;
        private int _type;
        private string _firstname;
        private string _lastname;
        private string _company;
        private string _tax_id;
        private string _pesel;
        private string _city;
        private string _postcode;
        private string _street1;
        private string _street2;
        private string _state;
        private string _country;
        private string _phone;
        private string _country_code;

        public int address_id { get { return _address_id; } set { _address_id = value; } }
        public int order_id { get { return _order_id; } set { _order_id = value; } }
        public int type { get { return _type; } set { _type = value; } }
        public string firstname { get { return _firstname; } set { _firstname = value; } }
        public string lastname { get { return _lastname; } set { _lastname = value; } }
        public string company { get { return _company; } set { _company = value; } }
        public string tax_id { get { return _tax_id; } set { _tax_id = value; } }
        public string pesel { get { return _pesel; } set { _pesel = value; } }
        public string city { get { return _city; } set { _city = value; } }
        public string postcode { get { return _postcode; } set { _postcode = value; } }
        public string street1 { get { return _street1; } set { _street1 = value; } }
        public string street2 { get { return _street2; } set { _street2 = value; } }
        public string state { get { return _state; } set { _state = value; } }
        public string country { get { return _country; } set { _country = value; } }
        public string phone { get { return _phone; } set { _phone = value; } }
        public string country_code { get { return _country_code; } set { _country_code = value; } }


        /// <summary>
        /// Missing keys leave strings null and integers 0; a present string key with a null value
        /// throws NullReferenceException, while a null integer value gives 0.
        /// </summary>
        public AdresyZamówienia(Dictionary<string, object> o)
        {
            if (o.ContainsKey("address_id")) address_id = Convert.ToInt32(o["address_id"]);
            if (o.ContainsKey("order_id")) order_id = Convert.ToInt32(o["order_id"]);
            if (o.ContainsKey("type")) type = Convert.ToInt32(o["type"]);
            if (o.ContainsKey("firstname")) firstname = o["firstname"].ToString();
            if (o.ContainsKey("lastname")) lastname = o["lastname"].ToString();
            if (o.ContainsKey("company")) company = o["company"].ToString();
            if (o.ContainsKey("tax_id")) tax_id = o["tax_id"].ToString();
            if (o.ContainsKey("pesel")) pesel = o["pesel"].ToString();
            if (o.ContainsKey("city")) city = o["city"].ToString();
            if (o.ContainsKey("postcode")) postcode = o["postcode"].ToString();
            if (o.ContainsKey("street1")) street1 = o["street1"].ToString();
            if (o.ContainsKey("street2")) street2 = o["street2"].ToString();
            if (o.ContainsKey("state")) state = o["state"].ToString();
            if (o.ContainsKey("country")) country = o["country"].ToString();
            if (o.ContainsKey("phone")) phone = o["phone"].ToString();
            if (o.ContainsKey("country_code")) country_code = o["country_code"].ToString();
        }
    }

    /// <summary>
    /// One order line; price, discount, tax and quantity are stored as received, and nothing here
    /// combines them into a line total.
    /// </summary>
    public class Towar
    {
        private int _id;
        private int _order_id;
        private int _product_id;
        private int _stock_id;
        private decimal _price;
        private decimal _discount_perc;
        private int _quantity;
        private string _name;
        private string _code;
        private decimal _tax_value;
        private string _unit;
        private decimal _weight;

        public int id { get { return _id; } set { _id = value; } }
        public int order_id { get { return _order_id; } set { _order_id = value; } }
        public int product_id { get { return _product_id; } set { _product_id = value; } }
        public int stock_id { get { return _stock_id; } set { _stock_id = value; } }
        public decimal price { get { return _price; } set { _price = value; } }
        public decimal discount_perc { get { return _discount_perc; } set { _discount_perc = value; } }
        public int quantity { get { return _quantity; } set { _quantity = value; } }
        public string name { get { return _name; } set { _name = value; } }
        public string code { get { return _code; } set { _code = value; } }
        public decimal tax_value { get { return _tax_value; } set { _tax_value = value; } }
        public string unit { get { return _unit; } set { _unit = value; } }
        public decimal weight { get { return _weight; } set { _weight = value; } }

        public Towar(Dictionary<string, object> o)
        {
            if (o.ContainsKey("id")) id = Convert.ToInt32(o["id"]);
            if (o.ContainsKey("order_id")) order_id = Convert.ToInt32(o["order_id"]);
            if (o.ContainsKey("product_id")) product_id = Convert.ToInt32(o["product_id"]);
            if (o.ContainsKey("stock_id")) stock_id = Convert.ToInt32(o["stock_id"]);
            // Rounded to even by Convert.ToInt32, so a numeric 1.5 becomes 2, while the string
            // "1.5" throws FormatException.
            if (o.ContainsKey("quantity")) quantity = Convert.ToInt32(o["quantity"]);
            // These four fields share the helper with the order amounts, so any change to its
            // parsing affects prices, discounts, tax values and weights at once.
            if (o.ContainsKey("price")) price = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["price"].ToString());
            if (o.ContainsKey("discount_perc")) discount_perc = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["discount_perc"].ToString());
            if (o.ContainsKey("tax_value")) tax_value = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["tax_value"].ToString());
            if (o.ContainsKey("weight")) weight = SynchronizatorECommerce2Ksiegowy.Helpers.ParserPrzecinekKropka(o["weight"].ToString());
            if (o.ContainsKey("name")) name = o["name"].ToString();
            if (o.ContainsKey("code")) code = o["code"].ToString();
            if (o.ContainsKey("unit")) unit = o["unit"].ToString();
        }
    }

}
