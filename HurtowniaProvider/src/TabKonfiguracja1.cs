/*
 * A WinForms tab that configures a wholesale feed: it downloads the feed, turns its category paths
 * and producer names into editable tree views, maps each feed category to a shop category path,
 * and keeps price-change settings per category, producer and product symbol. PrzeładujFormatke
 * fills the price-mode combo boxes. WczytajDodatkoweUstawienia reads the profile's XML and CSV
 * files once and rebuilds the four views from the in-memory lists. The download handler merges new
 * feed data into those same lists and keeps settings that were already loaded.
 * ZapiszDodatkoweUstawienia writes the files back from the views' Roots, and the single counter
 * IDKategorii numbers every category node so that deletion can find nodes by ID.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Aga.Controls.Tree;
using Aga.Controls.Tree.NodeControls;
using BrightIdeasSoftware;
using HurtowniaProvider.Model;
using Evrotec;
using SynchronizatorECommerce2Ksiegowy;
using Kategorie = HurtowniaProvider.Model.Kategorie;



namespace HurtowniaProvider
{
    /// <summary>
    /// The four models are shown on four tab pages: feed categories at index 0, producers at 1,
    /// shop categories at 2 and individual prices at 3. The add, remove, expand and cell-click
    /// handlers all switch on tabControl1.SelectedIndex, so these indexes must match the page order
    /// set in InitializeComponent.
    /// </summary>
    public class TabKonfiguracja1 : UserControl, ITabTest
    {
        /// <summary>
        /// Flattened shop category paths used as the items of the mapping combo box. The field is
        /// static, so every instance of this tab shares and overwrites the same list.
        /// OdświeżNazwyKategoriiSklepu rebuilds it from treeKategorieSklep.
        /// </summary>
        public static List<string> ListaKategoriiNaSklepie = new List<string>(1000);
        /// <summary>
        /// Only root feed categories are stored here; deeper levels live in each node's Dzieci.
        /// Both the file loader and the download handler append to this list, and
        /// InitializeTreeListExample turns it into treeListView.Roots.
        /// </summary>
        List<Kategorie> ListaKategorii;
        /// <summary>
        /// A flat list of producers. The download handler matches entries to feed names by exact,
        /// case-sensitive string equality.
        /// </summary>
        List<Producenci> ListaProducentow;
        /// <summary>
        /// Maps an attribute name to its distinct values. It is filled only from
        /// hurtownia_atrybuty.xml, and none of the savers called by ZapiszDodatkoweUstawienia
        /// writes it.
        /// </summary>
        private Dictionary<string, List<string>> ListaCech;

        /// <summary>
        /// Set through NazwaProvidera(string). Przeladuj and the first run of
        /// WczytajDodatkoweUstawienia copy it into Konfiguracja.Prowajder, so it has to be set
        /// before either of them runs.
        /// </summary>
        private string provider;
        
        /// <summary>
        /// These file paths are fixed when the object is built, from the profile folder selected at
        /// that moment. A later change of profile does not move them.
        /// </summary>
        private string NazwaPlikuXMLZKategoriami = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_kategorie.xml";
        private string NazwaPlikuXMLZProducentami = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_producenci.xml";
        private string NazwaPlikuXMLZKategoriamiSklepu = Konfiguracja.KatalogWybranegoProfilu + "sklep_kategorie.xml";
        private string NazwaPlikuXMLZAtrybutami = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_atrybuty.xml";
        /// <summary>
        /// Individual prices are kept as plain ';'-separated text, one product per line, with no
        /// header row.
        /// </summary>
        private string NazwaPlikuCSVZCenamiIndywidualnymi = Konfiguracja.KatalogWybranegoProfilu + "hurtownia_ceny.csv";
        /// <summary>
        /// One counter gives IDs to every category in all trees: feed, shop, loaded and newly added
        /// ones. Removal looks up a category by this ID, so IDs must stay unique within a tree.
        /// </summary>
        private int IDKategorii = 0;

        /// <summary>
        /// Roots of the shop category tree. They are filled from sklep_kategorie.xml and from the
        /// shop provider's list in linkLabel6_LinkClicked.
        /// </summary>
        public List<Kategorie> ListaKategoriiSklepu = new List<Kategorie>(100000);
        /// <summary>
        /// Individual price entries read from the CSV file. Rows added or removed later in
        /// treeListCenyIndywidualne change that view's Roots, not this list. ZapiszCeny saves from
        /// the view.
        /// </summary>
        public List<TowaryRabaty> ListaTowarow = new List<TowaryRabaty>(100000);

        /// <summary>
        /// The XML and CSV files are read only on the first call to WczytajDodatkoweUstawienia.
        /// Later calls only rebuild the trees from the lists already in memory, so unsaved edits
        /// are not overwritten by the files.
        /// </summary>
        private bool odczytajPlikiXML = true;
        /// <summary>
        /// Start value for the toggle in checkBoxKategorieRozwinWszystkie_CheckedChanged, so the
        /// first click on the feed tab expands everything.
        /// </summary>
        private bool kategorieRozwiniete = false;
        /// <summary>
        /// Same toggle for the shop-category tab. It is independent of the feed-tree flag.
        /// </summary>
        private bool kategorieSklepuRozwiniete = false;
        
        /// <summary>
        /// Container for designer components such as the context menus. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public TabKonfiguracja1()
        {
            InitializeComponent();

            // The lists are created after InitializeComponent, but nothing reads them before
            // WczytajDodatkoweUstawienia or a download fills them. The capacities only reserve
            // space and do not limit the size.
            ListaKategorii = new List<Kategorie>(10000);
            ListaProducentow = new List<Producenci>(10000);
            ListaCech = new Dictionary<string, List<string>>(100000);
            
            // ZmienNazwyKontrolek runs in the constructor, right after InitializeComponent,
            // because the controls must exist before they can be renamed. It reads
            // Program.Providerzy[Konfiguracja.Prowajder], so that entry must already be set when
            // this tab is created.
            ZmienNazwyKontrolek(Controls);
            // Row 1 holds the "Dodatkowe linki" group with the extra addresses. Its height is 0
            // outside debug mode, which hides the group without removing it.
            tableLayoutPanel1.RowStyles[1].Height = Konfiguracja.Debug ? 120 : 0;
        }

        /// <summary>
        /// Binds treeProducenci to Producenci objects and loads its roots from ListaProducentow
        /// sorted by name. Each call replaces Roots with a new ArrayList, but the row objects are
        /// the same instances as in the list, so in-place edits such as a renamed producer reach
        /// the list too.
        /// </summary>
        private void InitializeProducentTreeListExample()
        {
            // Producers form a flat list, so no row is expandable.
            treeProducenci.CanExpandGetter = delegate(object x)
            {
                return false;
            };

            TreeListView.TreeRenderer renderer = treeListView.TreeColumnRenderer;
            renderer.LinePen = new Pen(Color.Firebrick, 0.5f);
            renderer.LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            olvColumnProducent.AspectGetter = delegate(object x)
            {
                // The cast uses 'as', so a row object of another type would give null and throw
                // here.
                return (x as Producenci).Nazwa;
            };
            olvColumnProducent.AspectPutter = delegate(object x, object newValue)
            {
                (x as Producenci).Nazwa = newValue.ToString();
            };
            olvColumnProducentNieEksportuj.AspectGetter = delegate(object x)
            {
                return (x as Producenci).NieEksportuj;
            };
            olvColumnProducentNieEksportuj.AspectPutter = delegate(object x, object newValue)
            {
                (x as Producenci).NieEksportuj = Convert.ToBoolean(newValue.ToString());
            };
            olvColumnProducentZmianaCeny.AspectGetter = delegate(object x)
            {
                // A read-only text view of the price rule. The column is not editable; changes go
                // through the ZmianaCeny dialog opened in treeListView_CellClick.
                return (x as Producenci).PrzeliczanieCen.ToString();
            };

            ArrayList roots = new ArrayList();
            // OrderBy with the default string comparer is culture-aware, so accented names sort by
            // the current culture.
            foreach (Producenci p in ListaProducentow.OrderBy(a => a.Nazwa).ToList())
                roots.Add(p);
            treeProducenci.Roots = roots;
        }

        /// <summary>
        /// Binds treeListCenyIndywidualne to TowaryRabaty rows and sorts them by symbol. The symbol
        /// column is editable in place, and the price column opens the dialog on click.
        /// </summary>
        private void InitializeTowaryRabatyTreeListExample()
        {
            treeListCenyIndywidualne.CanExpandGetter = delegate(object x)
            {
                return false;
            };

            TreeListView.TreeRenderer renderer = treeListView.TreeColumnRenderer;
            renderer.LinePen = new Pen(Color.Firebrick, 0.5f);
            renderer.LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            olvColumnCenyIndSymbol.AspectGetter = delegate(object x)
            {
                return (x as TowaryRabaty).Symbol;
            };
            olvColumnCenyIndSymbol.AspectPutter = delegate(object x, object newValue)
            {
                (x as TowaryRabaty).Symbol = newValue.ToString();
            };
            olvColumnCenyIndRabat.AspectGetter = delegate(object x)
            {
                return (x as TowaryRabaty).PrzeliczanieCen.ToString();
            };

            ArrayList roots = new ArrayList();
            // Sorting by Symbol happens only here. Rows added later through the context menu
            // appear at the end until the next rebuild.
            foreach (TowaryRabaty t in ListaTowarow.OrderBy(a => a.Symbol).ToList())
                roots.Add(t);
            treeListCenyIndywidualne.Roots = roots;
        }

        /// <summary>
        /// Binds treeListView to the feed category tree. The three columns show the feed name
        /// (editable), the mapped shop path (edited through a combo box) and the price rule (edited
        /// through a dialog).
        /// </summary>
        private void InitializeTreeListExample()
        {
            treeListView.CanExpandGetter = delegate(object x)
            {
                // A row can be expanded only if it has children. Children are sorted by name, like
                // the roots, so the order on screen does not depend on the order in the feed.
                return (x as Kategorie).Dzieci.Count > 0;
            };
            treeListView.ChildrenGetter = delegate(object x)
            {
                // ChildrenGetter is called lazily by the view when a row is expanded, so changes
                // to Dzieci show only after the row is refreshed or rebuilt.
                Kategorie kategoria = (Kategorie)x;
                try
                {
                    return new ArrayList(kategoria.Dzieci.OrderBy(a => a.Nazwa).ToList());
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(this, ex.Message, "ObjectListViewDemo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // On this exception the row shows no children instead of failing the whole
                    // view.
                    return new ArrayList();
                }
            };

            TreeListView.TreeRenderer renderer = treeListView.TreeColumnRenderer;
            renderer.LinePen = new Pen(Color.Firebrick, 0.5f);
            renderer.LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            kategorieHurtownia1.AspectGetter = delegate(object x)
            {
                return (x as Kategorie).Nazwa;
            };
            kategorieHurtownia1.AspectPutter = delegate(object x, object newValue)
            {
                (x as Kategorie).Nazwa = newValue.ToString();
            };
            // This column has no AspectPutter. Its value is written by cb_Click from the combo box
            // created in treeListView_CellEditStarting.
            kategorieSklep.AspectGetter = delegate(object x)
            {
                return (x as Kategorie).KategoriaSklepu;
            };
            olvKolumnaZmianaCeny.AspectGetter = delegate(object x)
            {
                return (x as Kategorie).PrzeliczanieCen.ToString();
            };

            ArrayList roots = new ArrayList();
            foreach (Kategorie k in ListaKategorii.OrderBy(a => a.Nazwa).ToList())
                roots.Add(k);
            // All roots from ListaKategorii are handed to the view. After this, the view's Roots
            // and the list are separate collections holding the same objects.
            treeListView.Roots = roots;
        }

        /// <summary>
        /// Binds treeKategorieSklep to ListaKategoriiSklepu. Only the name column exists; shop
        /// categories carry no price settings or mapping.
        /// </summary>
        private void InitializeShopCategoryTreeListExample()
        {
            treeKategorieSklep.CanExpandGetter = delegate(object x)
            {
                return (x as Kategorie).Dzieci.Count > 0;
            };
            treeKategorieSklep.ChildrenGetter = delegate(object x)
            {
                Kategorie kategoria = (Kategorie)x;
                try
                {
                    return new ArrayList(kategoria.Dzieci.OrderBy(a => a.Nazwa).ToList());
                }
                catch (UnauthorizedAccessException ex)
                {
                    MessageBox.Show(this, ex.Message, "ObjectListViewDemo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return new ArrayList();
                }
            };

            TreeListView.TreeRenderer renderer = treeListView.TreeColumnRenderer;
            renderer.LinePen = new Pen(Color.Firebrick, 0.5f);
            renderer.LinePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;

            olvColumn3.AspectGetter = delegate(object x)
            {
                return (x as Kategorie).Nazwa;
            };
            olvColumn3.AspectPutter = delegate(object x, object newValue)
            {
                (x as Kategorie).Nazwa = newValue.ToString();
            };

            ArrayList roots = new ArrayList();
            foreach (Kategorie k in ListaKategoriiSklepu.OrderBy(a => a.Nazwa).ToList())
                roots.Add(k);
            // The shop tree's roots are what OdświeżNazwyKategoriiSklepu and ZapiszKategorieSklepu
            // read, not ListaKategoriiSklepu itself.
            treeKategorieSklep.Roots = roots;
        }

        /// <summary>
        /// The public entry point for rebuilding the combo boxes and the shop link. It only
        /// delegates to Przeladuj.
        /// </summary>
        public void PrzeładujFormatke()
        {            
            Przeladuj();
        }

        void Przeladuj()
        {
            // Konfiguracja.Prowajder takes the value given through NazwaProvidera(string); if none
            // was set, it becomes null.
            Konfiguracja.Prowajder = NazwaProvidera();

            // Clear is called first so a second reload does not double the four entries. The
            // numeric values 0 to 3 keep the list order, so index and value match.
            Hurtownia_SposóbLiczeniaCen.Clear();
            Hurtownia_SposóbLiczeniaCen.AddItem(new WpisUstawienia("Szukaj zmiany ceny dla kategorii, jeśli nie ma to szukaj dla producenta", 0));
            Hurtownia_SposóbLiczeniaCen.AddItem(new WpisUstawienia("Szukaj zmiany ceny dla producenta, jeśli nie ma to szukaj dla kategorii", 1));
            Hurtownia_SposóbLiczeniaCen.AddItem(new WpisUstawienia("Licz ceny wg. kategorii i producenta, na sklep wybierz niższą cenę", 2));
            Hurtownia_SposóbLiczeniaCen.AddItem(new WpisUstawienia("Licz ceny wg. kategorii i producenta, na sklep wybierz wyższą cenę", 3));
            // Index 0 means the category is checked before the producer.
            Hurtownia_SposóbLiczeniaCen.SelectedIndex = 0;

            // Two entries: 0 for the lowest and 1 for the highest price.
            Hurtownia_KiedyWieleKategorii.Clear();
            Hurtownia_KiedyWieleKategorii.AddItem(new WpisUstawienia("najniższą", 0));
            Hurtownia_KiedyWieleKategorii.AddItem(new WpisUstawienia("najwyższą", 1));
            // By default the higher price is taken when a product is in several categories.
            Hurtownia_KiedyWieleKategorii.SelectedIndex = 1;

            // Without a shop provider, linkPobierzKategorie keeps its designer text "Pobierz
            // kategorie z " and stays visible.
            if(Program.ProviderSklepowy != null)
            {
                // The shop's name is appended to the link text. Without a shop provider the link
                // keeps its default text and visibility.
                linkPobierzKategorie.Text += Program.ProviderSklepowy.NazwaSklepu();
                linkPobierzKategorie.Visible = Program.ProviderSklepowy.ObsługujePobieranieKategorii();
            }
        }

        //ustawienie nazw kontrolek, żeby w pliku ustawień nazwy były poprawnie tworzone
        void ZmienNazwyKontrolek(Control.ControlCollection kontrolki)
        {
            foreach (Control c in kontrolki)
            {
                // Each control name has the provider's default name replaced by its actual name,
                // so entries in the settings file are keyed per provider. The method recurses into
                // containers, so controls nested in group boxes and tab pages are renamed too.
                c.Name = c.Name.Replace(Program.Providerzy[Konfiguracja.Prowajder].DomyślnaNazwa(), Program.Providerzy[Konfiguracja.Prowajder].Nazwa());
                if (c.HasChildren)
                {
                    ZmienNazwyKontrolek(c.Controls);
                    continue;
                }
            }
        }

        /// <summary>
        /// Checks the connection in three steps: the address prefix, a non-empty login, and a live
        /// request whose answer must parse as XML. It returns false for the first two and true only
        /// after a successful parse. Messages go to testowanie.Log, and the last one written is the
        /// outcome.
        /// </summary>
        public bool TestujCechyIPola(Testowanie testowanie)
        {
            testowanie.Status = "Sprawdzanie połączenia z hurtownią";
           
            if (!Hurtownia_BazaSerwer.TextBox.StartsWith("http://"))
            {
                testowanie.Log = "Adres hurtowni jest niepoprawny. Powinien zaczynać się na http:// np http://adressklepu.pl";
                return false;
            }

            testowanie.Log = "Adres hurtowni jest poprawny";


            if (String.IsNullOrEmpty(Hurtownia_BazaLogin.TextBox))
            {
                testowanie.Log = "Musisz podać login do panelu hurtowni";
                return false;
            }

            try
            {
                //spróbuj połączyć się z adresem hurtowni z użyciem loginu
                string xml = Wywolania.PobierzXMLZeStrony(String.Format("{0}/sferahandler.ashx?login={1}", Hurtownia_BazaSerwer.TextBox, Hurtownia_BazaLogin.TextBox));

                // The answer must start with an XML declaration. An HTML error page or an empty
                // body is treated as "no EvrotecB2B wholesaler at this address".
                if (!xml.StartsWith("<?xml"))
                {
                    throw new Exception("Pod podanym adresem nie znaleziono hurtowni EvrotecB2B.");
                }

                // XElement.Parse throws on malformed XML, so a body that starts with a declaration
                // but is broken still ends in the catch below.
                XElement xdoc = XElement.Parse(xml);
                var products = xdoc.Descendants("produkt");
                testowanie.Log = "Połączenie z hurtownią...OK";
            }
            catch (Exception ex)
            {
                // The cause is guessed from the exception text: "404" means a wrong address and
                // "500" means a bad login. The EvrotecB2B message from above is passed through as
                // is. The method then always throws, so callers must catch it and not rely on a
                // false result.
                if (ex.Message.Contains("404")) testowanie.Log = "Nie znaleziono hurtowni pod podanym adresem";
                else if (ex.Message.Contains("500")) testowanie.Log = "Podany login jest błędny lub wystąpił błąd po stronie hurtowni";
                else if (ex.Message.Contains("EvrotecB2B")) testowanie.Log = ex.Message;
                else testowanie.Log = "Serwer zwrócił: " + ex.Message;
                throw new Exception("Nie udało się połączyć z hurtownią z powodu błędu");
            }


            return true;

        }
        

         /// <summary>
         /// Walks a control tree and validates CustomTextBox, CustomCheckBoxComboBox and
         /// CustomComboBox instances. The custom controls are checked before HasChildren, so their
         /// own inner controls are never searched.
         /// </summary>
         bool TestowanieWszystkichKontrolek(Testowanie testowanie, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                try
                {
                    // Only custom input controls are validated. Any other container is searched
                    // recursively, and the first exception stops the scan and is logged.
                    if (c is CustomTextBox) (c as CustomTextBox).Valitate();
                    else if (c is CustomCheckBoxComboBox) (c as CustomCheckBoxComboBox).Validate();
                    else if (c is CustomComboBox) (c as CustomComboBox).Validate();
                    else
                        if (c.HasChildren)
                        {

                            // When a nested control fails, each enclosing level calls
                            // testowanie.Fail before returning false. A failing box two containers
                            // deep therefore causes two Fail calls.
                            if (!TestowanieWszystkichKontrolek(testowanie, c.Controls))
                            {
                                testowanie.Fail();
                                return false;
                            }
                        }
                }
                catch (Exception ex)
                {
                    // The validation message of the failing control becomes the log entry. This
                    // level returns false without calling Fail; the enclosing levels call it.
                    testowanie.Log = ex.Message;
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Other tabs need no refresh on selection. The shop tree and the price views read their
        /// models directly.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The shop path list is rebuilt when the first tab is shown, so edits made in the
            // shop-category tab appear in the combo box of the category mapping column.
            if(tabControl1.SelectedIndex == 0)
            {
                OdświeżNazwyKategoriiSklepu();
            }
        }

        /// <summary>
        /// Rebuilds the static path list from the shop tree currently on screen, so unsaved edits
        /// in that tree are included.
        /// </summary>
        void OdświeżNazwyKategoriiSklepu()
        {
            ListaKategoriiNaSklepie.Clear();
            // The empty first entry lets a feed category be left without a shop category. It is
            // also the item preselected in the combo box in treeListView_CellEditStarting.
            ListaKategoriiNaSklepie.Add("");
            string tekst = String.Empty;
            foreach (Kategorie f in treeKategorieSklep.Roots)
                wyciagnijTekstZWierszy(f.Nazwa, f, out tekst);
        }

        /// <summary>
        /// This flattens the shop tree into " / "-joined paths, for example "Dom / Ogród / Meble".
        /// A node with children adds its own path and then recurses. A leaf adds only its path.
        /// </summary>
        private void wyciagnijTekstZWierszy(string tekstwejściowy, Kategorie kat, out string tekstWyjściowy)
        {
            // Traced on root "Dom" with children "Ogród" (which holds "Meble") and "Kuchnia", the
            // list gets "Dom", "Dom / Ogród", "Dom / Ogród / Meble" and "Dom / Kuchnia", in Dzieci
            // order and not sorted.
            tekstWyjściowy = tekstwejściowy;
            ListaKategoriiNaSklepie.Add(tekstWyjściowy);
            for (int i = 0; i < kat.Dzieci.Count; i++)
            {
                if (kat.Dzieci[i].Dzieci.Count > 0)
                    wyciagnijTekstZWierszy(tekstwejściowy + " / " + kat.Dzieci[i].Nazwa, kat.Dzieci[i], out tekstWyjściowy);
                else
                    ListaKategoriiNaSklepie.Add(tekstwejściowy + " / " + kat.Dzieci[i].Nazwa);
            }
        }

        /// <summary>
        /// Downloads the feed, stores a formatted copy as hurtownia.xml in the profile folder, and
        /// merges its categories and producers into the lists. It then rebuilds the feed, producer
        /// and price views. Everything runs on the UI thread, so the form waits until the download
        /// returns.
        /// </summary>
        private void przyciskPobierzOferte_Click(object sender, EventArgs e)
        {
                

            // The marquee bar is shown before the work starts and hidden at the end of this
            // method.
            status.Visible = true;                
            status.Style = ProgressBarStyle.Marquee;

            // The provider name is set to "Hurtownia" before the provider is chosen and the
            // download starts. Values read through Konfiguracja during the download then refer to
            // this provider.
            Konfiguracja.Prowajder = "Hurtownia";

            // The address is normalised by Helpers.PoprawAdresLinka before it is used both to pick
            // the provider and to download.
            string path = Helpers.PoprawAdresLinka(Hurtownia_BazaSerwer.TextBox, true);

            // The extra address fields are copied into Konfiguracja before GetProvider and GetXML
            // are called, so the download sees the current text of these boxes.
            Konfiguracja.HurtowniaDodatkowyAdresCen = Hurtownia_DodatkowyAdresCen.TextBox;
            Konfiguracja.HurtowniaDodatkowyAdresStanow = Hurtownia_DodatkowyAdresStanow.TextBox;
            Konfiguracja.HurtowniaDodatkowyAdresTowarow = Hurtownia_DodatkowyAdresTowarow.TextBox;
            

            // Only GetXML and GetContents are called on the returned provider object.
            IProviderHurtowni providerHurtowni = HurtowniaLib.GetProvider(path);

            string xml = String.Empty;

            try
            {

                // Login and password are taken from the boxes at click time; nothing here checks
                // that they are filled.
                xml = providerHurtowni.GetXML(path, Hurtownia_BazaLogin.TextBox, Hurtownia_BazaHaslo.TextBox);

                // The raw feed is written first, then read back through Helpers.PrintXML and
                // written again to the same file. PrintXML takes a path, so the file has to exist
                // before the formatted text can replace it.
                StreamWriter hurtowniaxml = new StreamWriter(Konfiguracja.KatalogWybranegoProfilu + "hurtownia.xml", false, Encoding.UTF8);                
                hurtowniaxml.Write(xml);
                hurtowniaxml.Close();
                File.WriteAllText(Konfiguracja.KatalogWybranegoProfilu + "hurtownia.xml", Helpers.PrintXML(Konfiguracja.KatalogWybranegoProfilu + "hurtownia.xml"));
            }
            catch (Exception ex)
            {
                string m = "Nie udało się pobrać oferty z hurtowni z powodu błędu: " + ex.Message;
                // A download error is logged and shown, and the method then carries on with the
                // merge below.
                Log.Error(m);
                MessageBox.Show(m, "Wystąpił błąd przy pobieraniu oferty");
            }

            // Both lists are filled by GetContents through ref. The capacities only reserve space.
            List<string> producenci = new List<string>(100000);
            List<string> kategorie = new List<string>(100000);
            // GetContents still runs when the download above failed, with xml left as an empty
            // string. The trees are then rebuilt from whatever the lists held before.
            providerHurtowni.GetContents(xml, ref kategorie, ref producenci);

            foreach (string s in producenci)
            {
                Producenci node1 = null;
                // Producer names are matched exactly and the last match wins. New producers are
                // appended, so settings already loaded for a known producer are kept.
                foreach (Producenci c in ListaProducentow) if (c.Nazwa == s) node1 = c;
                if (node1 == null)
                {
                    node1 = new Producenci(s);
                    ListaProducentow.Add(node1);
                }
            }

            foreach (string b in kategorie)
            {
                // Empty paths are skipped, so the kat[0] lookup below always has at least one
                // element.
                if (String.IsNullOrEmpty(b)) continue;
                // A feed category is a path split on '/', and each part is trimmed, so "Dom /
                // Ogród" and "Dom/Ogród" give the same nodes. Only the first part becomes a root;
                // the rest are created or reused one level at a time.
                List<string> kat = b.Split('/').ToList();
                for (int i = 0; i < kat.Count; i++) kat[i] = kat[i].Trim();

                Kategorie node = null;

                // Unlike the producer search, this loop stops at the first root whose name
                // matches.
                foreach (Kategorie c in ListaKategorii)                
                    if (c.Nazwa == kat[0])
                        {
                            node = c;
                            break;
                        }                

                //dodaj wpis nodea do widełek
                if (node == null) node = new Kategorie(kat[0], IDKategorii++);

                Kategorie temp = node;
                // kat now holds only the levels below the root. A one-part path such as "Dom"
                // leaves it empty, and the loop below does nothing.
                kat.RemoveAt(0);

                foreach (string s in kat)
                {
                    //szukaj czy nie ma już takiego wpisu
                    Kategorie temp2 = null;

                    // A child is matched by exact name among the current node's children only, so
                    // the same name at different depths gives separate nodes.
                    foreach (Kategorie c in temp.Dzieci)
                        if (c.Nazwa == s) temp2 = c;                        

                    if (temp2 == null) temp2 = new Kategorie(s, IDKategorii++);
                                                                                                        
                    //jeżeli nie ma to dodaj                    
                    if (temp.Dzieci.Where(a => a.Nazwa == s).Count() == 0) temp.Dzieci.Add(temp2);

                    // Descending into the found or new child makes the next path part its child.
                    // For "Dom / Ogród / Meble", Dom gets Ogród and Ogród gets Meble.
                    temp = temp2;
                }


                // This is the root-level duplicate check. A root that was reused is already in the
                // list and is not added a second time.
                if (ListaKategorii.Where(a => a.Nazwa == node.Nazwa).Count() == 0) ListaKategorii.Add(node);

            }

            // Only the feed, producer and price views are rebuilt; the shop tree is not touched by
            // a download.
            InitializeTreeListExample();
            InitializeProducentTreeListExample();
            InitializeTowaryRabatyTreeListExample();

            status.Visible = false;
            
        }

        /// <summary>
        /// Writes four files from the current view roots. Each writer overwrites its file in full.
        /// Attributes in ListaCech are not saved here.
        /// </summary>
        public void ZapiszDodatkoweUstawienia()
        {
            ZapiszKategorieHurtowni();
            ZapiszKategorieSklepu();
            ZapiszProducentówHurtowni();
            ZapiszCeny();
            
        }

        /// <summary>
        /// Writes the shop tree as nested XML. Roots become "kategoria" elements holding only a
        /// CDATA name, and their children start at level 2, which gives "podkategoria1" tags.
        /// </summary>
        void ZapiszKategorieSklepu()
        {
            // The false argument opens the file for overwrite, so the file always holds just this
            // save.
            StreamWriter hurtowniaxml = new StreamWriter(NazwaPlikuXMLZKategoriamiSklepu, false, Encoding.UTF8);
            hurtowniaxml.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<kategorie>");

            foreach (Kategorie innernode in treeKategorieSklep.Roots)
            {
                hurtowniaxml.WriteLine(String.Format("\t<kategoria>\n\t\t<nazwa><![CDATA[{0}]]></nazwa>", innernode.Nazwa));
                

                if (innernode.Dzieci.Count > 0)
                {
                    // Children are written in their Dzieci order, not in the sorted on-screen
                    // order.
                    foreach (Kategorie k in innernode.Dzieci) DodajPodkategorieSklepuWXML(k, ref hurtowniaxml, 2);

                }

                hurtowniaxml.WriteLine("\t</kategoria>");
            }

            hurtowniaxml.WriteLine("</kategorie>");
            hurtowniaxml.Close();

        }

        /// <summary>
        /// Saves one line per row of treeListCenyIndywidualne, so rows added or removed through the
        /// context menu are included.
        /// </summary>
        private void ZapiszCeny()
        {
            StreamWriter cenyCSV = new StreamWriter(NazwaPlikuCSVZCenamiIndywidualnymi, false, Encoding.UTF8);
            // With AutoFlush off the text is buffered, and the Flush and Close calls below write
            // it out.
            cenyCSV.AutoFlush = false;
            foreach (TowaryRabaty innernode in treeListCenyIndywidualne.Roots)
            {
                // The field order here must match what the reader in WczytajDodatkoweUstawienia
                // expects. A ';' inside any field would shift every field after it on reload.
                cenyCSV.WriteLine(String.Format("{0};{1};{2};{3};{4};{5}",
                       innernode.Symbol, innernode.PrzeliczanieCen.CenyKlienta, innernode.PrzeliczanieCen.Oile, innernode.PrzeliczanieCen.PoziomCeny,innernode.PrzeliczanieCen.RodzajZmiany, innernode.PrzeliczanieCen.ZaokraglijDoPelnychZlotych));
            }

            cenyCSV.Flush();
            cenyCSV.Close();


        }


        /// <summary>
        /// Saves producers from treeProducenci.Roots, so the on-screen sort order is the order in
        /// the file.
        /// </summary>
        private void ZapiszProducentówHurtowni()
        {
            StreamWriter producencixml = new StreamWriter(NazwaPlikuXMLZProducentami, false, Encoding.UTF8);
            // The root element is "producenci"; WczytajDodatkoweUstawienia reads every "producent"
            // under it.
            producencixml.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<producenci>");
            foreach (Producenci innernode in treeProducenci.Roots)
            {
                // The placeholder numbers do not follow the argument order. {2} is the name, which
                // goes into CDATA; {3} is NieEksportuj; {4} is rounding; {5} is the price level.
                // The reader takes these attributes by name, so their order in the line does not
                // matter.
                producencixml.WriteLine(String.Format("\t<producent opcje=\"{0}\" cena=\"{1}\" nieEksportuj=\"{3}\" zaokraglanie=\"{4}\" poziomCeny=\"{5}\">\r\n\t\t<nazwa><![CDATA[{2}]]></nazwa>\n\t</producent>",
                        innernode.PrzeliczanieCen.RodzajZmiany, innernode.PrzeliczanieCen.Oile, innernode.Nazwa,
                        innernode.NieEksportuj, innernode.PrzeliczanieCen.ZaokraglijDoPelnychZlotych,innernode.PrzeliczanieCen.PoziomCeny));

            }

            producencixml.WriteLine("</producenci>");
            producencixml.Close();
        }

        /// <summary>
        /// Recursively writes one shop subcategory and its descendants. poziom is the indent depth
        /// and also sets the tag number, and the closing tag is written after all children.
        /// </summary>
        public void DodajPodkategorieSklepuWXML(Kategorie innernode, ref StreamWriter hurtowniaxml, int poziom)
        {

            string tabulatory = string.Empty;

            // Builds a string of poziom tab characters. For poziom 3 this is three tabs.
            for (int i = 0; i < poziom; i++) tabulatory += "\t";

            // The tag suffix is one less than the indent depth. Top-level children are written
            // with poziom 2 and become "podkategoria1", which is the name the reader looks for
            // under a root.
            string poziomS = (poziom - 1).ToString();

            // Traced for poziom 2 and name "Meble", this writes two tabs and "<podkategoria1>",
            // then a line with three tabs and "<nazwa><![CDATA[Meble]]></nazwa>".
            hurtowniaxml.WriteLine(String.Format(tabulatory + "<podkategoria" + poziomS + ">\r\n\t" + tabulatory + "<nazwa><![CDATA[{0}]]></nazwa>",
                                               innernode.Nazwa));

            //na końcu dodaj podkategorie
            if (innernode.Dzieci.Count > 0)
            {
                // poziom is raised once before the loop, so all children share the next depth, and
                // the closing tag below still uses this node's own suffix.
                poziom++;
                foreach (Kategorie inner in innernode.Dzieci) DodajPodkategorieSklepuWXML(inner, ref hurtowniaxml, poziom);
            }

            // The opening and closing tags share poziomS, which keeps the tags balanced even
            // though poziom was incremented in between.
            hurtowniaxml.WriteLine(tabulatory + string.Format("</podkategoria" + poziomS + ">"));
        }

        /// <summary>
        /// Writes the feed tree with its price settings and shop mapping on every node, then
        /// rewrites the file through Helpers.PrintXML.
        /// </summary>
        void ZapiszKategorieHurtowni()
        {

            // Roots come from treeListView, so categories added or removed in the view are saved
            // even where ListaKategorii was not changed.
            StreamWriter hurtowniaxml = new StreamWriter(NazwaPlikuXMLZKategoriami, false, Encoding.UTF8);
            hurtowniaxml.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<kategorie>");

            foreach (Kategorie innernode in treeListView.Roots)
            {
                // The shop category goes into an attribute and is escaped with
                // SecurityElement.Escape. The name goes into CDATA, so it is written unescaped.
                // PrintXML then rewrites the file, which needs the output to be well-formed XML.
                hurtowniaxml.WriteLine(String.Format("\t<kategoria opcje=\"{0}\" cena=\"{1}\" zaokraglanie=\"{4}\" poziomCeny=\"{5}\" kategoriaNaSklepie=\"{2}\">\r\n\t\t<nazwa><![CDATA[{3}]]></nazwa>",
                                        innernode.PrzeliczanieCen.RodzajZmiany, innernode.PrzeliczanieCen.Oile, System.Security.SecurityElement.Escape(innernode.KategoriaSklepu), innernode.Nazwa,
                                        innernode.PrzeliczanieCen.ZaokraglijDoPelnychZlotych,innernode.PrzeliczanieCen.PoziomCeny));

                //na końcu dodaj podkategorie
                if (innernode.Dzieci.Count > 0)
                {
                    // Every direct child starts at poziom 2, giving the tag "podkategoria1" that
                    // the reader looks for under a root.
                    int poziom = 2;
                    foreach (Kategorie inner in innernode.Dzieci)
                    {
                        DodajPodkategorieHurtowniWXML(inner, ref hurtowniaxml, poziom);
                    }
                }

                // The root's closing tag comes after all subcategory lines, so children are nested
                // inside it.
                hurtowniaxml.WriteLine("\t</kategoria>");
            }

            hurtowniaxml.WriteLine("</kategorie>");
            hurtowniaxml.Close();

            // PrintXML reads the file that was just closed, so this line must come after Close.
            File.WriteAllText(NazwaPlikuXMLZKategoriami, Helpers.PrintXML(NazwaPlikuXMLZKategoriami));
        }

        /// <summary>
        /// Recursive writer for one feed subcategory. It writes the same five settings as the root
        /// writer, followed by its children at the next level.
        /// </summary>
        public void DodajPodkategorieHurtowniWXML(Kategorie innernode, ref StreamWriter hurtowniaxml, int poziom)
        {
            string tabulatory = string.Empty;

            // The indent grows by one tab per level, so the output stays readable before PrintXML
            // reformats it.
            for (int i = 0; i < poziom; i++) tabulatory += "\t";

            string poziomS = (poziom - 1).ToString();

            // {4} is the level suffix, so a child written at poziom 2 gets the tag
            // "podkategoria1". Each deeper level adds one tab and one to the suffix. The same
            // numbering is used by the reader.
            hurtowniaxml.WriteLine(String.Format(tabulatory + "<podkategoria{4} opcje=\"{0}\" cena=\"{1}\" zaokraglanie=\"{5}\" poziomCeny=\"{6}\" kategoriaNaSklepie=\"{2}\">\r\n\t" + tabulatory + "<nazwa><![CDATA[{3}]]></nazwa>",
                                               innernode.PrzeliczanieCen.RodzajZmiany, innernode.PrzeliczanieCen.Oile, System.Security.SecurityElement.Escape(innernode.KategoriaSklepu), innernode.Nazwa,
                                               poziomS, innernode.PrzeliczanieCen.ZaokraglijDoPelnychZlotych,innernode.PrzeliczanieCen.PoziomCeny));

            //na końcu dodaj podkategorie
            if (innernode.Dzieci.Count > 0)
            {
                // Raised once for all children, so siblings share one level number.
                poziom++;
                foreach (Kategorie inner in innernode.Dzieci) DodajPodkategorieHurtowniWXML(inner, ref hurtowniaxml, poziom);
            }

            // poziomS keeps this node's own number, so for a node written at poziom 3 this closes
            // "podkategoria2".
            hurtowniaxml.WriteLine(tabulatory + string.Format("</podkategoria" + poziomS + ">"));
        }

        /// <summary>
        /// Wczytuje wszystkie kategorie w tym kategorie na stronie
        /// </summary>
        public void WczytajDodatkoweUstawienia()
        {
            // Later calls skip the whole block and only rebuild the four views at the end.
            if (odczytajPlikiXML)
            {
                // The provider name is copied into Konfiguracja before any files are read.
                Konfiguracja.Prowajder = NazwaProvidera();
                
                //categories
                if (File.Exists(NazwaPlikuXMLZKategoriami))
                {
                    // XDocument.Load throws on a malformed file, and nothing in this method
                    // catches it, so the error goes to the caller.
                    XDocument xdoc = XDocument.Load(NazwaPlikuXMLZKategoriami);
                    // Each "kategoria" element becomes one root. Its price settings are read from
                    // attributes with the same names that ZapiszKategorieHurtowni writes.
                    foreach (var category in xdoc.Descendants("kategoria"))
                    {
                        // Descendants("kategoria") finds these elements at any depth, but the
                        // writers only put them directly under the root element.
                        var el = category;

                        // Root level 1 means this root's children are looked up under the tag
                        // "podkategoria1".
                        int poziom = 1;
                        // Each loaded root takes a new ID from the shared counter, so IDs continue
                        // past any nodes already in the trees.
                        Kategorie kategoria = new Kategorie(el.Element("nazwa").Value, IDKategorii++);
                        // kategoriaNaSklepie, opcje, cena and zaokraglanie are required here; a
                        // missing one throws. Only poziomCeny may be absent, so files written
                        // without it still load.
                        kategoria.KategoriaSklepu = el.Attribute("kategoriaNaSklepie").Value;                        
                        kategoria.PrzeliczanieCen.RodzajZmiany = el.Attribute("opcje").Value;
                        // The price value goes through ParserPrzecinekKropka, so it can be stored
                        // with either a comma or a dot as the decimal separator.
                        kategoria.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(el.Attribute("cena").Value);
                        kategoria.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(el.Attribute("zaokraglanie").Value);
                        try
                        {
                            kategoria.PrzeliczanieCen.PoziomCeny = el.Attribute("poziomCeny").Value;
                        }
                        catch
                        {
                        }

                        // Children are looked up by level-numbered names. A root holds
                        // "podkategoria1", whose children hold "podkategoria2", and so on. The
                        // number must match what the writers produce from poziom - 1.
                        List<XElement> Dzieci = el.Descendants("podkategoria" + poziom).ToList();
                        if (Dzieci != null)
                        {
                            foreach (var dziecko in Dzieci)
                            {
                                var el2 = dziecko;
                                DodajPodkategorieHurtowni(el2, poziom, ref kategoria);
                            }
                        }

                        // Loaded roots are appended without a name check; this block runs only
                        // once per instance, before any download merge.
                        ListaKategorii.Add(kategoria);
                    }//foreach kategori

                }
                //endof categories

                //kategorie na sklepie
                if (File.Exists(NazwaPlikuXMLZKategoriamiSklepu))
                {
                    // Shop categories carry only names; no attributes are read.
                    XDocument xdoc = XDocument.Load(NazwaPlikuXMLZKategoriamiSklepu);
                    foreach (var category in xdoc.Descendants("kategoria"))
                    {
                        var el = category;

                        int poziom = 1;
                        Kategorie kategoria = new Kategorie(el.Element("nazwa").Value, IDKategorii++);

                        // The same level-numbered lookup as for feed categories, handled by
                        // DodajPodkategorieSklepu.
                        List<XElement> Dzieci = el.Descendants("podkategoria" + poziom).ToList();
                        if (Dzieci != null)
                        {
                            foreach (var dziecko in Dzieci)
                            {
                                var el2 = dziecko;
                                DodajPodkategorieSklepu(el2, poziom, ref kategoria);
                            }
                        }

                        // Shop roots from the file are appended. linkLabel6_LinkClicked later
                        // merges new shop paths into these by root name.
                        ListaKategoriiSklepu.Add(kategoria);
                    }//foreach kategori

                }
                //endof kategorie na  sklepie

                if (File.Exists(NazwaPlikuXMLZProducentami))
                {
                    // Producers from the file are merged into ListaProducentow by exact name.
                    XDocument xdoc = XDocument.Load(NazwaPlikuXMLZProducentami);
                    foreach (var producent in xdoc.Descendants("producent"))
                    {

                        Producenci producentWXML = new Producenci(producent.Element("nazwa").Value);
                        // cena, opcje, zaokraglanie and nieEksportuj are required; a missing one
                        // throws from .Value on a null attribute.
                        producentWXML.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(producent.Attribute("cena").Value);
                        producentWXML.PrzeliczanieCen.RodzajZmiany = producent.Attribute("opcje").Value;
                        producentWXML.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(producent.Attribute("zaokraglanie").Value);
                        // Convert.ToBoolean accepts "True" and "False" in any letter case, which
                        // is what ZapiszProducentówHurtowni writes from bool values.
                        producentWXML.NieEksportuj = Convert.ToBoolean(producent.Attribute("nieEksportuj").Value);
                        try
                        {
                            producentWXML.PrzeliczanieCen.PoziomCeny = producent.Attribute("poziomCeny").Value;
                        }
                        catch
                        {
                        }

                        //dodaj jeżeli nie ma jeszcze takiego producenta
                        Producenci prod = ListaProducentow.FirstOrDefault(a => a.Nazwa == producentWXML.Nazwa);
                        // A producer is added from the file only if no producer with that name is
                        // already in the list. A name that appears twice in the file keeps the
                        // first entry's settings.
                        if(prod == null)
                            ListaProducentow.Add(producentWXML);
                    }

                }
                
                
                //atrybuty
                if (File.Exists(NazwaPlikuXMLZAtrybutami))
                {
                    // Only the file loader fills ListaCech, so its content depends on this file
                    // alone.
                    XDocument xdoc = XDocument.Load(NazwaPlikuXMLZAtrybutami);
                    var atrybuty = xdoc.Descendants("atrybut");
                    foreach (var atrybut in atrybuty)
                    {
                        try
                        {
                        // A missing "nazwa" attribute throws here and is caught below, skipping
                        // just this element.
                        string nazwa = atrybut.Attribute("nazwa").Value;
                        // Attribute values are grouped by the attribute's name. Repeated names
                        // merge, and values already in the list are skipped. A broken "atrybut"
                        // element is logged and skipped, so the rest still load.
                        if (!ListaCech.ContainsKey(nazwa))
                        {
                            ListaCech.Add(nazwa, new List<string>(10000));
                        }
                        var wartosci = atrybut.Descendants("wartosc");
                        foreach (var w in wartosci)
                        {
                            string wartosc = w.Value;
                            if (!ListaCech[nazwa].Contains(wartosc))
                                ListaCech[nazwa].Add(wartosc);
                        }
                        }
                        catch (Exception ex)
                        {
                            Log.Error("Wystąpił błąd przy pobieraniu atrybutu: " + ex.Message, ex);
                        }

                    }//foreach atrybutow
                }


                //zbir ceny indywidualne
                if (File.Exists(NazwaPlikuCSVZCenamiIndywidualnymi))
                {
                    // The reader uses StreamReader's default encoding detection, while ZapiszCeny
                    // writes UTF-8; both handle the same text.
                    StreamReader sr1 = new StreamReader(NazwaPlikuCSVZCenamiIndywidualnymi);
                    while (!sr1.EndOfStream)
                    {
                        // A CSV line holds six fields separated by ';', in the order ZapiszCeny
                        // writes them: symbol, CenyKlienta, Oile, PoziomCeny, RodzajZmiany,
                        // ZaokraglijDoPelnychZlotych. A line with fewer fields throws.
                        string[] dataLine = sr1.ReadLine().Split(';');
                        TowaryRabaty t = new TowaryRabaty(dataLine[0]);
                        t.PrzeliczanieCen.CenyKlienta = dataLine[1];
                        t.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(dataLine[2]);
                        t.PrzeliczanieCen.PoziomCeny = dataLine[3];
                        t.PrzeliczanieCen.RodzajZmiany = dataLine[4];
                        // Convert.ToBoolean throws on any text other than true or false, and the
                        // exception leaves this method; the flag below then stays true.
                        t.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(dataLine[5]);
                        ListaTowarow.Add(t);
                    }
                    sr1.Close();
                    
                    
                }
                // Set only after all five files were processed, so an exception above means the
                // next call tries to read the files again.
                odczytajPlikiXML = false;
            }

            // The views are rebuilt on every call, including the first, and each gets a new Roots
            // list built from the in-memory lists.
            InitializeTreeListExample();
            InitializeProducentTreeListExample();
            InitializeShopCategoryTreeListExample();
            InitializeTowaryRabatyTreeListExample();

        }

        /// <summary>
        /// Builds one shop subcategory from XML and attaches it to kategoria after its whole
        /// subtree is built. ref only lets the callee reach the parent object; the reference itself
        /// is not reassigned.
        /// </summary>
        private void DodajPodkategorieSklepu(XElement innernode, int poziom, ref Kategorie kategoria)
        {
            int poziom2 = poziom + 1;
            
            Kategorie podkategoria = new Kategorie(innernode.Element("nazwa").Value, IDKategorii++);
            podkategoria.Parent = kategoria;

            // Looking for the next level number under this element returns only its direct
            // children, because deeper ones use larger numbers.
            List<XElement> Dzieci2 = innernode.Descendants("podkategoria" + poziom2).ToList();
            if (Dzieci2 != null)
            {
                foreach (var dziecko2 in Dzieci2)
                {
                    var el3 = dziecko2;
                    DodajPodkategorieSklepu(el3, poziom2, ref podkategoria);
                }
            }

            // Children are appended in document order, so the file order is the Dzieci order.
            kategoria.Dzieci.Add(podkategoria);
        }

        /// <summary>
        /// Builds a chain of nodes from a list of names, one level per name, and always creates new
        /// nodes without merging. The list is consumed: each call removes the first name, so the
        /// caller's list ends empty.
        /// </summary>
        private void DodajPodkategorieSklepu(List<string> kategorie, ref Kategorie kategoria)
        {            

            // First() throws on an empty list, so the list must hold at least one name when this
            // is called.
            Kategorie podkategoria = new Kategorie(kategorie.First(), IDKategorii++);
            podkategoria.Parent = kategoria;
            kategorie.RemoveAt(0);
            // For ["B", "C"] under A, this call creates B, removes it from the list and recurses
            // with ["C"], giving A → B → C.
            if (kategorie.Count > 0)
                DodajPodkategorieSklepu(kategorie, ref podkategoria);

            kategoria.Dzieci.Add(podkategoria);
        }

        /// <summary>
        /// The feed counterpart of DodajPodkategorieSklepu. It also reads the mapping and price
        /// attributes, in the same format the feed writer uses.
        /// </summary>
        private void DodajPodkategorieHurtowni(XElement innernode, int poziom, ref Kategorie kategoria)
        {
            int poziom2 = poziom + 1;

            Kategorie podkategoria = new Kategorie(innernode.Element("nazwa").Value, IDKategorii++);
            // Like the root reader, kategoriaNaSklepie, opcje, cena and zaokraglanie are required;
            // a missing one throws and stops the whole load.
            podkategoria.KategoriaSklepu = innernode.Attribute("kategoriaNaSklepie").Value;
            podkategoria.PrzeliczanieCen.RodzajZmiany = innernode.Attribute("opcje").Value;
            podkategoria.PrzeliczanieCen.Oile = Helpers.ParserPrzecinekKropka(innernode.Attribute("cena").Value);
            podkategoria.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = Convert.ToBoolean(innernode.Attribute("zaokraglanie").Value);
            try
            {
                podkategoria.PrzeliczanieCen.PoziomCeny = innernode.Attribute("poziomCeny").Value;
            }
            catch
            {
            }
            // Parent is set on every loaded subcategory; PrzeszukajDzieci uses it when refreshing
            // the view after a removal.
            podkategoria.Parent = kategoria;

            List<XElement> Dzieci2 = innernode.Descendants("podkategoria" + poziom2).ToList();
            if (Dzieci2 != null)
            {
                foreach (var dziecko2 in Dzieci2)
                {
                    var el3 = dziecko2;
                    DodajPodkategorieHurtowni(el3, poziom2, ref podkategoria);
                }
            }

            // The subcategory is added to its parent only after its own children are attached.
            kategoria.Dzieci.Add(podkategoria);
        }

        /// <summary>
        /// Fills the mapping combo list when the control is first shown, before the user opens any
        /// tab.
        /// </summary>
        private void TabKonfiguracja1_Load(object sender, EventArgs e)
        {
            OdświeżNazwyKategoriiSklepu();
        }

        /// <summary>
        /// menuPPM is attached to the feed, shop and price views; the producers view has no context
        /// menu, so index 1 has no case here.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Kategorie nowa;
            // The selected tab decides which view gets the new row, so the action follows the
            // visible page.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    if (treeListView.SelectedItem != null)
                    {
                        // On the feed tab, "add" creates a child of the selected row, or a new
                        // root when nothing is selected. The new node gets a fresh ID from the
                        // shared counter.
                        nowa = new Kategorie("Nowa podkategoria", IDKategorii++);
                        (treeListView.SelectedItem.RowObject as Kategorie).Dzieci.Add(nowa);
                        // RefreshObject re-reads the parent's children, EnsureModelVisible scrolls
                        // to the new node, and Expand opens the parent so the new node can be
                        // seen.
                        treeListView.RefreshObject(treeListView.SelectedItem.RowObject);
                        treeListView.EnsureModelVisible(nowa);
                        treeListView.Expand(treeListView.SelectedItem.RowObject);
                    }
                    else
                        treeListView.AddObject(new Kategorie("Nowa kategoria", IDKategorii++));
                    break;

                // Same pattern as tab 0, for the shop tree. The new node has no price settings
                // because the shop tree uses only names.
                case 2:
                    if (treeKategorieSklep.SelectedItem != null)
                    {
                        nowa = new Kategorie("Nowa podkategoria", IDKategorii++);
                        (treeKategorieSklep.SelectedItem.RowObject as Kategorie).Dzieci.Add(nowa);
                        treeKategorieSklep.RefreshObject(treeKategorieSklep.SelectedItem.RowObject);
                        treeKategorieSklep.EnsureModelVisible(nowa);
                        treeKategorieSklep.Expand(treeKategorieSklep.SelectedItem.RowObject);
                    }
                    else
                        treeKategorieSklep.AddObject(new Kategorie("Nowa kategoria", IDKategorii++));
                    break;

                case 3:
                    // Individual prices are flat; a new entry always starts with the placeholder
                    // symbol.
                    treeListCenyIndywidualne.AddObject(new TowaryRabaty("symbol towaru"));
                    break;
            }
        }

        /// <summary>
        /// Removes the selected row. For the two category trees it also searches Dzieci by ID,
        /// because a nested node stays in its parent's list after the view drops it.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            Kategorie kategoria;
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    if (treeListView.SelectedItem != null)
                    {
                        // The ID is read before RemoveObject, while the selection still points at
                        // the row.
                        int usuwana = (treeListView.SelectedItem.RowObject as Kategorie).ID;
                        treeListView.RemoveObject(treeListView.SelectedObject);
                        foreach (object o in treeListView.Roots)
                        {
                            kategoria = (Kategorie)o;
                            // Removing a row from the view does not detach a nested node from its
                            // parent's Dzieci. PrzeszukajDzieci searches all roots by ID and
                            // removes it there.
                            PrzeszukajDzieci(kategoria, usuwana, treeListView);
                        }
                    }
                    break;

                // The shop tab checks SelectedObject, while the feed tab checks SelectedItem; both
                // are non-null only when a row is selected.
                case 2:
                    if (treeKategorieSklep.SelectedObject != null)
                    {
                        int usuwana = (treeKategorieSklep.SelectedItem.RowObject as Kategorie).ID;
                        treeKategorieSklep.RemoveObject(treeKategorieSklep.SelectedObject);
                        foreach (object o in treeKategorieSklep.Roots)
                        {
                            kategoria = (Kategorie)o;
                            PrzeszukajDzieci(kategoria, usuwana, treeKategorieSklep);
                        }
                    }
                    break;

                // Price rows are flat roots, so RemoveObject alone removes them, and ZapiszCeny no
                // longer sees them.
                case 3:
                    if (treeListCenyIndywidualne.SelectedObject != null)
                        treeListCenyIndywidualne.RemoveObject(treeListCenyIndywidualne.SelectedObject);
                    break;
            }
        }

        /// <summary>
        /// Depth-first search from one root for a child with the given ID. It removes the first
        /// match and refreshes the view. Exceptions from the search or the refresh calls are caught
        /// and discarded.
        /// </summary>
        private void PrzeszukajDzieci(Kategorie kat, int ID, TreeListView drzewo)
        {
            try
            {
                if (kat.Dzieci.Count > 0)
                {
                    // The loop checks each child before going into it, so a match at this level is
                    // removed before deeper levels are searched.
                    for (int i = 0; i < kat.Dzieci.Count; i++)
                    {
                        // The loop stops at the first child with a matching ID, so only one node
                        // is removed.
                        if (kat.Dzieci[i].ID == ID)
                        {
                            kat.Dzieci.RemoveAt(i);
                            drzewo.RefreshObject(kat.Parent);
                            drzewo.RefreshObject(kat);
                            drzewo.RefreshItem(drzewo.SelectedItem);
                            // BuildList(true) rebuilds the rows and keeps the scroll and selection
                            // state, so the removed node disappears even if RefreshObject did not
                            // cover it.
                            drzewo.BuildList(true);
                            break;
                        }

                        // Recursion continues into siblings after a deeper search, so nodes past
                        // the match may still be visited; only the first match is removed at each
                        // level.
                        if (kat.Dzieci[i].Dzieci.Count > 0)
                            PrzeszukajDzieci(kat.Dzieci[i], ID, drzewo);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Replaces the default text editor of the shop-mapping column with a drop-down list of the
        /// current shop paths. The other columns keep the editors set by ObjectListView.
        /// </summary>
        private void treeListView_CellEditStarting(object sender, CellEditEventArgs e)
        {
            if (e.Column == kategorieSklep)
            {
                ComboBox cb = new ComboBox();
                cb.Bounds = e.CellBounds;
                cb.Font = ((ObjectListView)sender).Font;
                // DropDownList allows only existing paths, so a typed value that is not in
                // ListaKategoriiNaSklepie cannot be stored.
                cb.DropDownStyle = ComboBoxStyle.DropDownList;
                cb.Items.AddRange(ListaKategoriiNaSklepie.ToArray());
                // The editor always opens on the empty entry, not on the current mapping. The
                // mapping is written only when the selection changes, through cb_Click.
                cb.SelectedIndex = 0;
                // Assigning e.Control makes ObjectListView use this combo box as the editor for
                // the cell.
                e.Control = cb;
                // The handler is attached after SelectedIndex is set to 0. Setting the index first
                // keeps that initial selection from writing an empty mapping.
                cb.SelectedIndexChanged += new EventHandler(cb_Click);
                // Opening the list on focus saves the user an extra click after the double-click
                // that starts editing.
                cb.GotFocus += new EventHandler(cb_GotFocus);
            }
        }

        private void cb_GotFocus(object sender, EventArgs e)
        {
            (sender as ComboBox).DroppedDown = true;
        }

        /// <summary>
        /// Writes the chosen path into the selected feed category. It relies on MultiSelect being
        /// false, so the selected row is the row being edited.
        /// </summary>
        private void cb_Click(object sender, EventArgs e)
        {
            // Choosing the empty first entry stores "", which clears the mapping.
            if (treeListView.SelectedItem != null)
                (treeListView.SelectedItem.RowObject as Kategorie).KategoriaSklepu = (sender as ComboBox).SelectedItem.ToString();
        }

        /// <summary>
        /// A shared CellClick handler for the feed, producer and price views; the tab index decides
        /// which view and model type apply. ShowDialog blocks until the dialog closes.
        /// </summary>
        private void treeListView_CellClick(object sender, CellClickEventArgs e)
        {
            ZmianaCeny okno;
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    if (e.Column == olvKolumnaZmianaCeny)
                    {
                        okno = new ZmianaCeny(treeListView.SelectedItem.RowObject as Kategorie);
                        // The dialog is modal, so NowaCena is read only after the user has closed
                        // it.
                        okno.ShowDialog();
                        // A null NowaCena means the dialog was closed without a change, so the old
                        // price settings are kept.
                        if (okno.NowaCena != null)
                            (treeListView.SelectedItem.RowObject as Kategorie).PrzeliczanieCen = okno.NowaCena;
                    }
                    break;

                case 1:
                    if (e.Column == olvColumnProducentZmianaCeny)
                    {
                        okno = new ZmianaCeny(treeProducenci.SelectedItem.RowObject as Kategorie);
                        okno.ShowDialog();
                        if (okno.NowaCena != null)
                            (treeProducenci.SelectedItem.RowObject as Producenci).PrzeliczanieCen = okno.NowaCena;
                    }
                    break;

                case 3:
                    if (e.Column == olvColumnCenyIndRabat)
                    {
                        okno = new ZmianaCeny(treeListCenyIndywidualne.SelectedItem.RowObject as Kategorie);
                        okno.ShowDialog();
                        if (okno.NowaCena != null)
                            (treeListCenyIndywidualne.SelectedItem.RowObject as TowaryRabaty).PrzeliczanieCen = okno.NowaCena;
                    }
                    break;
            }
        }

        /// <summary>
        /// Wired to linkLabel3.Click. Each producer's NieEksportuj is flipped and its row redrawn,
        /// one at a time.
        /// </summary>
        private void checkBoxProducenciOdwrocZaznaczenie_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Producenci p in treeProducenci.Roots)
            {
                // Each click inverts every producer's flag instead of setting them all one way, so
                // a mixed selection stays mixed but flipped.
                p.NieEksportuj = !p.NieEksportuj;
                treeProducenci.RefreshObject(p);
            }
        }

        /// <summary>
        /// Wired to both linkLabel2 on the feed tab and linkLabel1 on the shop tab; the selected
        /// tab decides which tree is toggled.
        /// </summary>
        private void checkBoxKategorieRozwinWszystkie_CheckedChanged(object sender, EventArgs e)
        {
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    // One flag per tree records whether everything is expanded, so the same link
                    // alternates between ExpandAll and CollapseAll. The flag does not follow
                    // expansions made by hand.
                    if (!kategorieRozwiniete)
                    {
                        treeListView.ExpandAll();
                        kategorieRozwiniete = true;
                    }
                    else
                    {
                        treeListView.CollapseAll();
                        kategorieRozwiniete = false;
                    }
                    break;

                case 2:
                    if (!kategorieSklepuRozwiniete)
                    {
                        treeKategorieSklep.ExpandAll();
                        kategorieSklepuRozwiniete = true;
                    }
                    else
                    {
                        treeKategorieSklep.CollapseAll();
                        kategorieSklepuRozwiniete = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Returns the value stored by the overload below, or null if it was never set.
        /// </summary>
        public string NazwaProvidera()
        {
            return provider;
        }

        /// <summary>
        /// Sets only the field; Konfiguracja.Prowajder changes when Przeladuj or the first load
        /// copies it over.
        /// </summary>
        public void NazwaProvidera(string nazwa)
        {
            provider = nazwa;
        }

        /// <summary>
        /// Copies the price rule of the selected feed category to every feed category, the selected
        /// one included.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (treeListView.SelectedItem != null)
            {
                // The rule object is taken as it is, so after the copy every category points at
                // this one instance.
                ZmianaCenyProduktu cena = (treeListView.SelectedItem.RowObject as Kategorie).PrzeliczanieCen;
                foreach (Kategorie k in treeListView.Roots)
                    ZastosujCene(k, cena);
            }
        }

        /// <summary>
        /// Recursively assigns one price rule to a category and all its descendants, walking Dzieci
        /// depth-first.
        /// </summary>
        private void ZastosujCene(Kategorie kategoria, ZmianaCenyProduktu cena)
        {
            // Every category gets the same ZmianaCenyProduktu instance, not a copy. Later changes
            // made through that instance show up in all of them.
            kategoria.PrzeliczanieCen = cena;
            if (kategoria.Dzieci.Count > 0)
            {
                foreach (Kategorie dziecko in kategoria.Dzieci)
                    ZastosujCene(dziecko, cena);
            }
        }

        /// <summary>
        /// Copies the selected producer's price rule to the rows of the producer view.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (treeProducenci.SelectedItem != null)
            {
                ZmianaCenyProduktu cena = (treeProducenci.SelectedItem.RowObject as Producenci).PrzeliczanieCen;
                foreach (Kategorie k in treeProducenci.Roots)
                    ZastosujCene(k, cena);
            }
        }

        /// <summary>
        /// Fetches shop category paths from Program.ProviderSklepowy, merges them into
        /// ListaKategoriiSklepu and rebuilds the shop view.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The call goes straight to Program.ProviderSklepowy with no null check; the link is
            // hidden only when that provider says it does not support fetching.
            List<string> pobrane = Program.ProviderSklepowy.PobierzListeKateogrii();
            List<string> unikalne = new List<string>(1000);

            foreach (string wpis in pobrane)
            {
                string nazwa = wpis.Trim();
                // Names from the shop are trimmed and deduplicated before the tree is built, so
                // repeated paths add nothing. Empty names are skipped in the next loop.
                if (!unikalne.Contains(nazwa)) unikalne.Add(nazwa);
            }

            foreach (string wpis in unikalne)
            {
                if (String.IsNullOrEmpty(wpis)) continue;

                // Paths are split on '/' and trimmed, so "A/B" and "A / B" give the same nodes.
                string[] podkategorie = wpis.Split('/');
                for (int i = 0; i < podkategorie.Length; i++) podkategorie[i] = podkategorie[i].Trim();

                Kategorie kategoria = null;
                // With no break, the last root with a matching name is the one reused.
                foreach (Kategorie c in ListaKategoriiSklepu)
                    if (c.Nazwa == podkategorie[0]) kategoria = c;

                if (kategoria == null) kategoria = new Kategorie(podkategorie[0], IDKategorii++);

                // temp walks down the path; each level found or created becomes the parent for the
                // next.
                Kategorie temp = kategoria;

                foreach (string s in podkategorie)
                {
                    // Every part equal to the root name is skipped, not only the first one. A path
                    // such as "A / B / A" therefore never gets a lower level named "A".
                    if (s == podkategorie[0]) continue;

                    Kategorie temp2 = null;
                    foreach (Kategorie c in temp.Dzieci)
                        if (c.Nazwa == s) temp2 = c;

                    // A new child takes the next shared ID, so it can be removed later through
                    // PrzeszukajDzieci.
                    if (temp2 == null) temp2 = new Kategorie(s, IDKategorii++);

                    if (temp.Dzieci.Where(a => a.Nazwa == s).Count() == 0) temp.Dzieci.Add(temp2);

                    temp = temp2;
                }

                // Shop categories merge into the loaded ones by root name, so fetching twice does
                // not duplicate roots.
                if (ListaKategoriiSklepu.Where(a => a.Nazwa == podkategorie[0]).Count() == 0) ListaKategoriiSklepu.Add(kategoria);
            }

            // Only the shop view is rebuilt here. The mapping combo list updates when tab 0 is
            // selected again.
            InitializeShopCategoryTreeListExample();
        }

        /// <summary>
        /// Attached to groupBox1.Enter in InitializeComponent; the body is empty.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The files of this tab are written by ZapiszDodatkoweUstawienia; this method writes
        /// nothing.
        /// </summary>
        public void ZapiszUstawienia()
        {
        }

        /// <summary>
        /// Standard designer Dispose: managed components are released only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. The controls themselves are released by
            // the base class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. It creates the controls, sets their names (most start with
        /// "Hurtownia_", which ZmienNazwyKontrolek rewrites later) and wires every event handler of
        /// this class. It adds the four tab pages in the order that sets the index each handler
        /// switches on, and it gives row 1 a height of 120, which the constructor then overrides.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TabKonfiguracja1));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Hurtownia_NieWysylajBezZdjec = new System.Windows.Forms.CheckBox();
            this.Hurtownia_OpcjePolaczenia = new System.Windows.Forms.GroupBox();
            this.status = new System.Windows.Forms.ProgressBar();
            this.button1 = new System.Windows.Forms.Button();
            this.Hurtownia_BazaHaslo = new Evrotec.CustomTextBox();
            this.Hurtownia_BazaLogin = new Evrotec.CustomTextBox();
            this.Hurtownia_BazaSerwer = new Evrotec.CustomTextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.linkLabel4 = new System.Windows.Forms.LinkLabel();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.treeListView = new BrightIdeasSoftware.TreeListView();
            this.kategorieHurtownia1 = new BrightIdeasSoftware.OLVColumn();
            this.kategorieSklep = new BrightIdeasSoftware.OLVColumn();
            this.olvKolumnaZmianaCeny = new BrightIdeasSoftware.OLVColumn();
            this.menuPPM = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.linkLabel5 = new System.Windows.Forms.LinkLabel();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.treeProducenci = new BrightIdeasSoftware.TreeListView();
            this.olvColumnProducent = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnProducentNieEksportuj = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnProducentZmianaCeny = new BrightIdeasSoftware.OLVColumn();
            this.treeViewAdv1 = new Aga.Controls.Tree.TreeViewAdv();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.linkPobierzKategorie = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.treeKategorieSklep = new BrightIdeasSoftware.TreeListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.treeListCenyIndywidualne = new BrightIdeasSoftware.TreeListView();
            this.olvColumnCenyIndSymbol = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCenyIndRabat = new BrightIdeasSoftware.OLVColumn();
            this.Hurtownia_SposóbLiczeniaCen = new Evrotec.CustomComboBox();
            this.Hurtownia_KiedyWieleKategorii = new Evrotec.CustomComboBox();
            this.Hurtownia_NieWysylajBezKategorii = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Hurtownia_DodatkowyAdresCen = new Evrotec.CustomTextBox();
            this.Hurtownia_DodatkowyAdresStanow = new Evrotec.CustomTextBox();
            this.Hurtownia_DodatkowyAdresTowarow = new Evrotec.CustomTextBox();
            this.treeColumnCenyIndSymbol = new Aga.Controls.Tree.TreeColumn();
            this.treeColumnCenyIndRabat = new Aga.Controls.Tree.TreeColumn();
            this.menuPPMFiltr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.KolumnaKategorieWHurtowni = new Aga.Controls.Tree.TreeColumn();
            this.KolumnaKategorieNaSklepie = new Aga.Controls.Tree.TreeColumn();
            this.KolumnaZmianaCeny = new Aga.Controls.Tree.TreeColumn();
            this.KolumnaRodzajZmianyCeny = new Aga.Controls.Tree.TreeColumn();
            this.nodeCheckBox1 = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this.nodeTextBox1 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeNumericUpDown1 = new Aga.Controls.Tree.NodeControls.NodeNumericUpDown();
            this.nodeComboBox2 = new Aga.Controls.Tree.NodeControls.NodeComboBox();
            this.KolumnaProducenciNazwa = new Aga.Controls.Tree.TreeColumn();
            this.KolumnaProducenciZmianaCeny = new Aga.Controls.Tree.TreeColumn();
            this.KolumnnaProducenciRodzajZmianyCeny = new Aga.Controls.Tree.TreeColumn();
            this.nodeTextBox3 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.nodeNumericUpDown2 = new Aga.Controls.Tree.NodeControls.NodeNumericUpDown();
            this.nodeComboBox1 = new Aga.Controls.Tree.NodeControls.NodeComboBox();
            this.Kategorie = new Aga.Controls.Tree.TreeColumn();
            this.nodeTextBox2 = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this._nodeCheckBox = new Aga.Controls.Tree.NodeControls.NodeCheckBox();
            this._nodeStateIcon = new Aga.Controls.Tree.NodeControls.NodeStateIcon();
            this._nodeTextBox = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.nodeIlosc = new Aga.Controls.Tree.NodeControls.NodeTextBox();
            this.groupbox = new Evrotec.CustomComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.Hurtownia_OpcjePolaczenia.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).BeginInit();
            this.menuPPM.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeProducenci)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeKategorieSklep)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListCenyIndywidualne)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.menuPPMFiltr.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 152F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 391F));
            this.tableLayoutPanel1.Controls.Add(this.Hurtownia_NieWysylajBezZdjec, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.Hurtownia_OpcjePolaczenia, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tabControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.Hurtownia_SposóbLiczeniaCen, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.Hurtownia_KiedyWieleKategorii, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.Hurtownia_NieWysylajBezKategorii, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(888, 499);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // Hurtownia_NieWysylajBezZdjec
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.Hurtownia_NieWysylajBezZdjec, 2);
            this.Hurtownia_NieWysylajBezZdjec.Location = new System.Drawing.Point(3, 442);
            this.Hurtownia_NieWysylajBezZdjec.Name = "Hurtownia_NieWysylajBezZdjec";
            this.Hurtownia_NieWysylajBezZdjec.Size = new System.Drawing.Size(359, 24);
            this.Hurtownia_NieWysylajBezZdjec.TabIndex = 8;
            this.Hurtownia_NieWysylajBezZdjec.Text = "Nie wysyłaj towarów bez zdjęć";
            this.Hurtownia_NieWysylajBezZdjec.UseVisualStyleBackColor = true;
            // 
            // Hurtownia_OpcjePolaczenia
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.Hurtownia_OpcjePolaczenia, 4);
            this.Hurtownia_OpcjePolaczenia.Controls.Add(this.status);
            this.Hurtownia_OpcjePolaczenia.Controls.Add(this.button1);
            this.Hurtownia_OpcjePolaczenia.Controls.Add(this.Hurtownia_BazaHaslo);
            this.Hurtownia_OpcjePolaczenia.Controls.Add(this.Hurtownia_BazaLogin);
            this.Hurtownia_OpcjePolaczenia.Controls.Add(this.Hurtownia_BazaSerwer);
            this.Hurtownia_OpcjePolaczenia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hurtownia_OpcjePolaczenia.Location = new System.Drawing.Point(3, 3);
            this.Hurtownia_OpcjePolaczenia.Name = "Hurtownia_OpcjePolaczenia";
            this.Hurtownia_OpcjePolaczenia.Size = new System.Drawing.Size(882, 94);
            this.Hurtownia_OpcjePolaczenia.TabIndex = 0;
            this.Hurtownia_OpcjePolaczenia.TabStop = false;
            this.Hurtownia_OpcjePolaczenia.Text = "Połączenie";
            // 
            // status
            // 
            this.status.Location = new System.Drawing.Point(484, 71);
            this.status.Name = "status";
            this.status.Size = new System.Drawing.Size(391, 23);
            this.status.TabIndex = 5;
            this.status.Visible = false;
            // 
            // button1
            // 
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(484, 18);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(391, 53);
            this.button1.TabIndex = 4;
            this.button1.Text = "       Kliknij tutaj aby wczytać plik z hurtowni i zarządzać ofertą";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.przyciskPobierzOferte_Click);
            // 
            // Hurtownia_BazaHaslo
            // 
            this.Hurtownia_BazaHaslo.AutoScroll = true;
            this.Hurtownia_BazaHaslo.CustomWidth = 140;
            this.Hurtownia_BazaHaslo.DefaultValue = "";
            this.Hurtownia_BazaHaslo.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_BazaHaslo.IsDecimal = false;
            this.Hurtownia_BazaHaslo.IsPath = false;
            this.Hurtownia_BazaHaslo.IsRequired = false;
            this.Hurtownia_BazaHaslo.Label = "Hasło";
            this.Hurtownia_BazaHaslo.Location = new System.Drawing.Point(273, 48);
            this.Hurtownia_BazaHaslo.MinimumSize = new System.Drawing.Size(90, 0);
            this.Hurtownia_BazaHaslo.Name = "Hurtownia_BazaHaslo";
            this.Hurtownia_BazaHaslo.PasswordChar = '*';
            this.Hurtownia_BazaHaslo.Size = new System.Drawing.Size(205, 23);
            this.Hurtownia_BazaHaslo.TabIndex = 3;
            this.Hurtownia_BazaHaslo.TextBox = "";
            this.Hurtownia_BazaHaslo.TextLength = 100;
            this.Hurtownia_BazaHaslo.ToolTip = "Hasło do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Hurtownia_BazaHaslo.ZalezneOdInnejKontrolki = false;
            // 
            // Hurtownia_BazaLogin
            // 
            this.Hurtownia_BazaLogin.AutoScroll = true;
            this.Hurtownia_BazaLogin.CustomWidth = 140;
            this.Hurtownia_BazaLogin.DefaultValue = "";
            this.Hurtownia_BazaLogin.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_BazaLogin.IsDecimal = false;
            this.Hurtownia_BazaLogin.IsPath = false;
            this.Hurtownia_BazaLogin.IsRequired = false;
            this.Hurtownia_BazaLogin.Label = "Login";
            this.Hurtownia_BazaLogin.Location = new System.Drawing.Point(7, 48);
            this.Hurtownia_BazaLogin.MinimumSize = new System.Drawing.Size(231, 0);
            this.Hurtownia_BazaLogin.Name = "Hurtownia_BazaLogin";
            this.Hurtownia_BazaLogin.PasswordChar = '\0';
            this.Hurtownia_BazaLogin.Size = new System.Drawing.Size(260, 23);
            this.Hurtownia_BazaLogin.TabIndex = 2;
            this.Hurtownia_BazaLogin.TextBox = "";
            this.Hurtownia_BazaLogin.TextLength = 100;
            this.Hurtownia_BazaLogin.ToolTip = "Login do bazy danych. Jeśli korzystasz z logowania Windows, pozostaw puste.";
            this.Hurtownia_BazaLogin.ZalezneOdInnejKontrolki = false;
            // 
            // Hurtownia_BazaSerwer
            // 
            this.Hurtownia_BazaSerwer.AutoScroll = true;
            this.Hurtownia_BazaSerwer.CustomWidth = 350;
            this.Hurtownia_BazaSerwer.DefaultValue = "";
            this.Hurtownia_BazaSerwer.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_BazaSerwer.IsDecimal = false;
            this.Hurtownia_BazaSerwer.IsPath = false;
            this.Hurtownia_BazaSerwer.IsRequired = true;
            this.Hurtownia_BazaSerwer.Label = "Adres hurtowni";
            this.Hurtownia_BazaSerwer.Location = new System.Drawing.Point(7, 19);
            this.Hurtownia_BazaSerwer.MinimumSize = new System.Drawing.Size(231, 0);
            this.Hurtownia_BazaSerwer.Name = "Hurtownia_BazaSerwer";
            this.Hurtownia_BazaSerwer.PasswordChar = '\0';
            this.Hurtownia_BazaSerwer.Size = new System.Drawing.Size(471, 23);
            this.Hurtownia_BazaSerwer.TabIndex = 1;
            this.Hurtownia_BazaSerwer.TextBox = "";
            this.Hurtownia_BazaSerwer.TextLength = 100;
            this.Hurtownia_BazaSerwer.ToolTip = "Adres hurtowni z której ma zostać ściągnięta oferta";
            this.Hurtownia_BazaSerwer.ZalezneOdInnejKontrolki = false;
            // 
            // tabControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tabControl1, 4);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 223);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(882, 183);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.linkLabel4);
            this.tabPage1.Controls.Add(this.linkLabel2);
            this.tabPage1.Controls.Add(this.treeListView);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(874, 157);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Kategorie";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // linkLabel4
            // 
            this.linkLabel4.AutoSize = true;
            this.linkLabel4.Location = new System.Drawing.Point(441, 10);
            this.linkLabel4.Name = "linkLabel4";
            this.linkLabel4.Size = new System.Drawing.Size(68, 13);
            this.linkLabel4.TabIndex = 19;
            this.linkLabel4.TabStop = true;
            this.linkLabel4.Text = "Skopiuj ceny";
            this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel4_LinkClicked);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(6, 10);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(113, 13);
            this.linkLabel2.TabIndex = 18;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Zwiń/rozwiń wszystkie";
            this.linkLabel2.Click += new System.EventHandler(this.checkBoxKategorieRozwinWszystkie_CheckedChanged);
            // 
            // treeListView
            // 
            this.treeListView.AllColumns.Add(this.kategorieHurtownia1);
            this.treeListView.AllColumns.Add(this.kategorieSklep);
            this.treeListView.AllColumns.Add(this.olvKolumnaZmianaCeny);
            this.treeListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.treeListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.kategorieHurtownia1,
            this.kategorieSklep,
            this.olvKolumnaZmianaCeny});
            this.treeListView.ContextMenuStrip = this.menuPPM;
            this.treeListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListView.EmptyListMsg = "Pobierz ofertę aby edytować kategorie";
            this.treeListView.EmptyListMsgFont = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListView.FullRowSelect = true;
            this.treeListView.HideSelection = false;
            this.treeListView.IsSimpleDragSource = true;
            this.treeListView.IsSimpleDropSink = true;
            this.treeListView.Location = new System.Drawing.Point(6, 29);
            this.treeListView.MultiSelect = false;
            this.treeListView.Name = "treeListView";
            this.treeListView.OwnerDraw = true;
            this.treeListView.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.treeListView.ShowCommandMenuOnRightClick = true;
            this.treeListView.ShowGroups = false;
            this.treeListView.ShowImagesOnSubItems = true;
            this.treeListView.ShowItemToolTips = true;
            this.treeListView.Size = new System.Drawing.Size(862, 122);
            this.treeListView.TabIndex = 14;
            this.treeListView.UseCompatibleStateImageBehavior = false;
            this.treeListView.UseExplorerTheme = true;
            this.treeListView.UseFiltering = true;
            this.treeListView.UseHotItem = true;
            this.treeListView.View = System.Windows.Forms.View.Details;
            this.treeListView.VirtualMode = true;
            this.treeListView.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.treeListView_CellEditStarting);
            this.treeListView.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.treeListView_CellClick);
            // 
            // kategorieHurtownia1
            // 
            this.kategorieHurtownia1.Text = "Kategorie hurtownia";
            this.kategorieHurtownia1.Width = 255;
            // 
            // kategorieSklep
            // 
            this.kategorieSklep.Text = "Kategorie sklepu";
            this.kategorieSklep.Width = 177;
            // 
            // olvKolumnaZmianaCeny
            // 
            this.olvKolumnaZmianaCeny.AutoCompleteEditor = false;
            this.olvKolumnaZmianaCeny.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvKolumnaZmianaCeny.Groupable = false;
            this.olvKolumnaZmianaCeny.IsEditable = false;
            this.olvKolumnaZmianaCeny.Searchable = false;
            this.olvKolumnaZmianaCeny.Text = "Zmiana ceny";
            this.olvKolumnaZmianaCeny.Width = 500;
            // 
            // menuPPM
            // 
            this.menuPPM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.menuPPM.Name = "contextMenuStrip1";
            this.menuPPM.Size = new System.Drawing.Size(138, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem1.Text = "Dodaj nową";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(137, 22);
            this.toolStripMenuItem2.Text = "Usuń";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.linkLabel5);
            this.tabPage2.Controls.Add(this.linkLabel3);
            this.tabPage2.Controls.Add(this.treeProducenci);
            this.tabPage2.Controls.Add(this.treeViewAdv1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(874, 157);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Producenci";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // linkLabel5
            // 
            this.linkLabel5.AutoSize = true;
            this.linkLabel5.Location = new System.Drawing.Point(315, 11);
            this.linkLabel5.Name = "linkLabel5";
            this.linkLabel5.Size = new System.Drawing.Size(68, 13);
            this.linkLabel5.TabIndex = 20;
            this.linkLabel5.TabStop = true;
            this.linkLabel5.Text = "Skopiuj ceny";
            this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
            // 
            // linkLabel3
            // 
            this.linkLabel3.AutoSize = true;
            this.linkLabel3.Location = new System.Drawing.Point(6, 11);
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.Size = new System.Drawing.Size(219, 13);
            this.linkLabel3.TabIndex = 18;
            this.linkLabel3.TabStop = true;
            this.linkLabel3.Text = "Zaznacz wszystkie (lub odwróć zaznaczenie)";
            this.linkLabel3.Click += new System.EventHandler(this.checkBoxProducenciOdwrocZaznaczenie_CheckedChanged);
            // 
            // treeProducenci
            // 
            this.treeProducenci.AllColumns.Add(this.olvColumnProducent);
            this.treeProducenci.AllColumns.Add(this.olvColumnProducentNieEksportuj);
            this.treeProducenci.AllColumns.Add(this.olvColumnProducentZmianaCeny);
            this.treeProducenci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeProducenci.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.treeProducenci.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnProducent,
            this.olvColumnProducentNieEksportuj,
            this.olvColumnProducentZmianaCeny});
            this.treeProducenci.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeProducenci.EmptyListMsg = "Pobierz ofertę aby edytować producentów";
            this.treeProducenci.EmptyListMsgFont = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeProducenci.FullRowSelect = true;
            this.treeProducenci.HideSelection = false;
            this.treeProducenci.IsSimpleDragSource = true;
            this.treeProducenci.IsSimpleDropSink = true;
            this.treeProducenci.Location = new System.Drawing.Point(6, 33);
            this.treeProducenci.MultiSelect = false;
            this.treeProducenci.Name = "treeProducenci";
            this.treeProducenci.OwnerDraw = true;
            this.treeProducenci.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.treeProducenci.ShowCommandMenuOnRightClick = true;
            this.treeProducenci.ShowGroups = false;
            this.treeProducenci.ShowImagesOnSubItems = true;
            this.treeProducenci.ShowItemToolTips = true;
            this.treeProducenci.Size = new System.Drawing.Size(862, 238);
            this.treeProducenci.TabIndex = 15;
            this.treeProducenci.UseCompatibleStateImageBehavior = false;
            this.treeProducenci.UseExplorerTheme = true;
            this.treeProducenci.UseFiltering = true;
            this.treeProducenci.UseHotItem = true;
            this.treeProducenci.View = System.Windows.Forms.View.Details;
            this.treeProducenci.VirtualMode = true;
            this.treeProducenci.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.treeListView_CellClick);
            // 
            // olvColumnProducent
            // 
            this.olvColumnProducent.Text = "Producent";
            this.olvColumnProducent.Width = 129;
            // 
            // olvColumnProducentNieEksportuj
            // 
            this.olvColumnProducentNieEksportuj.CheckBoxes = true;
            this.olvColumnProducentNieEksportuj.Text = "Nie eksportuj tego producenta";
            this.olvColumnProducentNieEksportuj.Width = 177;
            // 
            // olvColumnProducentZmianaCeny
            // 
            this.olvColumnProducentZmianaCeny.IsEditable = false;
            this.olvColumnProducentZmianaCeny.Text = "Zmiana ceny";
            this.olvColumnProducentZmianaCeny.Width = 400;
            // 
            // treeViewAdv1
            // 
            this.treeViewAdv1.BackColor = System.Drawing.SystemColors.Window;
            this.treeViewAdv1.DefaultToolTipProvider = null;
            this.treeViewAdv1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAdv1.DragDropMarkColor = System.Drawing.Color.Black;
            this.treeViewAdv1.LineColor = System.Drawing.SystemColors.ControlDark;
            this.treeViewAdv1.Location = new System.Drawing.Point(3, 3);
            this.treeViewAdv1.Model = null;
            this.treeViewAdv1.Name = "treeViewAdv1";
            this.treeViewAdv1.SelectedNode = null;
            this.treeViewAdv1.Size = new System.Drawing.Size(868, 151);
            this.treeViewAdv1.TabIndex = 0;
            this.treeViewAdv1.Text = "treeViewAdv1";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.linkPobierzKategorie);
            this.tabPage3.Controls.Add(this.linkLabel1);
            this.tabPage3.Controls.Add(this.treeKategorieSklep);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(874, 157);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Kategorie na sklepie";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // linkPobierzKategorie
            // 
            this.linkPobierzKategorie.AutoSize = true;
            this.linkPobierzKategorie.Location = new System.Drawing.Point(358, 10);
            this.linkPobierzKategorie.Name = "linkPobierzKategorie";
            this.linkPobierzKategorie.Size = new System.Drawing.Size(100, 13);
            this.linkPobierzKategorie.TabIndex = 18;
            this.linkPobierzKategorie.TabStop = true;
            this.linkPobierzKategorie.Text = "Pobierz kategorie z ";
            this.linkPobierzKategorie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(6, 10);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(113, 13);
            this.linkLabel1.TabIndex = 17;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Zwiń/rozwiń wszystkie";
            this.linkLabel1.Click += new System.EventHandler(this.checkBoxKategorieRozwinWszystkie_CheckedChanged);
            // 
            // treeKategorieSklep
            // 
            this.treeKategorieSklep.AllColumns.Add(this.olvColumn3);
            this.treeKategorieSklep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeKategorieSklep.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.treeKategorieSklep.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn3});
            this.treeKategorieSklep.ContextMenuStrip = this.menuPPM;
            this.treeKategorieSklep.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeKategorieSklep.EmptyListMsg = "Użyj prawego przycisku myszy aby edytować kategorie";
            this.treeKategorieSklep.EmptyListMsgFont = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeKategorieSklep.FullRowSelect = true;
            this.treeKategorieSklep.HideSelection = false;
            this.treeKategorieSklep.IsSimpleDragSource = true;
            this.treeKategorieSklep.IsSimpleDropSink = true;
            this.treeKategorieSklep.Location = new System.Drawing.Point(6, 30);
            this.treeKategorieSklep.MultiSelect = false;
            this.treeKategorieSklep.Name = "treeKategorieSklep";
            this.treeKategorieSklep.OwnerDraw = true;
            this.treeKategorieSklep.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.treeKategorieSklep.ShowCommandMenuOnRightClick = true;
            this.treeKategorieSklep.ShowGroups = false;
            this.treeKategorieSklep.ShowImagesOnSubItems = true;
            this.treeKategorieSklep.ShowItemToolTips = true;
            this.treeKategorieSklep.Size = new System.Drawing.Size(862, 181);
            this.treeKategorieSklep.TabIndex = 15;
            this.treeKategorieSklep.UseCompatibleStateImageBehavior = false;
            this.treeKategorieSklep.UseExplorerTheme = true;
            this.treeKategorieSklep.UseFiltering = true;
            this.treeKategorieSklep.UseHotItem = true;
            this.treeKategorieSklep.View = System.Windows.Forms.View.Details;
            this.treeKategorieSklep.VirtualMode = true;
            // 
            // olvColumn3
            // 
            this.olvColumn3.Text = "Nazwa kategorii";
            this.olvColumn3.Width = 255;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.treeListCenyIndywidualne);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(874, 157);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Ceny indywidualne";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // treeListCenyIndywidualne
            // 
            this.treeListCenyIndywidualne.AllColumns.Add(this.olvColumnCenyIndSymbol);
            this.treeListCenyIndywidualne.AllColumns.Add(this.olvColumnCenyIndRabat);
            this.treeListCenyIndywidualne.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListCenyIndywidualne.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            this.treeListCenyIndywidualne.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnCenyIndSymbol,
            this.olvColumnCenyIndRabat});
            this.treeListCenyIndywidualne.ContextMenuStrip = this.menuPPM;
            this.treeListCenyIndywidualne.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListCenyIndywidualne.EmptyListMsg = "Dodaj symbol produktu i ustal jego nową cenę";
            this.treeListCenyIndywidualne.EmptyListMsgFont = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListCenyIndywidualne.FullRowSelect = true;
            this.treeListCenyIndywidualne.HideSelection = false;
            this.treeListCenyIndywidualne.IsSimpleDragSource = true;
            this.treeListCenyIndywidualne.IsSimpleDropSink = true;
            this.treeListCenyIndywidualne.Location = new System.Drawing.Point(6, 17);
            this.treeListCenyIndywidualne.MultiSelect = false;
            this.treeListCenyIndywidualne.Name = "treeListCenyIndywidualne";
            this.treeListCenyIndywidualne.OwnerDraw = true;
            this.treeListCenyIndywidualne.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.treeListCenyIndywidualne.ShowCommandMenuOnRightClick = true;
            this.treeListCenyIndywidualne.ShowGroups = false;
            this.treeListCenyIndywidualne.ShowImagesOnSubItems = true;
            this.treeListCenyIndywidualne.ShowItemToolTips = true;
            this.treeListCenyIndywidualne.Size = new System.Drawing.Size(862, 242);
            this.treeListCenyIndywidualne.TabIndex = 15;
            this.treeListCenyIndywidualne.UseCompatibleStateImageBehavior = false;
            this.treeListCenyIndywidualne.UseExplorerTheme = true;
            this.treeListCenyIndywidualne.UseFiltering = true;
            this.treeListCenyIndywidualne.UseHotItem = true;
            this.treeListCenyIndywidualne.View = System.Windows.Forms.View.Details;
            this.treeListCenyIndywidualne.VirtualMode = true;
            this.treeListCenyIndywidualne.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.treeListView_CellClick);
            // 
            // olvColumnCenyIndSymbol
            // 
            this.olvColumnCenyIndSymbol.Text = "Symbol towaru";
            this.olvColumnCenyIndSymbol.Width = 255;
            // 
            // olvColumnCenyIndRabat
            // 
            this.olvColumnCenyIndRabat.AutoCompleteEditor = false;
            this.olvColumnCenyIndRabat.AutoCompleteEditorMode = System.Windows.Forms.AutoCompleteMode.None;
            this.olvColumnCenyIndRabat.Groupable = false;
            this.olvColumnCenyIndRabat.IsEditable = false;
            this.olvColumnCenyIndRabat.Searchable = false;
            this.olvColumnCenyIndRabat.Text = "Zmiana ceny";
            this.olvColumnCenyIndRabat.Width = 500;
            // 
            // Hurtownia_SposóbLiczeniaCen
            // 
            this.Hurtownia_SposóbLiczeniaCen.BlockVisibility = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Hurtownia_SposóbLiczeniaCen, 2);
            this.Hurtownia_SposóbLiczeniaCen.CustomWidth = 360;
            this.Hurtownia_SposóbLiczeniaCen.DefaultValue = "";
            this.Hurtownia_SposóbLiczeniaCen.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Hurtownia_SposóbLiczeniaCen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Hurtownia_SposóbLiczeniaCen.IsRequired = true;
            this.Hurtownia_SposóbLiczeniaCen.Label = "Sposób liczenia cen";
            this.Hurtownia_SposóbLiczeniaCen.Location = new System.Drawing.Point(368, 412);
            this.Hurtownia_SposóbLiczeniaCen.MinimumSize = new System.Drawing.Size(220, 26);
            this.Hurtownia_SposóbLiczeniaCen.Name = "Hurtownia_SposóbLiczeniaCen";
            this.Hurtownia_SposóbLiczeniaCen.SelectedIndex = -1;
            this.Hurtownia_SposóbLiczeniaCen.SelectedItem = "";
            this.Hurtownia_SposóbLiczeniaCen.Size = new System.Drawing.Size(517, 26);
            this.Hurtownia_SposóbLiczeniaCen.TabIndex = 5;
            this.Hurtownia_SposóbLiczeniaCen.ToolTip = "";
            // 
            // Hurtownia_KiedyWieleKategorii
            // 
            this.Hurtownia_KiedyWieleKategorii.BlockVisibility = false;
            this.tableLayoutPanel1.SetColumnSpan(this.Hurtownia_KiedyWieleKategorii, 2);
            this.Hurtownia_KiedyWieleKategorii.CustomWidth = 150;
            this.Hurtownia_KiedyWieleKategorii.DefaultValue = "";
            this.Hurtownia_KiedyWieleKategorii.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Advanced;
            this.Hurtownia_KiedyWieleKategorii.IsRequired = true;
            this.Hurtownia_KiedyWieleKategorii.Label = "W przypadku gdy towar jest w wielu kategoriach wybierz cenę";
            this.Hurtownia_KiedyWieleKategorii.Location = new System.Drawing.Point(368, 442);
            this.Hurtownia_KiedyWieleKategorii.MinimumSize = new System.Drawing.Size(220, 26);
            this.Hurtownia_KiedyWieleKategorii.Name = "Hurtownia_KiedyWieleKategorii";
            this.Hurtownia_KiedyWieleKategorii.SelectedIndex = -1;
            this.Hurtownia_KiedyWieleKategorii.SelectedItem = "";
            this.Hurtownia_KiedyWieleKategorii.Size = new System.Drawing.Size(517, 26);
            this.Hurtownia_KiedyWieleKategorii.TabIndex = 6;
            this.Hurtownia_KiedyWieleKategorii.ToolTip = "";
            // 
            // Hurtownia_NieWysylajBezKategorii
            // 
            this.Hurtownia_NieWysylajBezKategorii.Checked = true;
            this.Hurtownia_NieWysylajBezKategorii.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tableLayoutPanel1.SetColumnSpan(this.Hurtownia_NieWysylajBezKategorii, 2);
            this.Hurtownia_NieWysylajBezKategorii.Location = new System.Drawing.Point(3, 412);
            this.Hurtownia_NieWysylajBezKategorii.Name = "Hurtownia_NieWysylajBezKategorii";
            this.Hurtownia_NieWysylajBezKategorii.Size = new System.Drawing.Size(359, 24);
            this.Hurtownia_NieWysylajBezKategorii.TabIndex = 7;
            this.Hurtownia_NieWysylajBezKategorii.Text = "Nie wysyłaj towarów bez przypisanej kategorii na sklepie";
            this.Hurtownia_NieWysylajBezKategorii.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox1, 4);
            this.groupBox1.Controls.Add(this.Hurtownia_DodatkowyAdresCen);
            this.groupBox1.Controls.Add(this.Hurtownia_DodatkowyAdresStanow);
            this.groupBox1.Controls.Add(this.Hurtownia_DodatkowyAdresTowarow);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 103);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(882, 114);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Dodatkowe linki";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // Hurtownia_DodatkowyAdresCen
            // 
            this.Hurtownia_DodatkowyAdresCen.CustomWidth = 500;
            this.Hurtownia_DodatkowyAdresCen.DefaultValue = "";
            this.Hurtownia_DodatkowyAdresCen.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_DodatkowyAdresCen.IsDecimal = false;
            this.Hurtownia_DodatkowyAdresCen.IsPath = false;
            this.Hurtownia_DodatkowyAdresCen.IsRequired = false;
            this.Hurtownia_DodatkowyAdresCen.Label = "Dodatkowy adres cen";
            this.Hurtownia_DodatkowyAdresCen.Location = new System.Drawing.Point(7, 82);
            this.Hurtownia_DodatkowyAdresCen.MinimumSize = new System.Drawing.Size(220, 26);
            this.Hurtownia_DodatkowyAdresCen.Name = "Hurtownia_DodatkowyAdresCen";
            this.Hurtownia_DodatkowyAdresCen.PasswordChar = '\0';
            this.Hurtownia_DodatkowyAdresCen.Size = new System.Drawing.Size(642, 26);
            this.Hurtownia_DodatkowyAdresCen.TabIndex = 2;
            this.Hurtownia_DodatkowyAdresCen.TextBox = "";
            this.Hurtownia_DodatkowyAdresCen.TextLength = 500;
            this.Hurtownia_DodatkowyAdresCen.ToolTip = "";
            this.Hurtownia_DodatkowyAdresCen.ZalezneOdInnejKontrolki = false;
            // 
            // Hurtownia_DodatkowyAdresStanow
            // 
            this.Hurtownia_DodatkowyAdresStanow.CustomWidth = 500;
            this.Hurtownia_DodatkowyAdresStanow.DefaultValue = "";
            this.Hurtownia_DodatkowyAdresStanow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_DodatkowyAdresStanow.IsDecimal = false;
            this.Hurtownia_DodatkowyAdresStanow.IsPath = false;
            this.Hurtownia_DodatkowyAdresStanow.IsRequired = false;
            this.Hurtownia_DodatkowyAdresStanow.Label = "Dodatkowy adres stanów";
            this.Hurtownia_DodatkowyAdresStanow.Location = new System.Drawing.Point(7, 51);
            this.Hurtownia_DodatkowyAdresStanow.MinimumSize = new System.Drawing.Size(220, 26);
            this.Hurtownia_DodatkowyAdresStanow.Name = "Hurtownia_DodatkowyAdresStanow";
            this.Hurtownia_DodatkowyAdresStanow.PasswordChar = '\0';
            this.Hurtownia_DodatkowyAdresStanow.Size = new System.Drawing.Size(642, 26);
            this.Hurtownia_DodatkowyAdresStanow.TabIndex = 1;
            this.Hurtownia_DodatkowyAdresStanow.TextBox = "";
            this.Hurtownia_DodatkowyAdresStanow.TextLength = 500;
            this.Hurtownia_DodatkowyAdresStanow.ToolTip = "";
            this.Hurtownia_DodatkowyAdresStanow.ZalezneOdInnejKontrolki = false;
            // 
            // Hurtownia_DodatkowyAdresTowarow
            // 
            this.Hurtownia_DodatkowyAdresTowarow.CustomWidth = 500;
            this.Hurtownia_DodatkowyAdresTowarow.DefaultValue = "";
            this.Hurtownia_DodatkowyAdresTowarow.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.Hurtownia_DodatkowyAdresTowarow.IsDecimal = false;
            this.Hurtownia_DodatkowyAdresTowarow.IsPath = false;
            this.Hurtownia_DodatkowyAdresTowarow.IsRequired = false;
            this.Hurtownia_DodatkowyAdresTowarow.Label = "Dodatkowy adres towarów";
            this.Hurtownia_DodatkowyAdresTowarow.Location = new System.Drawing.Point(7, 19);
            this.Hurtownia_DodatkowyAdresTowarow.MinimumSize = new System.Drawing.Size(220, 26);
            this.Hurtownia_DodatkowyAdresTowarow.Name = "Hurtownia_DodatkowyAdresTowarow";
            this.Hurtownia_DodatkowyAdresTowarow.PasswordChar = '\0';
            this.Hurtownia_DodatkowyAdresTowarow.Size = new System.Drawing.Size(642, 26);
            this.Hurtownia_DodatkowyAdresTowarow.TabIndex = 0;
            this.Hurtownia_DodatkowyAdresTowarow.TextBox = "";
            this.Hurtownia_DodatkowyAdresTowarow.TextLength = 500;
            this.Hurtownia_DodatkowyAdresTowarow.ToolTip = "";
            this.Hurtownia_DodatkowyAdresTowarow.ZalezneOdInnejKontrolki = false;
            // 
            // treeColumnCenyIndSymbol
            // 
            this.treeColumnCenyIndSymbol.Header = "Symbol towaru";
            this.treeColumnCenyIndSymbol.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumnCenyIndSymbol.TooltipText = null;
            // 
            // treeColumnCenyIndRabat
            // 
            this.treeColumnCenyIndRabat.Header = "Rabat";
            this.treeColumnCenyIndRabat.SortOrder = System.Windows.Forms.SortOrder.None;
            this.treeColumnCenyIndRabat.TooltipText = null;
            // 
            // menuPPMFiltr
            // 
            this.menuPPMFiltr.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4});
            this.menuPPMFiltr.Name = "contextMenuStrip1";
            this.menuPPMFiltr.Size = new System.Drawing.Size(68, 26);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(67, 22);
            // 
            // KolumnaKategorieWHurtowni
            // 
            this.KolumnaKategorieWHurtowni.Header = "Kategoria w hurtowni";
            this.KolumnaKategorieWHurtowni.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaKategorieWHurtowni.TooltipText = null;
            this.KolumnaKategorieWHurtowni.Width = 350;
            // 
            // KolumnaKategorieNaSklepie
            // 
            this.KolumnaKategorieNaSklepie.Header = "Kategoria na sklepie";
            this.KolumnaKategorieNaSklepie.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaKategorieNaSklepie.TooltipText = null;
            this.KolumnaKategorieNaSklepie.Width = 250;
            // 
            // KolumnaZmianaCeny
            // 
            this.KolumnaZmianaCeny.Header = "Zmiana ceny produktów";
            this.KolumnaZmianaCeny.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaZmianaCeny.TooltipText = null;
            this.KolumnaZmianaCeny.Width = 140;
            // 
            // KolumnaRodzajZmianyCeny
            // 
            this.KolumnaRodzajZmianyCeny.Header = "Rodzaj zmiany ceny";
            this.KolumnaRodzajZmianyCeny.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaRodzajZmianyCeny.TooltipText = null;
            this.KolumnaRodzajZmianyCeny.Width = 120;
            // 
            // nodeCheckBox1
            // 
            this.nodeCheckBox1.DataPropertyName = "CheckState";
            this.nodeCheckBox1.EditEnabled = true;
            this.nodeCheckBox1.IncrementalSearchEnabled = true;
            this.nodeCheckBox1.LeftMargin = 0;
            this.nodeCheckBox1.ParentColumn = this.KolumnaKategorieWHurtowni;
            this.nodeCheckBox1.ThreeState = true;
            // 
            // nodeTextBox1
            // 
            this.nodeTextBox1.DataPropertyName = "Text";
            this.nodeTextBox1.IncrementalSearchEnabled = true;
            this.nodeTextBox1.LeftMargin = 3;
            this.nodeTextBox1.ParentColumn = this.KolumnaKategorieWHurtowni;
            // 
            // nodeNumericUpDown1
            // 
            this.nodeNumericUpDown1.DataPropertyName = "ZmianaCenProduktow";
            this.nodeNumericUpDown1.DecimalPlaces = 2;
            this.nodeNumericUpDown1.EditEnabled = true;
            this.nodeNumericUpDown1.EditOnClick = true;
            this.nodeNumericUpDown1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nodeNumericUpDown1.IncrementalSearchEnabled = true;
            this.nodeNumericUpDown1.LeftMargin = 3;
            this.nodeNumericUpDown1.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nodeNumericUpDown1.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nodeNumericUpDown1.ParentColumn = this.KolumnaZmianaCeny;
            // 
            // nodeComboBox2
            // 
            this.nodeComboBox2.DataPropertyName = "Opcje";
            this.nodeComboBox2.DropDownItems.Add("");
            this.nodeComboBox2.DropDownItems.Add("procent");
            this.nodeComboBox2.DropDownItems.Add("kwota");
            this.nodeComboBox2.EditEnabled = true;
            this.nodeComboBox2.EditOnClick = true;
            this.nodeComboBox2.IncrementalSearchEnabled = true;
            this.nodeComboBox2.LeftMargin = 3;
            this.nodeComboBox2.ParentColumn = this.KolumnaRodzajZmianyCeny;
            // 
            // KolumnaProducenciNazwa
            // 
            this.KolumnaProducenciNazwa.Header = "Producent";
            this.KolumnaProducenciNazwa.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaProducenciNazwa.TooltipText = null;
            this.KolumnaProducenciNazwa.Width = 600;
            // 
            // KolumnaProducenciZmianaCeny
            // 
            this.KolumnaProducenciZmianaCeny.Header = "Zmiana ceny produktu";
            this.KolumnaProducenciZmianaCeny.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnaProducenciZmianaCeny.TooltipText = null;
            this.KolumnaProducenciZmianaCeny.Width = 150;
            // 
            // KolumnnaProducenciRodzajZmianyCeny
            // 
            this.KolumnnaProducenciRodzajZmianyCeny.Header = "Rodzaj zmiany ceny";
            this.KolumnnaProducenciRodzajZmianyCeny.SortOrder = System.Windows.Forms.SortOrder.None;
            this.KolumnnaProducenciRodzajZmianyCeny.TooltipText = null;
            this.KolumnnaProducenciRodzajZmianyCeny.Width = 150;
            // 
            // nodeTextBox3
            // 
            this.nodeTextBox3.DataPropertyName = "Text";
            this.nodeTextBox3.IncrementalSearchEnabled = true;
            this.nodeTextBox3.LeftMargin = 3;
            this.nodeTextBox3.ParentColumn = this.KolumnaProducenciNazwa;
            // 
            // nodeNumericUpDown2
            // 
            this.nodeNumericUpDown2.DataPropertyName = "ZmianaCenProduktow";
            this.nodeNumericUpDown2.DecimalPlaces = 2;
            this.nodeNumericUpDown2.EditEnabled = true;
            this.nodeNumericUpDown2.EditOnClick = true;
            this.nodeNumericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.nodeNumericUpDown2.IncrementalSearchEnabled = true;
            this.nodeNumericUpDown2.LeftMargin = 3;
            this.nodeNumericUpDown2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nodeNumericUpDown2.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.nodeNumericUpDown2.ParentColumn = this.KolumnaProducenciZmianaCeny;
            // 
            // nodeComboBox1
            // 
            this.nodeComboBox1.DataPropertyName = "Opcje";
            this.nodeComboBox1.DropDownItems.Add("procent");
            this.nodeComboBox1.DropDownItems.Add("kwota");
            this.nodeComboBox1.EditEnabled = true;
            this.nodeComboBox1.EditOnClick = true;
            this.nodeComboBox1.IncrementalSearchEnabled = true;
            this.nodeComboBox1.LeftMargin = 3;
            this.nodeComboBox1.ParentColumn = this.KolumnnaProducenciRodzajZmianyCeny;
            // 
            // Kategorie
            // 
            this.Kategorie.Header = "Kategorie";
            this.Kategorie.SortOrder = System.Windows.Forms.SortOrder.None;
            this.Kategorie.TooltipText = null;
            this.Kategorie.Width = 600;
            // 
            // nodeTextBox2
            // 
            this.nodeTextBox2.DataPropertyName = "Text";
            this.nodeTextBox2.EditEnabled = true;
            this.nodeTextBox2.EditOnClick = true;
            this.nodeTextBox2.IncrementalSearchEnabled = true;
            this.nodeTextBox2.LeftMargin = 3;
            this.nodeTextBox2.ParentColumn = this.Kategorie;
            // 
            // _nodeCheckBox
            // 
            this._nodeCheckBox.LeftMargin = 0;
            this._nodeCheckBox.ParentColumn = null;
            // 
            // _nodeStateIcon
            // 
            this._nodeStateIcon.LeftMargin = 1;
            this._nodeStateIcon.ParentColumn = null;
            this._nodeStateIcon.ScaleMode = Aga.Controls.Tree.ImageScaleMode.Clip;
            // 
            // _nodeTextBox
            // 
            this._nodeTextBox.IncrementalSearchEnabled = true;
            this._nodeTextBox.LeftMargin = 3;
            this._nodeTextBox.ParentColumn = null;
            // 
            // nodeIlosc
            // 
            this.nodeIlosc.IncrementalSearchEnabled = true;
            this.nodeIlosc.LeftMargin = 3;
            this.nodeIlosc.ParentColumn = null;
            // 
            // groupbox
            // 
            this.groupbox.AutoScroll = true;
            this.groupbox.BlockVisibility = false;
            this.groupbox.CustomWidth = 90;
            this.groupbox.DefaultValue = null;
            this.groupbox.DifficultyLevel = Evrotec.DifficultyLevels.Difficulty.Basic;
            this.groupbox.IsRequired = false;
            this.groupbox.Label = "Sumowanie ilości dla wszystkich magazynów";
            this.groupbox.Location = new System.Drawing.Point(385, 164);
            this.groupbox.MinimumSize = new System.Drawing.Size(231, 0);
            this.groupbox.Name = "groupbox";
            this.groupbox.SelectedIndex = -1;
            this.groupbox.SelectedItem = "";
            this.groupbox.Size = new System.Drawing.Size(344, 23);
            this.groupbox.TabIndex = 20;
            this.groupbox.ToolTip = "Jeżeli jest zaznaczone na TAK, to stany z wszystkich magazynów ";
            // 
            // TabKonfiguracja1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TabKonfiguracja1";
            this.Size = new System.Drawing.Size(888, 499);
            this.Load += new System.EventHandler(this.TabKonfiguracja1_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Hurtownia_OpcjePolaczenia.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListView)).EndInit();
            this.menuPPM.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeProducenci)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeKategorieSklep)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListCenyIndywidualne)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.menuPPMFiltr.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Six rows: connection, extra links, tabs, and three rows of options. Row 1 is resized in
        /// the constructor.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Evrotec.CustomComboBox groupbox;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Aga.Controls.Tree.NodeControls.NodeTextBox _nodeTextBox;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox _nodeCheckBox;
        private Aga.Controls.Tree.NodeControls.NodeStateIcon _nodeStateIcon;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeIlosc;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox1;
        private Aga.Controls.Tree.NodeControls.NodeCheckBox nodeCheckBox1;
        private Aga.Controls.Tree.NodeControls.NodeNumericUpDown nodeNumericUpDown1;
        private Aga.Controls.Tree.NodeControls.NodeComboBox nodeComboBox2;
        private Aga.Controls.Tree.TreeColumn KolumnaKategorieWHurtowni;
        private Aga.Controls.Tree.TreeColumn KolumnaKategorieNaSklepie;
        private Aga.Controls.Tree.TreeColumn KolumnaRodzajZmianyCeny;
        private Aga.Controls.Tree.TreeColumn KolumnaZmianaCeny;
        private Aga.Controls.Tree.TreeColumn Kategorie;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox2;
        /// <summary>
        /// Holds the address, login and password boxes, the download button and the progress bar.
        /// </summary>
        private System.Windows.Forms.GroupBox Hurtownia_OpcjePolaczenia;
        private Evrotec.CustomTextBox Hurtownia_BazaHaslo;
        private Evrotec.CustomTextBox Hurtownia_BazaLogin;
        /// <summary>
        /// Read by TestujCechyIPola and przyciskPobierzOferte_Click; it is the only box in the
        /// group marked IsRequired.
        /// </summary>
        private Evrotec.CustomTextBox Hurtownia_BazaSerwer;
        /// <summary>
        /// The page order here decides the index values that all tab-dependent handlers use.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Docked to fill tab page 2 behind treeProducenci, with no model assigned.
        /// </summary>
        private Aga.Controls.Tree.TreeViewAdv treeViewAdv1;
        private System.Windows.Forms.TabPage tabPage3;
        private Aga.Controls.Tree.TreeColumn KolumnaProducenciNazwa;
        private Aga.Controls.Tree.TreeColumn KolumnaProducenciZmianaCeny;
        private Aga.Controls.Tree.TreeColumn KolumnnaProducenciRodzajZmianyCeny;
        private Aga.Controls.Tree.NodeControls.NodeTextBox nodeTextBox3;
        private Aga.Controls.Tree.NodeControls.NodeNumericUpDown nodeNumericUpDown2;
        private Aga.Controls.Tree.NodeControls.NodeComboBox nodeComboBox1;
        /// <summary>
        /// Filled with four entries by Przeladuj; the designer leaves it empty with SelectedIndex
        /// -1.
        /// </summary>
        private Evrotec.CustomComboBox Hurtownia_SposóbLiczeniaCen;
        /// <summary>
        /// Filled by Przeladuj with the lowest and highest options, with the highest preselected.
        /// </summary>
        private Evrotec.CustomComboBox Hurtownia_KiedyWieleKategorii;
        /// <summary>
        /// Checked by default in the designer. Like the other "Hurtownia_" controls, its name is
        /// rewritten by ZmienNazwyKontrolek.
        /// </summary>
        private System.Windows.Forms.CheckBox Hurtownia_NieWysylajBezKategorii;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox Hurtownia_NieWysylajBezZdjec;
        /// <summary>
        /// The feed category tree on tab 0. Its CellEditStarting and CellClick handlers implement
        /// the mapping and price editing.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeListView;
        /// <summary>
        /// The mapping column; its editor is the combo box built in treeListView_CellEditStarting.
        /// </summary>
        private BrightIdeasSoftware.OLVColumn kategorieSklep;
        private BrightIdeasSoftware.OLVColumn kategorieHurtownia1;
        /// <summary>
        /// Shared by treeListView, treeKategorieSklep and treeListCenyIndywidualne; its two items
        /// are Add and Remove.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip menuPPM;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        /// <summary>
        /// The producer list on tab 1. It shares the CellClick handler with the other views but has
        /// no context menu.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeProducenci;
        private BrightIdeasSoftware.OLVColumn olvColumnProducent;
        private BrightIdeasSoftware.OLVColumn olvColumnProducentNieEksportuj;
        /// <summary>
        /// The shop category tree on tab 2. Its Roots are the source for both the mapping paths and
        /// sklep_kategorie.xml.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeKategorieSklep;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvKolumnaZmianaCeny;
        private BrightIdeasSoftware.OLVColumn olvColumnProducentZmianaCeny;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.ContextMenuStrip menuPPMFiltr;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.LinkLabel linkLabel5;
        /// <summary>
        /// Its text and visibility are set in Przeladuj from the shop provider.
        /// </summary>
        private System.Windows.Forms.LinkLabel linkPobierzKategorie;
        private System.Windows.Forms.TabPage tabPage4;
        private Aga.Controls.Tree.TreeColumn treeColumnCenyIndSymbol;
        private Aga.Controls.Tree.TreeColumn treeColumnCenyIndRabat;
        /// <summary>
        /// The individual price list on tab 3, saved by ZapiszCeny from its Roots.
        /// </summary>
        private BrightIdeasSoftware.TreeListView treeListCenyIndywidualne;
        private BrightIdeasSoftware.OLVColumn olvColumnCenyIndSymbol;
        private BrightIdeasSoftware.OLVColumn olvColumnCenyIndRabat;
        /// <summary>
        /// Hidden in the designer; shown only while przyciskPobierzOferte_Click runs.
        /// </summary>
        private System.Windows.Forms.ProgressBar status;
        /// <summary>
        /// Lives in tableLayoutPanel1 row 1, whose height the constructor sets to 0 outside debug
        /// mode.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Copied into Konfiguracja.HurtowniaDodatkowyAdresTowarow just before each download.
        /// </summary>
        private Evrotec.CustomTextBox Hurtownia_DodatkowyAdresTowarow;
        /// <summary>
        /// Copied into Konfiguracja.HurtowniaDodatkowyAdresStanow just before each download.
        /// </summary>
        private Evrotec.CustomTextBox Hurtownia_DodatkowyAdresStanow;
        /// <summary>
        /// Copied into Konfiguracja.HurtowniaDodatkowyAdresCen just before each download.
        /// </summary>
        private Evrotec.CustomTextBox Hurtownia_DodatkowyAdresCen;

    }
}
