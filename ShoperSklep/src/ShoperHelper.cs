/*
 * Maps local Towar records onto the shop API's shapes: category IDs, units, variant options and
 * product payloads. Category paths are split into segments and joined with " / " to form keys of a
 * path-to-ID dictionary. StworzNormalnaListeZKategoriami builds that dictionary from the tree,
 * DodajBrakujaceKategorie extends it as it creates missing levels, and ZnajdźKategorie reads it.
 * Variant option IDs come from the option group whose name is a hash of the product's own field
 * names, and PrzygotujTowarDoAktualizacji puts those IDs into the payload. ZnajdzRozniceWTypie
 * compares two objects member by member through reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SynchronizatorECommerce2Ksiegowy;

namespace ShoperSklep
{
    /// <summary>
    /// Kategorie (ścieżki "A / B"), jednostki, cechy wariantów, atrybuty i dane produktu dla ShoperAPI.
    /// </summary>
    public static class ShoperHelper
    {
        private static string[] Segmenty(string kategoria)
        {
            // The separator is a backslash if the path contains any backslash, otherwise a slash,
            // so mixed separators are not both split. Empty segments from doubled or trailing
            // separators are dropped, so "A //B/" gives ["A", "B"].
            char znak = kategoria.Contains(@"\") ? '\\' : '/';
            return kategoria.Split(znak).Select(a => a.Trim()).Where(a => a.Length > 0).ToArray();
        }

        /// <summary>
        /// ID kategorii sklepu dla ścieżek kategorii towaru (rozdzielonych ';'); w nazwaKategorii ostatni człon ścieżki.
        /// Gdy pełnej ścieżki nie ma, bierze najgłębszą istniejącą kategorię nadrzędną. 0 dla pustej lub nieznanej.
        /// </summary>
        public static int ZnajdźKategorie(List<KategorieDrzewo> drzewoKategorii, Dictionary<string, int> dodaneKategorie, string kategorie, out string nazwaKategorii)
        {
            nazwaKategorii = "";
            if (string.IsNullOrEmpty(kategorie))
                return 0;
            foreach (string kategoria in kategorie.Split(';'))
            {
                string[] segmenty = Segmenty(kategoria);
                // Tries the full path first, then ever shorter prefixes. For "A/B/C" with only "A
                // / B" known, it returns B's ID and the name "B". The first ';'-separated path
                // with any known prefix wins.
                for (int dlugosc = segmenty.Length; dlugosc > 0; dlugosc--)
                {
                    string sciezka = string.Join(" / ", segmenty.Take(dlugosc));
                    if (dodaneKategorie.ContainsKey(sciezka))
                    {
                        nazwaKategorii = segmenty[dlugosc - 1];
                        return dodaneKategorie[sciezka];
                    }
                }
            }
            // Fallback used when no path has a known prefix in the dictionary. It walks the tree
            // by exact name using only the last ';'-separated path, stops at the first missing
            // segment and keeps the deepest matched ID.
            int id = 0;
            List<KategorieDrzewo> poziom = drzewoKategorii;
            foreach (string segment in Segmenty(kategorie.Split(';').Last()))
            {
                // poziom becomes null after a node without children, so the null-conditional ends
                // the walk without an exception.
                KategorieDrzewo wezel = poziom?.FirstOrDefault(a => a.name == segment);
                if (wezel == null)
                    break;
                id = wezel.id;
                nazwaKategorii = wezel.name;
                poziom = wezel.children;
            }
            return id;
        }

        /// <summary>
        /// Pełna ścieżka kategorii ("A / B / C") → ID, dla całego drzewa.
        /// </summary>
        public static Dictionary<string, int> StworzNormalnaListeZKategoriami(List<KategorieDrzewo> drzewo)
        {
            Dictionary<string, int> slownik = new Dictionary<string, int>();
            foreach (KategorieDrzewo wezel in drzewo)
                DodajZDrzewa(wezel, "", slownik);
            return slownik;
        }

        private static void DodajZDrzewa(KategorieDrzewo wezel, string nazwaPoprzednich, Dictionary<string, int> slownik)
        {
            // Top-level nodes get just their name and deeper ones are appended to their parent's
            // path, which matches the " / " joining used by the lookup methods.
            string nazwa = (string.IsNullOrEmpty(nazwaPoprzednich) ? "" : nazwaPoprzednich + " / ") + wezel.name;
            // If two nodes produce the same path, the first one visited keeps its ID.
            if (!slownik.ContainsKey(nazwa))
                slownik.Add(nazwa, wezel.id);
            if (wezel.children != null)
                foreach (KategorieDrzewo dziecko in wezel.children)
                    DodajZDrzewa(dziecko, nazwa, slownik);
        }

        /// <summary>
        /// Zakłada na sklepie brakujące poziomy ścieżek kategorii towarów; dopisuje je do listaDodanychKategorii i ją zwraca.
        /// </summary>
        public static Dictionary<string, int> DodajBrakujaceKategorie(Dictionary<string, int> listaDodanychKategorii, List<KategorieDrzewo> drzewoKategorii, DictionaryExt<int, Towar> towary, string kluczsesji)
        {
            Log.Tip("Synchronizowanie kategorii");
            foreach (Towar towar in towary.Values)
            {
                if (string.IsNullOrEmpty(towar.NazwaGrupy))
                    continue;
                foreach (string kategoria in towar.NazwaGrupy.Split(';'))
                {
                    string[] segmenty = Segmenty(kategoria);
                    int idRodzica = 0;
                    for (int i = 0; i < segmenty.Length; i++)
                    {
                        // Prefixes are ensured parent first. idRodzica starts at 0 for a root
                        // category and then becomes the ID of the level just ensured.
                        string sciezka = string.Join(" / ", segmenty.Take(i + 1));
                        if (!listaDodanychKategorii.ContainsKey(sciezka))
                        {
                            int nowaID = ShoperAPI.addCategory(kluczsesji, segmenty[i], idRodzica);
                            // A non-positive ID ends this path, so no child is created under a
                            // missing parent. Other paths and products still continue.
                            if (nowaID <= 0)
                                break;
                            Log.Tip($"Dodano kategorię {segmenty[i]} o id {nowaID}", true);
                            listaDodanychKategorii.Add(sciezka, nowaID);
                        }
                        // The dictionary is changed in place, so later products reuse levels
                        // created here instead of adding duplicates.
                        idRodzica = listaDodanychKategorii[sciezka];
                    }
                }
            }
            return listaDodanychKategorii;
        }

        /// <summary>
        /// Wartości atrybutów z danej grupy: {"grupa": {"id_atrybutu": "wartość"}} → id → wartość.
        /// </summary>
        public static Dictionary<int, string> OdczytajAtrybuty(object atrybuty, int idGrupy)
        {
            Dictionary<int, string> wynik = new Dictionary<int, string>();
            Dictionary<string, object> grupy = atrybuty as Dictionary<string, object>;
            // Group keys are the group ID written as a decimal string. Anything that is not a
            // string-keyed dictionary gives an empty result.
            if (grupy == null || !grupy.ContainsKey(idGrupy.ToString()))
                return wynik;
            Dictionary<string, object> grupa = grupy[idGrupy.ToString()] as Dictionary<string, object>;
            if (grupa != null)
                foreach (KeyValuePair<string, object> atrybut in grupa)
                    wynik[int.Parse(atrybut.Key)] = atrybut.Value?.ToString() ?? "";
            return wynik;
        }

        /// <summary>
        /// Zakłada jednostki miary towarów, których sklep nie ma; true, gdy jakąś założono.
        /// </summary>
        public static bool UtworzBrakujaceJednostki(string session, DictionaryExt<int, Towar> towary, Dictionary<string, int> jednostki)
        {
            bool dodano = false;
            // Distinct compares exactly, so units that differ only in case are treated separately.
            // jednostki is not updated here, and the true result tells the caller that new units
            // exist.
            foreach (string jednostka in towary.Values.Select(a => a.JednostkaMiary).Where(a => !string.IsNullOrEmpty(a)).Distinct())
            {
                if (jednostki.ContainsKey(jednostka))
                    continue;
                Log.Tip($"Dodano jednostkę miary {jednostka} o id {ShoperAPI.addUnit(session, jednostka)}");
                dodano = true;
            }
            return dodano;
        }

        /// <summary>
        /// Nazwa grupy cech wariantów towaru rodzinnego: skrót posortowanych nazw jego pól (jak w ShoperLib).
        /// </summary>
        private static string NazwaGrupyCech(Towar towar)
        {
            // Keys are sorted and wrapped in '|' so the same set of field names always gives the
            // same string. For example, fields kolor, rozmiar and opis1 give "|kolor|rozmiar|",
            // because "opis"-prefixed fields are excluded.
            string sklejka = "|";
            foreach (KeyValuePair<string, string> pole in towar.PolaWlasne.OrderBy(a => a.Key))
                if (!pole.Key.StartsWith("opis") && !sklejka.Contains("|" + pole.Key + "|"))
                    sklejka += pole.Key + "|";
            return Extensions.WygenerujKluczSHA(sklejka).ToString();
        }

        /// <summary>
        /// Cechy wariantu: option_id → ovalue_id z pól własnych towaru, w grupie cech jego rodziny.
        /// </summary>
        public static Dictionary<int, int> PobierzWariantyDlaTowaru(Towar towar, List<OptionGroupList> grupy)
        {
            Dictionary<int, int> cechy = new Dictionary<int, int>();
            string nazwaGrupy = NazwaGrupyCech(towar);
            // The group is matched by this hash, so a product whose field names differ from its
            // family's gets no options.
            OptionGroupList grupa = grupy.FirstOrDefault(a => a.NazwaGrupy == nazwaGrupy);
            if (grupa == null || grupa.options == null)
                return cechy;
            foreach (KeyValuePair<string, string> pole in towar.PolaWlasne.Where(a => !a.Key.StartsWith("opis")))
            {
                // Options and values are matched by exact name and unmatched fields are skipped.
                // If two fields map to the same option, only the first one is kept.
                OptionGrouplistOptions opcja = grupa.options.FirstOrDefault(a => a.Nazwa == pole.Key);
                OptionValue wartosc = opcja?.values?.FirstOrDefault(a => a.Nazwa == pole.Value);
                if (wartosc != null && !cechy.ContainsKey(opcja.option_id))
                    cechy.Add(opcja.option_id, wartosc.ovalue_id);
            }
            return cechy;
        }

        /// <summary>
        /// Dane produktu do zapisu na sklepie, w kształcie czytanym przez new ShoperTowar(dane).
        /// Produkt rodziny ma nazwę i kod rodziny oraz listę cech (options) jej grupy.
        /// </summary>
        public static Dictionary<string, object> PrzygotujTowarDoAktualizacji(Towar towar, List<OptionGroupList> grupy, int idProducenta, int idJednostki, int idPodatku,
            int idKategorii, bool tworzenieNowegoTowaru, bool tylkoCenyIStany, ShoperTowar towarSklep)
        {
            Dictionary<string, object> dane = new Dictionary<string, object>();
            // product_id is included only when the shop product is given, which separates an
            // update from a creation.
            if (towarSklep != null)
                dane.Add("product_id", towarSklep.product_id);
            dane.Add("producer_id", idProducenta);
            dane.Add("tax_id", idPodatku);
            dane.Add("category_id", idKategorii);
            dane.Add("unit_id", idJednostki);
            // The family symbol serves as the code both of the product and of its stock entry.
            dane.Add("code", towar.SymbolRodzinnego);

            Dictionary<string, object> stock = new Dictionary<string, object>
            {
                { "price", towar.CenaBrutto }, { "stock", towar.StanDostepnyTowaru }, { "code", towar.SymbolRodzinnego }
            };
            if (!string.IsNullOrEmpty(towar.PodstawowyKodKreskowy))
                stock.Add("ean", towar.PodstawowyKodKreskowy);
            if (towar.Masa.HasValue)
                stock.Add("weight", towar.Masa.Value);
            dane.Add("stock", stock);

            // With tylkoCenyIStany, only IDs and the stock block are sent, and names, description,
            // options and categories are left out.
            if (!tylkoCenyIStany)
            {
                dane.Add("translations", new Dictionary<string, object>
                {
                    { "pl_PL", new Dictionary<string, object>
                        {
                            { "name", towar.Rodzinny ? towar.Rodzina : towar.NazwaTowaru }, { "description", towar.Opis ?? "" }, { "active", 1 }
                        }
                    }
                });
                if (towar.Rodzinny)
                    dane.Add("options", PobierzWariantyDlaTowaru(towar, grupy).Keys.Cast<object>().ToArray());
                // The categories list is set only on creation, so updates carry the category only
                // in category_id.
                if (tworzenieNowegoTowaru)
                    dane.Add("categories", new object[] { idKategorii });
            }
            return dane;
        }

        /// <summary>
        /// Czy obiekty różnią się którymś publicznym polem lub właściwością prostego typu (liczby, tekst).
        /// Pole, którego pierwszy obiekt nie ustawił (null), nie jest porównywane.
        /// </summary>
        public static bool ZnajdzRozniceWTypie(Type typ, object nowy, object obecny)
        {
            // Two nulls count as equal, and one null against a non-null counts as a difference.
            if (nowy == null || obecny == null)
                return nowy != obecny;
            // Public fields and readable non-indexed properties are read from both objects, so
            // both must be instances of typ or GetValue throws.
            foreach (MemberInfo pole in typ.GetMembers(BindingFlags.Public | BindingFlags.Instance).Where(a => a is FieldInfo || a is PropertyInfo p && p.CanRead && p.GetIndexParameters().Length == 0))
            {
                Type typPola = pole is FieldInfo f ? f.FieldType : ((PropertyInfo)pole).PropertyType;
                Type typProsty = Nullable.GetUnderlyingType(typPola) ?? typPola;
                // Only primitives, string and decimal, and their nullable forms, are compared.
                // Enums, DateTime and collections are skipped.
                if (!typProsty.IsPrimitive && typProsty != typeof(string) && typProsty != typeof(decimal))
                    continue;
                object a = pole is FieldInfo f1 ? f1.GetValue(nowy) : ((PropertyInfo)pole).GetValue(nowy);
                object b = pole is FieldInfo f2 ? f2.GetValue(obecny) : ((PropertyInfo)pole).GetValue(obecny);
                // A null on the new side means "not set" and is ignored, so a partially filled
                // object is compared only on the members it sets.
                if (a == null)
                    continue;
                // For strings, null on the current side counts as "", so "" against null is no
                // difference. Other types are compared with Equals.
                if (typProsty == typeof(string) ? (string)a != ((string)b ?? "") : !a.Equals(b))
                    return true;
            }
            return false;
        }
    }
}
