/*
 * Builds a tax rate record from a key-value dictionary. tax_id is read as an int, value goes
 * through ParserPrzecinekKropka and is cast to double, and name is read as text; missing keys keep
 * their defaults.
 */
using System;
using System.Collections.Generic;
using System.Web;
using SynchronizatorECommerce2Ksiegowy;
namespace ShoperSklep
{
public class Tax
{
	public int tax_id;
	public double value; //stawka VAT 

	public string name; //np PL 23%
	
	public Tax(Dictionary<string, object> słownik)
	{
		if (słownik.ContainsKey("tax_id")) tax_id = Convert.ToInt32(słownik["tax_id"]);
		if (słownik.ContainsKey("value")) value = (double)(Extensions.ParserPrzecinekKropka(słownik["value"].ToString()));
		if (słownik.ContainsKey("name")) name = słownik["name"].ToString();

	}
}
}
