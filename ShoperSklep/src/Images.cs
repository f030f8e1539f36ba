/*
 * Builds an image record from a key-value dictionary, such as a decoded JSON object. Each key that
 * is present is converted to an int or string field, and each absent key leaves its field at zero
 * or null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using SynchronizatorECommerce2Ksiegowy;
namespace ShoperSklep
{
public class Images
{
	public int gfx_id;
	public int product_id;
	public int main;
	public int order;
	public string name;
	public string unic_name;
	public Images(Dictionary<string, object> słownik)
	{
		if (słownik.ContainsKey("gfx_id")) gfx_id =  Convert.ToInt32(słownik["gfx_id"]);
		if (słownik.ContainsKey("product_id")) product_id = Convert.ToInt32(słownik["product_id"]);
		if (słownik.ContainsKey("main")) main = Convert.ToInt32(słownik["main"]);
		if (słownik.ContainsKey("order")) order = Convert.ToInt32(słownik["order"]);
		if (słownik.ContainsKey("name")) name = słownik["name"].ToString();
		if (słownik.ContainsKey("unic_name")) unic_name = słownik["unic_name"].ToString();
	}

}
}
