using SynchronizatorECommerce2Ksiegowy;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using ServiceStack;
using Atrybuty = ShoperSklep.Atrybuty;

namespace ShoperSklep
{
    public static class ShoperLib
    {
        #region Synchronizacja Atrybutów wariantów
        
        public static void synchronizeAttributes(string session, DictionaryExt<int, Towar> towary, ref List<int>kategorie, List<OptionGroupList> grupyWariantow,List<Atrybuty> atrybuty)
        {

           // Maps group key to field name to distinct values seen across all products. It is
           // filled first so that each shop group is created or updated once, with the union of
           // values, rather than once per product.
           Dictionary<string, Dictionary<string, List<string>>>  wszystkieGrupy= new Dictionary<string, Dictionary<string, List<string>>>();          
            Dictionary < string, Dictionary<string, List<string>>> wszystkieGrupyProduktu = new Dictionary<string, Dictionary<string, List<string>>>();
             foreach (var t in towary)
             {
                 char znakS = '|';

                 string sklejkaWarianty = znakS.ToString();
                 string sklejkaProdukty = znakS.ToString();
                 //Budowanie sklejek
                 StworzSklejoneAtrybuty(t.Value, ref  sklejkaProdukty, ref sklejkaWarianty);

                 if (string.IsNullOrEmpty(t.Value.Rodzina))
                 {
                     // Adds the group only when the key differs from "|". The key is always "Sync"
                     // here, so this holds on the first such product. DodajAtrybuty below ignores
                     // keys that were never added.
                     if (sklejkaProdukty != "|" && !wszystkieGrupyProduktu.ContainsKey(sklejkaProdukty))
                         wszystkieGrupyProduktu.Add(sklejkaProdukty, new Dictionary<string, List<string>>());
                     DodajAtrybuty(sklejkaProdukty, wszystkieGrupyProduktu, t.Value);
                 }
                 else
                 {
                     // A hashed key differs from "|", so every product with a Rodzina creates or
                     // joins a group, even one with no fields.
                     if (sklejkaWarianty != "|" && !wszystkieGrupy.ContainsKey(sklejkaWarianty))
                         wszystkieGrupy.Add(sklejkaWarianty, new Dictionary<string, List<string>>());
                     DodajAtrybuty(sklejkaWarianty, wszystkieGrupy, t.Value);                                         
                 }

             }

             foreach (var wg in wszystkieGrupy)
             {
                
                var grupa=grupyWariantow.Where(a=>a.NazwaGrupy==wg.Key);
                // The match is by group name equal to the hash key, so a shop group renamed by
                // hand no longer matches and a new one is created.
                if (grupa.Count() == 0)
                {
                    //grupa nie istnieje, dodaj ją
                   ShoperAPI.Warianty_DodajGrupeCech(session, wg.Key, wg.Value, ref kategorie);
                }
                else
                {                   
                    //grupa istnieje, musimy przejść każdą cechę po kolei i jeżeli coś się zgadza w nazwie cechy, to sprawdzamy wartości
                   updateOptionGroup(session, wg.Key,wg.Value, grupyWariantow, ref kategorie);

                }
             }


            #region Atrybuty
             foreach (var wg in wszystkieGrupyProduktu)
             {
                 //szukanie grupy atrybutu, jeżeli nie ma, tworzenie jej 

                 //dalszy ciąg -> szukanie atrybutu, jeżeli nie ma tworzenie atrybutu, jeżeli jest to  przejście po atrybutach i ich wartościach
                 Atrybuty grupaAtrybutow = atrybuty.FirstOrDefault(x => x.name == wg.Key);
                 if (grupaAtrybutow == null)
                 {
                    
                     int presID= ShoperAPI.addAttributeGroup(session, wg.Key, wg.Value, ref kategorie);
                     Atrybuty nowaGrupa = new Atrybuty();
                     nowaGrupa.pres_id = presID;
                     nowaGrupa.name = wg.Key;
                     nowaGrupa.attributes = new List<AtrybutyInfo>();
                     // The new group is added with an empty attribute list. As a result,
                     // updateAttributeGroup below takes the add branch for every field of a new
                     // group, and its First lookup finds the group.
                     atrybuty.Add(nowaGrupa);
                     
                 }
                 else
                 {
                     //sprawdzenie czy jest jakaś kategoria, która powinna znaleźć się w grupie
                     if (kategorie.Any(x => !grupaAtrybutow.categories.Contains(x)))
                     {
                         //znaleziono kategorię, która powinna się pojawić w tej grupie
                          ShoperAPI.updateAttributeGroup(session, grupaAtrybutow, kategorie);
                     }

                 }
                 // This runs for both new and existing groups. It requires the group to be present
                 // in atrybuty, otherwise First throws.
                 updateAttributeGroup(session, wg.Key, wg.Value, atrybuty, ref kategorie);
                
             }
            #endregion



        }

        private static void StworzSklejoneAtrybuty(Towar t,ref string sklejkaProdukty, ref string sklejkaWarianty)
        {
            foreach (var pu in t.PolaWlasne.OrderBy(a => a.Key))
            {
                // Fields whose key starts with "opis" are never treated as attributes or variant
                // options. DodajAtrybuty skips them by the same rule, so the key and the collected
                // values stay consistent.
                if (pu.Key.StartsWith("opis")) continue;
                if (string.IsNullOrEmpty(t.Rodzina) == false)
                {
                    // The "|" delimiters on both sides prevent a key such as "kolor" from matching
                    // inside "kolorek". Callers must pass the string seeded with "|" for this
                    // check to work.
                    if (!sklejkaWarianty.Contains("|" + pu.Key + "|")) sklejkaWarianty += pu.Key + "|";
                }
                else
                {
                    if (!sklejkaProdukty.Contains("|" + pu.Key + "|")) sklejkaProdukty += pu.Key + "|";                    
                }
            }

            // Variant groups are keyed by a hash of the sorted field-name list, so two families
            // with the same field names (for example "|kolor|rozmiar|") share one option group.
            // The OrderBy above makes the key independent of field order.
            sklejkaWarianty = Extensions.WygenerujKluczSHA(sklejkaWarianty).ToString();
            // The product key is always the literal "Sync", so every product without a Rodzina
            // falls into one shared attribute group, whatever its fields. The key built in the
            // loop above is discarded.
            sklejkaProdukty = "Sync";           
        }

        public static void DodajAtrybutyDoProduktu(string session, Towar towar, List<Atrybuty> listaAtrybutow, bool asynchronicznie, ShoperTowar towarNaSklepie, Dictionary<string, int> slownikIDAtrybutow)
        {


            // With no single-value fields, nothing is sent, even when the shop still holds
            // attribute values.
            if (towar.PolaWlasneBezMultiWyborow.Any() == false) return;
            bool jestRóżnica = false;

            if (towarNaSklepie != null) {
                if (towar.PolaWlasneBezMultiWyborow.Any() == false && towarNaSklepie.Atrybuty.Any() == false){
                    return;
                
                }
            
            }






            if (towarNaSklepie != null && towarNaSklepie.Atrybuty != null && towarNaSklepie.Atrybuty.Any())
            {
                //sprawdzam, czy któraś wartość atrybutu produktu na sklepie różni się od wartości produktu
                foreach (var item in towar.PolaWlasneBezMultiWyborow)
                {
                    int atrybutID = 0;
                    try{
                        // A field with no known attribute ID stops the whole comparison and leaves
                        // the product unchanged, rather than forcing an update.
                        atrybutID = slownikIDAtrybutow[item.Key];
                    }
                    catch(Exception exc){
                        Log.Error(String.Format("Nie można pobrać atrybutu dla kodu: {0}. Aktualne wartości atrybutów: {1}", item.Key, slownikIDAtrybutow.Keys.ToCsv()),exc,false);
                        return;
                    }
                    // An attribute missing in the shop compares as "", so an empty local value
                    // counts as unchanged.
                    string wartoscAtrybutuNaShoperze = towarNaSklepie.Atrybuty.ContainsKey(atrybutID) ? towarNaSklepie.Atrybuty[atrybutID] : "";
                    if (wartoscAtrybutuNaShoperze == item.Value)
                        continue;
                    Log.Tip(String.Format("Nastąpi aktualizacja atrybutów produktu: {0} - zmiana atrybutu {1}.\r\nS wartość: {2}\r\nN wartość: {3}", towar.Symbol, item.Key, wartoscAtrybutuNaShoperze, item.Value));
                    jestRóżnica = true;
                    break;
                }
            }
            else
                jestRóżnica = true;

            if (!jestRóżnica) return;

                #region Nowe
            Dictionary<int, string> dataToModify = new Dictionary<int, string>();
            string sklejkaProdukty = "|";
            string sklejkaWarianty = "|";
            StworzSklejoneAtrybuty(towar, ref sklejkaProdukty, ref sklejkaWarianty);


            // The lookup uses the "Sync" group name produced by StworzSklejoneAtrybuty. Fields not
            // defined in that group are silently left out.
            Atrybuty odnalezionaGrupa = listaAtrybutow.FirstOrDefault(a => a.name == sklejkaProdukty);
            if (odnalezionaGrupa != null)
            {
                foreach (var item in towar.PolaWlasneBezMultiWyborow)
                {
                    AtrybutyInfo odnalezionyAtrybut = odnalezionaGrupa.attributes.FirstOrDefault(a => a.name == item.Key);
                    if (odnalezionyAtrybut != null)
                    {
                        if (!dataToModify.ContainsKey(odnalezionyAtrybut.attribute_id))
                            dataToModify.Add(odnalezionyAtrybut.attribute_id, item.Value);
                    }

                }

            }






            if (dataToModify.Any() && towarNaSklepie != null) 
             ShoperAPI.saveProductAttribute(session,towarNaSklepie.product_id, dataToModify);
            #endregion
        }

        #endregion
        /// <summary>
        /// Merges this product's field values into the group's value lists without duplicates. It
        /// does nothing when the key is absent.
        /// </summary>
        private static void DodajAtrybuty(string sklejka, Dictionary < string, Dictionary<string, List<string>>> wszystkieGrupy, Towar t)
        {
            if (wszystkieGrupy.ContainsKey(sklejka))
            {
                var grupa = wszystkieGrupy[sklejka];
                foreach (var opcja in t.PolaWlasne)
                {

                    if (opcja.Key.StartsWith("opis") == true) continue;
                    if (grupa.ContainsKey(opcja.Key) == false)
                    {
                        grupa.Add(opcja.Key, new List<string>());
                    }
                    if (!grupa[opcja.Key].Contains(opcja.Value))
                        grupa[opcja.Key].Add(opcja.Value);                
                }

            }
        }


        /// <summary>
        /// Uaktualnia cechy wariantu na sklepie shoper o dane z lokalnej bazy
        /// </summary>
        /// <param name="session">sesja</param>
        /// <param name="group">nazwa grupy</param>
        /// <param name="options">słownik kkluczem (nazwa wariantu) i valuechem (wartości wariantu</param>
        public static void updateOptionGroup(string session, string group, Dictionary < string, List<string>>  options , List<OptionGroupList> opt, ref List<int> kategorie)
        { 


            //wartości słownika oznaczają nazwy konkretnych cech wariantu których dotyczy grupa attrybutów
            foreach (var o in options)
            {
                //szukanie grupy, tak ona jest na pewno
                OptionGroupList wariant = opt.First(a => a.NazwaGrupy == group);
                // A new option is created with all collected values at once. For an existing
                // option, only values missing by name are added, and none are removed.
                if (wariant.options.Any(a => a.Nazwa == o.Key) == false)
                {
                    //trzeba dodać cechę
                    var dodanieCechy = synchronizacjaCechWarianty(session, wariant.group_id, o);
                }
                else
                {
                   //jeżeli istnieje, należy sprawdzić wszystkie wartości
                   OptionGrouplistOptions opcja = wariant.options.First(a => a.Nazwa == o.Key);
                   foreach (var wartosc in o.Value)
                   {
                       if (opcja.values.Any(a => a.Nazwa == wartosc) == false)
                            ShoperAPI.Warianty_addOptionValue(session, opcja.option_id, wartosc);
                   }
                    //z uwagi na słabe API Sklepu, nie ma możliwości określenia czy cecha ma być widoczna w kategoriach. W tym celu trzeba wydłubac ręczno edytując z opcja.option_id
                }
            }

        }

        public static void updateAttributeGroup(string session, string group, Dictionary<string, List<string>> options, List<Atrybuty> opt, ref List<int> kategorie)
        { 

                //wartości słownika oznaczają nazwy konkretnych cech wariantu których dotyczy grupa attrybutów
            //sprawdzenie, czy atrybut istnieje, jeżeli nie, dodanie go
            //jeżeli istnieje, lecimy dalej, sprawdzanie atrybutów, jeżeli nie ma to dodaj atrybut i jego wartość

            foreach (var o in options)
            {
                //szukanie grupy, tak ona jest na pewno
                Atrybuty wariant = opt.First(a => a.name == group);
                AtrybutyInfo atr;
                //jeżeli nie ma atrybutu, to należy go dodać wraz z wartością
                if ((atr = wariant.attributes.FirstOrDefault(a => a.name == o.Key)) == null)
                {
                    //trzeba dodać cechę
                    var dodanieCechy = synchronizacjaCechProdukty(session, wariant.pres_id, o, kategorie);
                }
                else
                {
                    //w przeciwnym wypadku można uaktualnić atrybuty usuwając i wklejając nowe wartości.
                    AktualizacjaCechProdukty(session, atr.attribute_id, o, kategorie);
                }
            }

        }

        /// <summary>
        /// Synchronizacja cech Wariantu
        /// </summary>
        public static KeyValuePair<string, List<string>> synchronizacjaCechWarianty(string session, int idgrupy, KeyValuePair<string, List<string>> o)
        {
            //synchronizacja cech wariantu polega na sprawdzeniu czy cecha istnieje a jeżeli nie to utworzeniu jej z wszystki,i wartościami.
            int id= ShoperAPI.Warianty_addOption(session, idgrupy , o.Key, o.Value.ToArray());
            return o;
        }

        /// <summary>
        /// Synchronizacja cech produktu
        /// </summary>
        static KeyValuePair<string, List<string>> synchronizacjaCechProdukty(string session, int idgrupy, KeyValuePair<string, List<string>> o, List<int> idKategorii)
        {
                //synchronizacja cech wariantu polega na sprawdzeniu czy cecha istnieje a jeżeli nie to utworzeniu jej z wszystki,i wartościami.
                int id = ShoperAPI.addAttribute(session, idgrupy, o.Key,o.Value);
                return o;
        }


        static KeyValuePair<string, List<string>> AktualizacjaCechProdukty(string session, int idgrupy, KeyValuePair<string, List<string>> o, List<int> idKategorii)
        {
            //synchronizacja cech wariantu polega na sprawdzeniu czy cecha istnieje a jeżeli nie to utworzeniu jej z wszystki,i wartościami.
            int id = ShoperAPI.updateAttribute(session, idgrupy, o.Key, o.Value);
            return o;
        }


        public static string zakodujURL(string url, string host)
        {
            // UrlEncode leaves parentheses unescaped, so they are encoded by hand. The host is
            // prepended unencoded.
            string urlZakodowany = HttpUtility.UrlEncode(url).Replace("(", "%28").Replace(")", "%29");
            return host + urlZakodowany;
        }


        #region Zdjęcia

        public static void deleteProductPhoto(string session, int productid, int photoid)
        {
            ShoperAPI.deletePhotoList(session, productid, new List<int>{ photoid});
        }

        public static void deleteProductPhotos(string session, int productid, List<int> photoid)
        {
            ShoperAPI.deletePhotoList(session, productid, photoid);
        }

        /// <summary>
        /// Czyści wszystkie zdjęcia ze sklepu i na stałe!
        /// </summary>
        /// <param name="session"></param>
        public static void deleteAllPhotos(string session)
        {
            //Pobranie wszystkich produktów ze sklepu
            List<ShoperTowar> sklepTowary = ShoperAPI.GetProducts(session, 0);

            Log.Tip("Usuwanie zdjęć ze sklepu...");
            Log.StatusReset();
            Log.StatusMax(sklepTowary.Count);
            int i = 0;
            foreach (var t in sklepTowary)
            {
                if (t.images.Any())
                {
                    ShoperAPI.deletePhotoList(session, t.product_id, t.images.Select(x => x.gfx_id).ToList());
                }
                i++;
                // Progress is reported every 10 products, so a final partial batch is not
                // reported.
                if (i % 10 == 0)
                {
                    Log.StatusPerformStep(i);
                }
            }
            Log.Tip("Koniec usuwanie zdjęć ze sklepu");
        }

        #endregion

        #region Producenci

        public static int deleteProducers(string session)
        { 
            List<int> produceridlist = ShoperAPI.getProducersIdsOnlyID(session);
            // Producers are deleted by ID, so the return value comes from
            // ShoperAPI.deleteProducers.
            return ShoperAPI.deleteProducers(session, produceridlist);
        } 

        #endregion

        #region Produkty

        public static void deleteProducts(string session)
        {
           List<int> sklepTowary = ShoperAPI.GetProductsIds(session);

           ShoperAPI.deleteProductList(sklepTowary, session);
        }

        #endregion



        public static int iloscWatkow = 0;
    }
}
