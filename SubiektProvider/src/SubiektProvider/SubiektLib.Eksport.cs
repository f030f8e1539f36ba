/*
 * Exports products from the accounting database into the caller's product dictionary for the shop.
 * StartExport loads the products and builds a collection of custom-field names from configuration.
 * It then fills each product in turn: family, images, name, stock, producer, category, extra
 * descriptions, custom fields and price. PobierzWartoscPolaWlasnego is the shared lookup that
 * turns a configured field spec into name/value pairs appended to a caller-owned list. PolaWlasne
 * uses that lookup to build the key/value list attached to each product. KillSubiekt is called
 * before the products are read and again after the loop.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Collections.Specialized;
using System.Data.SqlClient;
using SynchronizatorECommerce2Ksiegowy;
using SynchronizatorECommerce2Ksiegowy.MODEL;
using ServiceStack.OrmLite;
using System.Xml.Serialization;

namespace SubiektProvider
{
	public partial class SubiektLib : IDisposable
	{
		/// <summary>
		/// Builds one product's custom-field list. For each configured entry it first emits every
		/// attribute value found, then resolves one value through a chain: a "twp" standard field,
		/// symbol, availability, supplier symbol, a "Liczba" number, a "Kwota" price, or else a
		/// custom lookup. It finishes by appending the configured extra units of measure the
		/// product has.
		/// </summary>
		public List<KeyValuePair<string, string>> PolaWlasne(NameValueCollection ProductCustomFields, Towar subiektProduct)
		{
			var listaPol = new List<KeyValuePair<string, string>>();

			//Dane
			var Dane = PobierzDaneTowaru(subiektProduct.ID.Value);
			var ListaPolNowa = new List<PoleWlasne>(100);
			var dodanePola = new List<PoleWlasne>(100);

			// pola własne
			for (int x = 0; x < ProductCustomFields.Count; x++)
			{
				string SubiektValue = "";
				// Removes every "c_" occurrence, so key "c_Kolor" gives "Kolor"; the name tests in
				// the chain run against this stripped name, while the comparisons with
				// SymbolTowaru and similar settings use the entry's value.
				string nazwaPola = ProductCustomFields.Keys[x].Replace("c_", "");

				//lista cech
				var AttributesValues = GetCechaRozpoczynajacaSieOd(ProductCustomFields[x], subiektProduct.ID.Value);



				// A null or empty result skips the attribute pass; the chain below still runs.
				if (AttributesValues != null && AttributesValues.Count > 0)
				{
					int i = 0;
					foreach (string Attributes in AttributesValues)
					{
						// The first pass uses the bare key and later passes append the index, so
						// three attribute values look up "c_Kolor", "c_Kolor1" and "c_Kolor2".
						PobierzWartoscPolaWlasnego(subiektProduct, ProductCustomFields.Keys[x] + (i == 0 ? "" : i.ToString()), ref ListaPolNowa);
						foreach (PoleWlasne y in ListaPolNowa)
						{
							// ListaPolNowa is never cleared inside this loop, so earlier entries
							// come back on every pass. dodanePola remembers what was already
							// emitted, so each entry is added once.
							if (!dodanePola.Contains(y))
							{
								// Pairs from the attribute pass are keyed by the raw configured
								// key, not by the stripped name.
								listaPol.Add(new KeyValuePair<string, string>(ProductCustomFields.Keys[x], y.Wartość));
								dodanePola.Add(y);
							}
						}
						i++;
					}

				}

				// An empty value skips the whole chain, leaving SubiektValue empty, so nothing
				// more is added for this entry.
				if (ProductCustomFields[x] != "")
				{
					// For standard fields the output key becomes the configured value instead of
					// the stripped name.
					if (nazwaPola.Contains("twp")) //pole standardowe
					{
						SubiektValue = GetFieldValueStandard(subiektProduct, ProductCustomFields[x]);
						nazwaPola = ProductCustomFields[x];
					}
					else
					{
						if (ProductCustomFields[x] == this.SymbolTowaru)
						{
							SubiektValue = subiektProduct.Symbol;
						}
						else
						{
							if (ProductCustomFields[x] == this.DostepnoscTowaru)
							{
								SubiektValue = subiektProduct.DostepnoscTowaru.ToString();
							}
							else
							{
								if (ProductCustomFields[x] == this.SymbolTowaruUDostawcy)
								{
									// Any exception is swallowed, leaving SubiektValue empty so
									// this entry adds nothing.
									try
									{
										SubiektValue = subiektProduct.SymbolUDostawcy;
										// Falls back to the product's own symbol when the supplier
										// symbol is null or empty.
										if (String.IsNullOrEmpty(SubiektValue))
										{
											SubiektValue = subiektProduct.Symbol;
										}
									}
									catch { }
								}
								else
								{
									if (nazwaPola.Contains("Liczba"))
									{
										SubiektValue = GetFieldValueNumber(nazwaPola, Dane).ToString();
										nazwaPola = ProductCustomFields[x];
									}
									else
									{
										if (nazwaPola.Contains("Kwota"))
										{
											SubiektValue = GetFieldValuePrice(nazwaPola, Dane).ToString();
											nazwaPola = ProductCustomFields[x];
										}
										else
										{
											// The list is cleared before the lookup, so it sees
											// only its own results, and cleared after, so they do
											// not carry into the next entry's attribute pass.
											ListaPolNowa.Clear();
											PobierzWartoscPolaWlasnego(subiektProduct, ProductCustomFields[x], ref ListaPolNowa);
											if (ListaPolNowa.Count > 0)
											{
												// When several values come back, the last one wins
												// and its Nazwa becomes the output key.
												SubiektValue = ListaPolNowa.Last().Wartość;
												nazwaPola = ListaPolNowa.Last().Nazwa;
											}

											ListaPolNowa.Clear();
										}
									}
								}
							}
						}
					}
				}



				if (!String.IsNullOrEmpty(SubiektValue))
				{
					// This also skips pairs already added by the attribute pass when key and value
					// match.
					if (!listaPol.AsParallel().Any(a => a.Key == nazwaPola && a.Value == SubiektValue)) // pomijamy te które się powtarzają
					{
						listaPol.Add(new KeyValuePair<string, string>(nazwaPola, SubiektValue));
					}
				}
			}

			//dodatkowe jednostki miary
			var DodatkoweJednostkiMiary = PobierzDodatkoweJednostkiMiaryDlaTowaru(subiektProduct.ID.Value);
			// Units are added in configuration order, only when the product has them, and without
			// a duplicate check.
			foreach (string NazwaJednostkiMiary in Konfiguracja.Instancja.DodatkoweJednostkiMiary)
			{
				if (DodatkoweJednostkiMiary.ContainsKey(NazwaJednostkiMiary))
				{
					listaPol.Add(new KeyValuePair<string, string>(NazwaJednostkiMiary, DodatkoweJednostkiMiary[NazwaJednostkiMiary].ToString()));
				}
			}

			return listaPol;
		}

		/// <summary>
		/// Appends the configured basic attribute names to the collection, each as both key and
		/// value. An entry is added when the attribute exists under the name stripped of "c_", or
		/// when it exists under the full name and that key is not yet present. The bitwise
		/// operators evaluate both sides every time, and NameValueCollection.Add on an existing key
		/// appends the value to it.
		/// </summary>
		void PolaWlasnePodstawoweAtrybutyDoEksportu(NameValueCollection ProductCustomFields_cechy)
		{
			string sProductCustomFields_cechy = Konfiguracja.Instancja.PolaWlasnePodstawoweAtrybutyDoEksportu.ToString();

			foreach (string nazwaPola in sProductCustomFields_cechy.Split(','))
			{
				try
				{
					// Empty entries, for example from a trailing comma, are skipped; any error on
					// one name is swallowed so the remaining names are still checked.
					if (string.IsNullOrEmpty(nazwaPola)) continue;

					if (CzyIstniejeCecha(nazwaPola.Replace("c_", ""))
						| (CzyIstniejeCecha(nazwaPola)
						& !ProductCustomFields_cechy.AllKeys.Contains(nazwaPola)))
					{
						ProductCustomFields_cechy.Add(nazwaPola, nazwaPola);
					}
				}
				catch (Exception) { }
			}
		}

		/// <summary>
		/// Returns true only for an entry whose name and value both match and are non-empty, so an
		/// empty name or value never counts as present.
		/// </summary>
		public bool CzyJestPole(string nazwa, string wartosc, ref List<PoleWlasne> polaWlasne)
		{
			return polaWlasne.Any(a => a.Nazwa == nazwa && a.Wartość == wartosc && !String.IsNullOrEmpty(nazwa) && !String.IsNullOrEmpty(wartosc));
		}

		public void StartExport(ref DictionaryExt<int, Towar> listaTowarow)
		{
			Log.Tip("Rozpoczynanie wyciągania danych z bazy");

			KillSubiekt();

			FTPzdjecia = new List<string>();

			// The photo list is fetched only when the shop does not import images itself and one
			// of the image options is set; otherwise FTPzdjecia stays an empty list.
			if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
			{
				if (Konfiguracja.Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep
					|| !String.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami)
					|| !String.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZPlikami))
				{
					_towary = null;
					FTPzdjecia = Program.ProviderSklepowy.PobierzListeZdjec();
				}
			}

			var Product_list = GetProducts();
			// Kept on the instance so other members can see which product IDs this export covers.
			listaidtowarow = Product_list.Select(a => { return a.ID.Value; }).ToList();

			NameValueCollection ProductCustomFields_cechy = new NameValueCollection();
			var ktoreCechy = Konfiguracja.Instancja.PolaWlasneRozszerzoneAtrybutyDoEksportu.ToString();

			// Each comma-separated name is resolved into the collection; a failing name is logged
			// and skipped.
			foreach (var Attribute in ktoreCechy.Split(','))
			{
				try
				{
					GetFieldNameStandardOrCustom(Attribute, ref ProductCustomFields_cechy);
				}
				catch (Exception ex) { Log.Error(("Błąd przy pobieraniu pola własnego "+ Attribute + " : " + ex.Message), ex, true); }
			}

			//dodajemy PolaWlasnePodstawoweAtrybutyDoEksportu
			PolaWlasnePodstawoweAtrybutyDoEksportu(ProductCustomFields_cechy);

			int przetworzone = 0;

			var iloscZdjec = Product_list.Sum(a => { return a.IDZdjec.Count(); }); //UWAGA - ILOŚĆ POZYCJI DO ZROBIENIA NIE OSIĄGNIE WARTOŚCI iloscZdjec BO NIE WSZYSTKIE MUSZĄ MIEĆ ZDJĘCIA
			Log.Tip(String.Format("Przetwarzanie towarów. Wstępnie pobrano {0} towarów z Subiekta oraz {1} zdjęć oraz {2} pól własnych", Product_list.Count, iloscZdjec, ProductCustomFields_cechy.Count));
			// The progress maximum is the product count, and steps are reported every ten products
			// further down.
			Log.StatusMax(Product_list.Count);

			for (int y = 0; y < Product_list.Count; y++)
			{
				var subiektProduct = Product_list[y];
				subiektProduct.Provider = Konfiguracja.Instancja.Prowajder;

				// Trimmed before the symbol is used to match image files on disk.
				subiektProduct.Symbol = subiektProduct.Symbol.Trim();
				subiektProduct.ProducentNazwa = subiektProduct.ProducentNazwa.Replace("Producent: ", "");

				if (!String.IsNullOrEmpty(Konfiguracja.Instancja.NazwaPolaRodzina))
				{
					var ListaPol = new List<PoleWlasne>(1000);
					// Only the text before the first separator is used as the lookup name; the
					// first value found becomes the family.
					PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.NazwaPolaRodzina.Split(Konfiguracja.Instancja.SplitterCech).First(), ref ListaPol);

					if (ListaPol.Count > 0) subiektProduct.Rodzina = ListaPol.First().Wartość;
				}

				var zdjecia = new List<Zdjecie>();
				// Attached images are loaded only when image export is on and the product has
				// image IDs; files from the disk directory are then matched by symbol.
				if (Konfiguracja.Instancja.EksportowanieZdjecZSystemuKsiegowegoNaSklep && subiektProduct.IDZdjec.Count > 0)
				{
					zdjecia = PrzeniesZdjeciaDoWrzucenia(subiektProduct);
					PobierzZdjeciaTowaru(zdjecia);
				}
				if (!String.IsNullOrEmpty(Konfiguracja.Instancja.SciezkaNaDyskuDoKataloguZeZdjeciami))
				{
					Helpers.Instancja.EksportPlikowDlaTowaru(subiektProduct.Symbol, FTPzdjecia, ref zdjecia);
				}

				// Same shop-side import check as at the start: images are uploaded per product
				// only when the shop does not import them itself.
				if (!Program.ProviderSklepowy.ImportZdjecPoStronieSklepu())
				{
					Helpers.Instancja.WrzucZdjeciaTowaruNaFTP(zdjecia, false, FTPzdjecia);
				}

				subiektProduct.Zdjęcia = zdjecia.Select(z => z.ZdjecieNazwaCzysta).ToList();

				//Nazwa towaru
				if (Konfiguracja.Instancja.NazwaTowarowNaSklep == "3"
					&
					!String.IsNullOrEmpty(Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru))
				{
					var ListaPol = new List<PoleWlasne>(1000);
					PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.AtrybutZKtoregoPobieracNazweTowaru, ref ListaPol);

					if (ListaPol.Count > 0 && !String.IsNullOrEmpty(ListaPol.First().Wartość)) subiektProduct.NazwaTowaru = ListaPol.First().Wartość;
				}

				//magazyn
				if (Konfiguracja.Instancja.SymbolNazwaMagazynuSystemuKsiegowego.Length > 1)
				{
					// With summing on, stocks of 5 and 3 in two warehouses give an available stock
					// of 8.
					if (subiektProduct.MagazynyStan != null && Konfiguracja.Instancja.SumowanieIlosciTowarowZMagazynow)
					{
						decimal ilosc = 0;
						foreach (var wartosc in subiektProduct.MagazynyStan)
						{
							ilosc = ilosc + wartosc.Value;
						}
						subiektProduct.StanDostepnyTowaru = ilosc;
					}
				}

				//NIESTANDARDOWE POLA Z KSIĘGOWEGO
				//dostepnosc
				if (subiektProduct.StanDostepnyTowaru <= 0)
				{
					if (!String.IsNullOrEmpty(Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie))
					{
						string dostepnosc = "";

						var ListaPol = new List<PoleWlasne>(1000);
						PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.AtrybutZktoregoPobieracStanTowarowNaZamowienie, ref ListaPol);

						foreach (var item in ListaPol)
						{
							item.Wartość = item.Wartość.Replace(Konfiguracja.Instancja.SplitterCech.ToString(), "");
						}

						if (ListaPol.Count > 0 && !String.IsNullOrEmpty(ListaPol.First().Wartość))
						{
							dostepnosc = ListaPol.First().Wartość;
						}
						else
						{
							dostepnosc = "";
						}

						decimal ilosc = 0;
						decimal.TryParse(dostepnosc, out ilosc);

						subiektProduct.StanDostepnyTowaru = ilosc;
					}
				}

				//Producent;
				if (Konfiguracja.Instancja.NazwaProducenta != ""
					&
					Konfiguracja.Instancja.NazwaProducenta != "Pole producent")
				{
					try
					{
						var ListaPol = new List<PoleWlasne>(1000);
						PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.NazwaProducenta, ref ListaPol);


						foreach (var item in ListaPol)
						{
							item.Wartość = item.Wartość.Replace(Konfiguracja.Instancja.SplitterCech.ToString(), "");
						}

						if (ListaPol.Count > 0 && !String.IsNullOrEmpty(ListaPol.First().Wartość))
						{
							subiektProduct.ProducentNazwa = ListaPol.First().Wartość;
						}

					}
					catch (Exception ex) { Log.Error("Bład przy NazwaProducenta: " + ex.Message); }
				}

				//Kategoia
				if (Konfiguracja.Instancja.NazwaPolaKategorii == "1")
				{
					// The group is cleared first, so in this mode a product with no attribute
					// values ends up with an empty group.
					subiektProduct.NazwaGrupy = String.Empty;
					try
					{
						var ListaPol = new List<PoleWlasne>(1000);
						PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.PoleWłasneKategorii.Split(Konfiguracja.Instancja.SplitterCech).First(), ref ListaPol);

						//usuwamy   
						foreach (var item in ListaPol)
						{
							item.Wartość = item.Wartość.Replace(Konfiguracja.Instancja.SplitterCech.ToString(), "");
						}

						if (ListaPol.Count > 0 && !String.IsNullOrEmpty(ListaPol.First().Wartość))
						{
							foreach (var item in ListaPol)
							{
								// All values are joined with ";", so values A and B give "A;B"
								// once the trailing separator is trimmed.
								subiektProduct.NazwaGrupy = String.Concat(subiektProduct.NazwaGrupy, item.Wartość, ";");
							}

							subiektProduct.NazwaGrupy = subiektProduct.NazwaGrupy.TrimEnd(';');
						}
					}
					catch (Exception ex) { Log.Error("Bład przy polu PoleWłasneKategorii: " + ex.Message); }
				}

				//DodatkoweOpisy
				if (Konfiguracja.Instancja.DodatkowePoleOpis != "")
				{
					if (subiektProduct.DodatkoweOpisy == null) subiektProduct.DodatkoweOpisy = new Dictionary<String, String>();

					try
					{
						var ListaPol = new List<PoleWlasne>(1000);
						// DodatkowyOpis is inserted first, so when present it is the First() entry
						// and wins over the attribute values stored under "opis1".
						if (!string.IsNullOrEmpty(subiektProduct.DodatkowyOpis))
						{
							ListaPol.Add(new PoleWlasne()
							{
								Nazwa = "opis",
								Wartość = subiektProduct.DodatkowyOpis
							});
						}

						PobierzWartoscPolaWlasnego(subiektProduct, Konfiguracja.Instancja.DodatkowePoleOpis.Replace(Konfiguracja.Instancja.SplitterCech.ToString(), ""), ref ListaPol);

						//pole opis
						if (ListaPol.Count > 0 && !String.IsNullOrEmpty(ListaPol.First().Wartość))
						{
							// Dictionary.Add throws if "opis1" already exists; the exception is
							// caught and logged below.
							subiektProduct.DodatkoweOpisy.Add("opis1", ListaPol.First().Wartość);
						}
					}
					catch (Exception ex) { Log.Error("Bład przy polu DodatkowePoleOpis: " + ex.Message + " " + subiektProduct.DodatkowyOpis); }
				}

				//POLA WŁASNE
				subiektProduct.PolaWlasne = PolaWlasne(ProductCustomFields_cechy, subiektProduct);

				//CENA
				var cenaNetto = subiektProduct.CenaNetto * ((100 + Konfiguracja.Instancja.ZwiekszCeneZKsiegowego) / 100);
				// Gross is recomputed only when the markup changed the net price, so a zero markup
				// leaves Subiekt's gross price untouched.
				if (cenaNetto != subiektProduct.CenaNetto)
				{
					// z jakichś powodów subiekt nie wylicza brutto poprawnie do groszy, 
					// dlatego jeśli przeliczamy cenę za pomocą konfiguracji, musimy przeliczyć również brutto
					// aby zachować odpowiednie współczynniki proporcji
					subiektProduct.CenaBrutto = Math.Round((cenaNetto * (100 + subiektProduct.StawkaVAT) / 100), 2);
					subiektProduct.CenaNetto = cenaNetto;
				}

				listaTowarow.Add(subiektProduct.ID.Value, subiektProduct, true);
				przetworzone++;


				// Every tenth product updates progress and lets the UI process events; a final
				// remainder below ten is not reported.
				if ((przetworzone % 10) == 0)
				{
					Log.StatusPerformStep(przetworzone);
					Program.doEvents();
				}
			}
			// The product cache is cleared again after the loop.
			_towary = null;
			KillSubiekt();

		}

		/// <summary>
		/// Appends the values for one field spec to the caller's list without clearing it. Only the
		/// first separator-delimited part of the spec is used. A name that GetFieldName does not
		/// resolve is looked up as attributes by prefix, and if none match, as the text columns or
		/// a standard field. Afterwards the product data is loaded and the resolved field is read
		/// as a standard, number or plain value.
		/// </summary>
		public void PobierzWartoscPolaWlasnego(Towar towar, string skladowePola, ref List<PoleWlasne> polaWlasne)
		{
			//pola wlasne
			var nazwaError = "Cecha bez nazwy _";
			var nazwaError2 = "Cecha bez nazwy :";

			// Empty parts are dropped, so a spec starting with the separator still yields its
			// first real name.
			var skladoweNazwyPolaWlasnego = skladowePola.Split(new char[] { Konfiguracja.Instancja.SplitterCech }, StringSplitOptions.RemoveEmptyEntries);
			string FieldName = ""; //czy pole wlasne czy standardowe

			try
			{
				FieldName = GetFieldName(skladoweNazwyPolaWlasnego[0]);
				// An empty FieldName means the name is not a direct field, so the attribute lookup
				// is tried.
				if (String.IsNullOrEmpty(FieldName))
				{
					try //pola wlasne
					{
						var wartosciCech = GetCechaRozpoczynajacaSieOd(skladoweNazwyPolaWlasnego.First(), towar.ID.Value);
						foreach (var z in wartosciCech)
						{
							if (!CzyJestPole(skladoweNazwyPolaWlasnego[0], z, ref polaWlasne))
							{
								polaWlasne.Add(new PoleWlasne() { Nazwa = skladoweNazwyPolaWlasnego[0], Wartość = z });
							}
						}

						// The standard-field fallback runs only when no attribute value was found.
						if (wartosciCech == null || wartosciCech.Count == 0)
						{
							// POLA STANDARDOWE
							try
							{
								// The opis/charakterystyka/uwagi switch is reached for those names
								// and the two "unnamed attribute" names. Any other name is resolved as a
								// standard field instead.
								if (skladoweNazwyPolaWlasnego[0] != nazwaError2 && skladoweNazwyPolaWlasnego[0] != nazwaError
									&& !new[] { "opis", "charakterystyka", "uwagi" }.Contains(skladoweNazwyPolaWlasnego[0]))
								{
									// Only sets FieldName; the value itself is read in the section
									// after this try block.
									FieldName = GetFieldNameStandard(skladoweNazwyPolaWlasnego[0]);
								}
								else
								{
									try
									{
										var wartosc = "";
										switch (skladoweNazwyPolaWlasnego[0])
										{
											case "opis":
												// Each case loads the product record by ID and reads
												// one text column.
												wartosc = PobierzTowarPoID(towar.ID.Value).tw_Opis;
												break;
											case "charakterystyka":
												wartosc = PobierzTowarPoID(towar.ID.Value).tw_Charakter;
												break;
											case "uwagi":
												wartosc = PobierzTowarPoID(towar.ID.Value).tw_Uwagi;
												break;
											default:
												break;
										}

										if (!CzyJestPole(skladoweNazwyPolaWlasnego[0], wartosc, ref polaWlasne)
											&& !String.IsNullOrEmpty(wartosc))
										{
											polaWlasne.Add(new PoleWlasne() { Nazwa = skladoweNazwyPolaWlasnego[0], Wartość = wartosc });
										}
									}
									catch (Exception ex) { Log.Error("Błąd przy pobieraniu pola wartości Pola własnego " + skladoweNazwyPolaWlasnego[0] + " " + towar.ID + " " + ex.Message); }
								}
							}
							catch (Exception e) { Log.Error("Błąd przy pobieraniu pola wartości Pola własnego2 " + e.Message); }
						}
					}
					catch (Exception e) { Log.Error("Błąd przy pobieraniu pola wartości Pola własnego3 " + e.Message); }
				}
			}
			catch (Exception e) { Log.Error("Błąd przy pobieraniu po " + skladowePola + "  " + e.Message); }

			// Runs on every path. After attribute values were found, FieldName is still empty, so
			// the final branch calls GetFieldValue with it and adds the result only if non-empty
			// and new.
			var subiektProduct = PobierzDaneTowaru(towar.ID.Value);
			{
				#region pola standardowe
				if (FieldName != null && FieldName.Contains("twp"))
				{
					var zwroc = GetFieldValueStandard(towar, FieldName);

					// The early return happens only when the value was new; a duplicate falls
					// through to the end.
					if (!CzyJestPole(skladoweNazwyPolaWlasnego[0], zwroc, ref polaWlasne))
					{
						polaWlasne.Add(new PoleWlasne() { Nazwa = skladoweNazwyPolaWlasnego[0], Wartość = zwroc });
						return;
					}
				}
				else if (subiektProduct != null)
				{
					// The null-conditional sends a null FieldName to the final branch.
					if (FieldName?.Contains("Liczba") == true)
					{
						var zwroc = GetFieldValueNumber(FieldName, subiektProduct).ToString();
						if (!CzyJestPole(skladoweNazwyPolaWlasnego[0], zwroc, ref polaWlasne))
						{
							polaWlasne.Add(new PoleWlasne() { Nazwa = skladoweNazwyPolaWlasnego[0], Wartość = zwroc });
							return;
						}
					}
					else
					{
						var zwroc = GetFieldValue(FieldName, subiektProduct);

						if (!CzyJestPole(skladoweNazwyPolaWlasnego[0], zwroc, ref polaWlasne) && !String.IsNullOrEmpty(zwroc))
						{
							polaWlasne.Add(new PoleWlasne() { Nazwa = skladoweNazwyPolaWlasnego[0], Wartość = zwroc });
						}
					}
				}
			}
			#endregion
		}
	}
}
