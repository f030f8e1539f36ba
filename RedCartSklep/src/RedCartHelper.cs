/*
 * Maps product group paths such as "Dom/Kuchnia" to shop category ids and creates missing
 * categories through RedCartLib. StworzNormalnaListeZKategoriami flattens the category tree into a
 * dictionary keyed by full path. DodajBrakujaceKategorie extends that dictionary in place with the
 * categories it creates, and ZnajdźKategorie searches it to turn a product's group into an id and
 * leaf name. One group may hold several paths separated by ';'.
 */
using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RedCartSklep
{
    public static class RedCartHelper
    {
        /// <summary>
        /// Tries each ';'-separated path against dodaneKategorie, first in full and then with
        /// trailing segments dropped, and returns the first id found with its last segment as the
        /// name. For "Dom/Kuchnia; Ogród" the first key tried is "Dom / Kuchnia", which would give
        /// its id and "Kuchnia". Null or empty input returns 0 and an empty name.
        /// </summary>
        public static int ZnajdźKategorie(List<KategorieDrzewo> drzewoKategorii, Dictionary<string, int> dodaneKategorie, string kategorie, out string nazwaKategorii)
        {
            string nazwa = "", podkategoria;
            char znak;
            string[] podzielonepodkategoria;
            string podkategoria_nazwa, nazwakategorii;
            if (string.IsNullOrEmpty(kategorie))
            {
                nazwaKategorii = "";
                return 0;
            }
            string[] podzielonekategorie = kategorie.Split(';');
            foreach (var kateg in podzielonekategorie)
            {
                podkategoria = kateg;
                // The separator is chosen from the whole input, so one backslash anywhere makes
                // every path split on '\\'.
                znak = kategorie.Contains(@"\") ? '\\' : '/';
                podzielonepodkategoria = podkategoria.Split(znak);
                podkategoria_nazwa = "";
                // Rebuilds the path from trimmed segments joined by " sep ", the key form
                // DodajBrakujaceKategorie stores.
                foreach (var p in podzielonepodkategoria) podkategoria_nazwa += (!string.IsNullOrEmpty(podkategoria_nazwa) ? " " + znak + " " : "") + p.Trim();
                nazwakategorii = "";
                // The path is shortened from its end, "A / B / C" then "A / B" then "A".
                foreach (var p in podzielonepodkategoria.Reverse())
                {
                    if (dodaneKategorie.ContainsKey(podkategoria_nazwa))
                    { 
                        nazwaKategorii = podkategoria_nazwa.Split(znak).Last().Trim();
                        return dodaneKategorie[podkategoria_nazwa];
                    }
                    nazwakategorii = p.Trim();
                    podkategoria_nazwa = podkategoria_nazwa.Replace(" " + znak + " " + nazwakategorii, "");
                }
            }
            int aktualneIDkategorii = 0;
            // Fallback on the last path only: its first segment is looked up among top-level
            // nodes, then each segment is matched against that node's direct children. Any
            // exception, such as no matching top node, is swallowed, which gives 0 and an empty
            // name.
            try
            {
                var podzielonekategorie_ = kategorie.Contains(@"\") ? kategorie.Split(';').Last().Split('\\') : kategorie.Split(';').Last().Split('/');
                var nowa_kategoria = drzewoKategorii.FirstOrDefault(a => a.name == podzielonekategorie_.First().Trim());
                aktualneIDkategorii = nowa_kategoria.id;
                nazwa = nowa_kategoria.name;
                foreach (var k in podzielonekategorie_)
                {
                    var nowapodkategoria = nowa_kategoria.children.FirstOrDefault(a => aktualneIDkategorii != 0 && a.name == k.Trim());
                    if (nowapodkategoria != null)
                    {
                        aktualneIDkategorii = nowapodkategoria.id;
                        nazwa = nowapodkategoria.name;
                    }
                }
            }
            catch
            {
            }
            nazwaKategorii = nazwa;
            return aktualneIDkategorii;
        }
        /// <summary>
        /// For each product, resolves NazwaGrupy through ZnajdźKategorie and groups ids by leaf
        /// name. It adds the id to an existing entry without duplicates, or starts a new active
        /// entry with lang_id 1, but only for a positive id and a non-empty name.
        /// </summary>
        public static void DodajBrakujaceKategorieAtrybutów(Dictionary<string, int> dodaneKategorie, List<KategorieDrzewo> drzewoKategorii, List<Towar> kategorieTowaru, string kluczsesji)
        {
            List<Atrybuty> atrybuty = new List<Atrybuty>(1000);
            int kategoria;
            string nazwaKategorii;
            Atrybuty atrybut;
            Atrybuty nowyAtrybut;
            foreach (var towar in kategorieTowaru)
            {
                // atrybuty
                kategoria = ZnajdźKategorie(drzewoKategorii, dodaneKategorie, towar.NazwaGrupy, out nazwaKategorii);
                atrybut = atrybuty.FirstOrDefault(a => a.name == nazwaKategorii);
                if (atrybut != null)
                {
                    if (!atrybut.categories.Contains(kategoria))
                        atrybut.categories.Add(kategoria);
                }
                else if (kategoria > 0 && !string.IsNullOrEmpty(nazwaKategorii))
                {
                    nowyAtrybut = new Atrybuty();
                    nowyAtrybut.lang_id = 1;
                    nowyAtrybut.name = nazwaKategorii;
                    nowyAtrybut.categories.Add(kategoria);
                    nowyAtrybut.active = 1;
                    atrybuty.Add(nowyAtrybut);
                }
            }
        }
        /// <summary>
        /// Zawiera pierwotny kod nazwach kategorii a id
        /// </summary>
        public static Dictionary<string, int> StworzNormalnaListeZKategoriami(List<KategorieDrzewo> drzewo)
        {
            // stwórzmy pierwotny słownik
            Dictionary<string, int> slownik = new Dictionary<string, int>(10000);
            Dictionary<string, int> s;
            // Merges each top-level subtree. When two paths coincide, the first one seen keeps its
            // id.
            foreach (var k in drzewo)
            {
                s = PobierzKategorieZDrzewa(k, "");
                foreach (var kv in s)
                    if (!slownik.ContainsKey(kv.Key))
                        slownik.Add(kv.Key, kv.Value);
            }
            return slownik;
        }
        /// <summary>
        /// Recursively lists a node and its descendants as full path to id. A node "Dom" (5) with
        /// child "Kuchnia" (7) gives {"Dom": 5, "Dom / Kuchnia": 7}. With null or empty children,
        /// only the node's own entry is returned.
        /// </summary>
        private static Dictionary<string, int> PobierzKategorieZDrzewa(KategorieDrzewo drzewo, string nazwaPoprzednich)
        {
            // stwórzmy pierwotny słownik
            string nazwa = (string.IsNullOrEmpty(nazwaPoprzednich) ? "" : nazwaPoprzednich + " / ") + drzewo.name;
            Dictionary<string, int> slownik = new Dictionary<string, int>(10000);
            slownik.Add(nazwa, drzewo.id);
            if (drzewo.children != null && drzewo.children.Count > 0)
            {
                Dictionary<string, int> s;
                foreach (var k in drzewo.children)
                {
                    s = PobierzKategorieZDrzewa(k, nazwa);
                    foreach (var kv in s)
                        if (!slownik.ContainsKey(kv.Key))
                            slownik.Add(kv.Key, kv.Value);
                }
            }
            return slownik;
        }
        /// <summary>
        /// Creates, through RedCartLib.addCategory, each path segment not yet in
        /// listaDodanychKategorii, under its recorded parent. New ids go into that same dictionary,
        /// which is then returned, so later products reuse them.
        /// </summary>
        public static Dictionary<string, int> DodajBrakujaceKategorie(Dictionary<string, int> listaDodanychKategorii, List<KategorieDrzewo> drzewoKategorii, List<Towar> kategorieTowaru, string kluczsesji)
        {
            Log.Tip("Synchronizowanie kategorii");
            int licznik = 0;
            Log.StatusMax(kategorieTowaru.Count);
            List<string> sciezkiKategorii;
            foreach (var towar in kategorieTowaru)
            {
                // Products with zero gross price or zero available stock only advance the progress
                // counter.
                if (towar.CenaBrutto == 0 || towar.StanDostepnyTowaru == 0)
                {
                    Log.StatusPerformStep(++licznik);
                    continue;
                }
                sciezkiKategorii = towar.NazwaGrupy.Split(';').ToList();
                foreach (var sciezkaKategorii in sciezkiKategorii)
                {
                    if (string.IsNullOrEmpty(sciezkaKategorii))
                        continue;
                    string nazwakategorii = "";
                    string kategoria1 = "";
                    char znak = sciezkaKategorii.Contains(@"\") ? '\\' : '/';
                    string[] podzielonepodkategoria = sciezkaKategorii.Split(znak);
                    for (int i = 0; i < podzielonepodkategoria.Length; i++)
                    {
                        nazwakategorii +=  string.IsNullOrEmpty(nazwakategorii) ? podzielonepodkategoria[i].Trim() : " " + znak + " " + podzielonepodkategoria[i].Trim();
                        int kategoria1id = 0;
                        // kategoria1 is the parent path from the previous segment. It is empty for
                        // the first segment, so the parent id is 0 unless the dictionary holds an
                        // empty key.
                        if (listaDodanychKategorii.ContainsKey(kategoria1))
                            kategoria1id = listaDodanychKategorii[kategoria1];
                        // If a parent was never stored because addCategory returned 0 or less,
                        // deeper segments of that path are skipped. With "Dom" → 5 known,
                        // "Dom/Kuchnia" passes over "Dom" and calls addCategory(kluczsesji,
                        // "Kuchnia", 5).
                        if (string.IsNullOrEmpty(kategoria1) || listaDodanychKategorii.ContainsKey(kategoria1) && !listaDodanychKategorii.ContainsKey(nazwakategorii))
                        {
                            if (listaDodanychKategorii.ContainsKey(nazwakategorii))
                            {
                                kategoria1 = nazwakategorii;
                                continue;
                            }
                            int nowaID = RedCartLib.addCategory(kluczsesji, podzielonepodkategoria[i].Trim(), kategoria1id);
                            if (nowaID > 0)
                            {
                                Log.Tip(string.Format("Dodano kagorię {0} o id {1}", podzielonepodkategoria[i], nowaID), true);
                                listaDodanychKategorii.Add(nazwakategorii, nowaID);
                            }
                        }
                        kategoria1 = nazwakategorii;
                    }
                }
                Log.StatusPerformStep(++licznik);
            }
            return listaDodanychKategorii;
        }
    }
}
