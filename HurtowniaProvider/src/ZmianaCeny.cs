/*
 * A dialog that edits how a category turns a wholesale price into a shop price: either a fixed
 * gross price, or a price computed from a chosen price level by an amount in złotych or percent,
 * with optional rounding to whole złotych. The category constructor fills the controls from the
 * category's PrzeliczanieCen and picks a random sample price. After that, every input change calls
 * PrzeliczPrzykladowąCene, which rewrites label2 with a worked example. Zapisz validates the
 * input, stores the rule in the public NowaCena and closes the window. Closing any other way
 * leaves NowaCena unassigned, so the caller should treat null as "no change".
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;
using HurtowniaProvider.Model;
using SynchronizatorECommerce2Ksiegowy;
using Kategorie = HurtowniaProvider.Model.Kategorie;

#endregion

namespace HurtowniaProvider
{
    /// <summary>
    /// Okno służące do edycji rodzaju przeliczania ceny producenta na ceny w systemie e-commerce 
    /// </summary>
    public class ZmianaCeny : Form
    {
        /// <summary>
        /// Obiekt ZmianaCenyProduktu służący do przechowywania informacji o Rodzaju liczenia ceny produktu
        /// </summary>
        public ZmianaCenyProduktu NowaCena;

        /// <summary>
        /// Random sample wholesale price, used only in the preview example. It stays 0 until the
        /// constructor draws it.
        /// </summary>
        private decimal Cena;
        /// <summary>
        /// Sample retail price, 0.89 of Cena; the preview uses it whenever the price level is not
        /// index 0.
        /// </summary>
        public decimal CenaDetaliczna;
        private Label label1;
        private TextBox textBoxKwota;
        private ComboBox comboBoxRodzaj;
        private CheckBox checkBoxZaokraglenie;
        private Label label2;
        private Button button1;
        private Button button2;
        private ComboBox comboBoxPoziomCeny;
        private Label label3;
        private GroupBox groupBox1;
        private Panel panelCenyStalej;
        private Panel panelCenyWyliczanej;
        private RadioButton radioButtonCenaWyliczana;
        private RadioButton radioButtonCenaSztywna;
        private TextBox textBoxKwotaSztywna;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Format template with placeholders {0} product, {1} source price and {2} result. It is
        /// captured from label2 by the category constructor; the parameterless constructor leaves
        /// it empty.
        /// </summary>
        private string przyklad = "";
        private IContainer components = null;

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="ZmianaCeny" />.
        /// </summary>
        public ZmianaCeny()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="ZmianaCeny" />.
        /// </summary>
        /// <param name="kat">Aktualnie edytowana kategoria w oknie KontrolerCennika</param>
        public ZmianaCeny(Kategorie kat)
        {
            InitializeComponent();

            // Must run before any preview is drawn, because PrzeliczPrzykladowąCene overwrites
            // label2.Text and the placeholders would be lost.
            przyklad = label2.Text;

            // Checking the fixed radio button fires its handler, which enables the fixed-price
            // panel and disables the computed one.
            if (!string.IsNullOrEmpty(kat.PrzeliczanieCen.RodzajZmiany) &&
                kat.PrzeliczanieCen.RodzajZmiany == "sztywna")
            {
                textBoxKwotaSztywna.Text = kat.PrzeliczanieCen.Oile.ToString();
                radioButtonCenaSztywna.Checked = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(kat.PrzeliczanieCen.RodzajZmiany))
                    comboBoxRodzaj.SelectedItem = kat.PrzeliczanieCen.RodzajZmiany;
                else
                    comboBoxRodzaj.SelectedIndex = 0;
                textBoxKwota.Text = kat.PrzeliczanieCen.Oile.ToString();
                checkBoxZaokraglenie.Checked = kat.PrzeliczanieCen.ZaokraglijDoPelnychZlotych;
                // Setting these controls fires their change handlers, which draw a preview while
                // Cena is still 0; the call below redraws it with the real sample.
                comboBoxPoziomCeny.SelectedItem = kat.PrzeliczanieCen.PoziomCeny;
            }

            var rand = new Random();
            // For example, NextDouble 0.5 gives Cena 25.00 and CenaDetaliczna 25.00 × 0.89 =
            // 22.25.
            Cena = decimal.Round(Convert.ToDecimal(rand.NextDouble() * 50), 2);
            CenaDetaliczna = decimal.Round(Cena*0.89m, 2);
            PrzeliczPrzykladowąCene();
        }

        /// <summary>
        /// Przycisk OK - Akceptacja wprowadzonych zmian w przeliczaniu cen
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // result only checks that the converted text parses; the value saved is the
            // ParserPrzecinekKropka output itself.
            decimal result;
            if (radioButtonCenaSztywna.Checked)
            {
                if (!string.IsNullOrEmpty(textBoxKwotaSztywna.Text))
                {
                    if (decimal.TryParse(textBoxKwotaSztywna.Text.ParserPrzecinekKropka().ToString(), out result))
                    {
                        // A fixed price is saved with rounding off and level "domyślny", whatever
                        // the computed-mode controls show.
                        NowaCena = new ZmianaCenyProduktu("sztywna",
                            textBoxKwotaSztywna.Text.ParserPrzecinekKropka(),
                            false, "domyślny");
                        Close();
                    }
                    else
                    {
                        MessageBox.Show("Musisz wybrać prawidłowe wartości przed zapisaniem zmian!", @"Uwaga");
                    }
                }
                else
                {
                    MessageBox.Show("Musisz wybrać prawidłowe wartości przed zapisaniem zmian!", @"Uwaga");
                }
            }
            else
            {
                // Saving in computed mode also requires a price level to be selected, even though
                // the preview can draw without one.
                if (!string.IsNullOrEmpty(textBoxKwota.Text) &&
                    decimal.TryParse(textBoxKwota.Text.ParserPrzecinekKropka().ToString(), out result) &&
                    comboBoxRodzaj.SelectedItem != null &&
                    comboBoxPoziomCeny.SelectedItem != null)
                {
                    NowaCena = new ZmianaCenyProduktu(comboBoxRodzaj.SelectedItem.ToString(),
                        textBoxKwota.Text.ParserPrzecinekKropka(),
                        checkBoxZaokraglenie.Checked,
                        comboBoxPoziomCeny.SelectedItem.ToString());
                    Close();
                }
                else
                {
                    MessageBox.Show("Musisz wybrać prawidłowe wartości przed zapisaniem zmian!", @"Uwaga");
                }
            }
        }

        /// <summary>
        /// Przycisk Anuluj - Porzucenie zmian w przeliczaniu cen
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This handler is also wired to textBoxKwotaSztywna's TextChanged, so typing a fixed price
        /// refreshes the example too.
        /// </summary>
        private void textBoxKwota_TextChanged(object sender, EventArgs e)
        {
            PrzeliczPrzykladowąCene();
        }

        /// <summary>
        /// Zmiana rodzaju liczenia danej kategorii
        /// </summary>
        private void comboBoxRodzaj_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrzeliczPrzykladowąCene();
        }

        private void checkBoxZaokraglenie_CheckedChanged(object sender, EventArgs e)
        {
            PrzeliczPrzykladowąCene();
        }

        /// <summary>
        /// Przelicza przykładową cenę produktu po zmianie parametrów algorytmu
        /// </summary>
        private void PrzeliczPrzykladowąCene()
        {
            decimal result;
            // When the input does not parse, neither branch touches label2, so the previous
            // example stays on screen.
            if (radioButtonCenaSztywna.Checked)
            {
                if (!string.IsNullOrEmpty(textBoxKwotaSztywna.Text) &&
                    decimal.TryParse(textBoxKwotaSztywna.Text.ParserPrzecinekKropka().ToString(), out result))
                {
                    var k = new Kategorie("", 0);
                    k.PrzeliczanieCen.Oile = textBoxKwotaSztywna.Text.ParserPrzecinekKropka();
                    // In fixed mode the example shows the typed text unchanged as the result, with
                    // no calculation.
                    label2.Text = string.Format(przyklad, "Plecak", Cena,
                        textBoxKwotaSztywna.Text);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(textBoxKwota.Text) &&
                    decimal.TryParse(textBoxKwota.Text.ParserPrzecinekKropka().ToString(), out result) &&
                    comboBoxRodzaj.SelectedItem != null)
                {
                    var k = new Kategorie("", 0);
                    k.PrzeliczanieCen.Oile = textBoxKwota.Text.ParserPrzecinekKropka();
                    k.PrzeliczanieCen.RodzajZmiany = comboBoxRodzaj.SelectedItem.ToString();
                    k.PrzeliczanieCen.ZaokraglijDoPelnychZlotych = checkBoxZaokraglenie.Checked;
                    // Index 0 ("sugerowanej") starts from Cena, and any other index, including -1
                    // for no selection, starts from CenaDetaliczna. ObliczNowąCenę on a throwaway
                    // category then applies the rule. For example, 25.00 with 10 "procent" goes
                    // through that method.
                    label2.Text = string.Format(przyklad, "Plecak",
                        comboBoxPoziomCeny.SelectedIndex == 0 ? Cena : CenaDetaliczna,
                        k.ObliczNowąCenę(comboBoxPoziomCeny.SelectedIndex == 0 ? Cena : CenaDetaliczna));
                }
            }
        }

        private void textBoxKwota_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void comboBoxPoziomCeny_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrzeliczPrzykladowąCene();
        }

        /// <summary>
        /// Checking one radio button unchecks the other, so both handlers run. Each one keeps
        /// exactly one panel enabled.
        /// </summary>
        private void radioButtonCenaWyliczana_CheckedChanged(object sender, EventArgs e)
        {
            panelCenyWyliczanej.Enabled = radioButtonCenaWyliczana.Checked;
            panelCenyStalej.Enabled = !panelCenyWyliczanej.Enabled;
        }

        private void radioButtonCenaSztywna_CheckedChanged(object sender, EventArgs e)
        {
            panelCenyStalej.Enabled = radioButtonCenaSztywna.Checked;
            panelCenyWyliczanej.Enabled = !panelCenyStalej.Enabled;
        }

        /// <summary>
        /// Czyszczenie pamięci po oknie
        /// </summary>
        /// <param name="disposing">If true, Dispose is being called.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this check is what guards against a
            // null reference here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Forms Designer Generated Code

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            textBoxKwota = new TextBox();
            comboBoxRodzaj = new ComboBox();
            checkBoxZaokraglenie = new CheckBox();
            label2 = new Label();
            button1 = new Button();
            button2 = new Button();
            comboBoxPoziomCeny = new ComboBox();
            label3 = new Label();
            groupBox1 = new GroupBox();
            panelCenyStalej = new Panel();
            textBoxKwotaSztywna = new TextBox();
            label4 = new Label();
            panelCenyWyliczanej = new Panel();
            radioButtonCenaWyliczana = new RadioButton();
            radioButtonCenaSztywna = new RadioButton();
            label5 = new Label();
            groupBox1.SuspendLayout();
            panelCenyStalej.SuspendLayout();
            panelCenyWyliczanej.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(4, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(147, 13);
            label1.TabIndex = 0;
            label1.Text = @"Zmiana ceny dla produktów o";
            // 
            // textBoxKwota
            // 
            textBoxKwota.Location = new System.Drawing.Point(155, 13);
            textBoxKwota.Name = "textBoxKwota";
            textBoxKwota.Size = new System.Drawing.Size(100, 20);
            textBoxKwota.TabIndex = 1;
            textBoxKwota.TextChanged += textBoxKwota_TextChanged;
            textBoxKwota.KeyPress += textBoxKwota_KeyPress;
            // 
            // comboBoxRodzaj
            // 
            comboBoxRodzaj.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxRodzaj.FormattingEnabled = true;
            comboBoxRodzaj.Items.AddRange(new object[]
                                              {
                                                  "złotych",
                                                  "procent"
                                              });
            comboBoxRodzaj.Location = new System.Drawing.Point(261, 13);
            comboBoxRodzaj.Name = "comboBoxRodzaj";
            comboBoxRodzaj.Size = new System.Drawing.Size(121, 21);
            comboBoxRodzaj.TabIndex = 2;
            comboBoxRodzaj.SelectedIndexChanged += comboBoxRodzaj_SelectedIndexChanged;
            // 
            // checkBoxZaokraglenie
            // 
            checkBoxZaokraglenie.AutoSize = true;
            checkBoxZaokraglenie.Location = new System.Drawing.Point(4, 42);
            checkBoxZaokraglenie.Name = "checkBoxZaokraglenie";
            checkBoxZaokraglenie.Size = new System.Drawing.Size(194, 17);
            checkBoxZaokraglenie.TabIndex = 3;
            checkBoxZaokraglenie.Text = @"Zaokrąglij cenę do pełnych złotych";
            checkBoxZaokraglenie.UseVisualStyleBackColor = true;
            checkBoxZaokraglenie.CheckedChanged += checkBoxZaokraglenie_CheckedChanged;
            // 
            // label2
            // 
            label2.Location = new System.Drawing.Point(9, 205);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(465, 41);
            label2.TabIndex = 4;
            label2.Text =
                "Np.\r\nDla produktu {0} cena z hurtowni to {1}, po przeliczeniu wg powyższej reguły będzie wynosiła {2}\r\n";
            // 
            // button1
            // 
            button1.Location = new System.Drawing.Point(232, 249);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 23);
            button1.TabIndex = 5;
            button1.Text = @"Zapisz";
            button1.UseVisualStyleBackColor = true;
            button1.Click += button1_Click;
            // 
            // button2
            // 
            button2.Location = new System.Drawing.Point(325, 249);
            button2.Name = "button2";
            button2.Size = new System.Drawing.Size(75, 23);
            button2.TabIndex = 6;
            button2.Text = @"Anuluj";
            button2.UseVisualStyleBackColor = true;
            button2.Click += button2_Click;
            // 
            // comboBoxPoziomCeny
            // 
            comboBoxPoziomCeny.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPoziomCeny.FormattingEnabled = true;
            comboBoxPoziomCeny.Items.AddRange(new object[]
                                                  {
                                                      "sugerowanej",
                                                      "mojej",
                                                      "detalicznej"
                                                  });
            comboBoxPoziomCeny.Location = new System.Drawing.Point(442, 12);
            comboBoxPoziomCeny.Name = "comboBoxPoziomCeny";
            comboBoxPoziomCeny.Size = new System.Drawing.Size(121, 21);
            comboBoxPoziomCeny.TabIndex = 7;
            comboBoxPoziomCeny.SelectedIndexChanged += comboBoxPoziomCeny_SelectedIndexChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(389, 16);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 8;
            label3.Text = @"od ceny";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(panelCenyStalej);
            groupBox1.Controls.Add(panelCenyWyliczanej);
            groupBox1.Controls.Add(radioButtonCenaWyliczana);
            groupBox1.Controls.Add(radioButtonCenaSztywna);
            groupBox1.Location = new System.Drawing.Point(12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(603, 190);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = @"Sposób liczenia cen";
            // 
            // panelCenyStalej
            // 
            panelCenyStalej.Controls.Add(label5);
            panelCenyStalej.Controls.Add(textBoxKwotaSztywna);
            panelCenyStalej.Controls.Add(label4);
            panelCenyStalej.Enabled = false;
            panelCenyStalej.Location = new System.Drawing.Point(6, 42);
            panelCenyStalej.Name = "panelCenyStalej";
            panelCenyStalej.Size = new System.Drawing.Size(591, 30);
            panelCenyStalej.TabIndex = 3;
            // 
            // textBoxKwotaSztywna
            // 
            textBoxKwotaSztywna.Location = new System.Drawing.Point(155, 4);
            textBoxKwotaSztywna.Name = "textBoxKwotaSztywna";
            textBoxKwotaSztywna.Size = new System.Drawing.Size(100, 20);
            textBoxKwotaSztywna.TabIndex = 1;
            textBoxKwotaSztywna.TextChanged += textBoxKwota_TextChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(4, 7);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(127, 13);
            label4.TabIndex = 0;
            label4.Text = @"Dokładna cena produktu";
            // 
            // panelCenyWyliczanej
            // 
            panelCenyWyliczanej.Controls.Add(label3);
            panelCenyWyliczanej.Controls.Add(label1);
            panelCenyWyliczanej.Controls.Add(comboBoxPoziomCeny);
            panelCenyWyliczanej.Controls.Add(textBoxKwota);
            panelCenyWyliczanej.Controls.Add(comboBoxRodzaj);
            panelCenyWyliczanej.Controls.Add(checkBoxZaokraglenie);
            panelCenyWyliczanej.Location = new System.Drawing.Point(6, 111);
            panelCenyWyliczanej.Name = "panelCenyWyliczanej";
            panelCenyWyliczanej.Size = new System.Drawing.Size(591, 71);
            panelCenyWyliczanej.TabIndex = 2;
            // 
            // radioButtonCenaWyliczana
            // 
            radioButtonCenaWyliczana.AutoSize = true;
            radioButtonCenaWyliczana.Checked = true;
            radioButtonCenaWyliczana.Location = new System.Drawing.Point(5, 88);
            radioButtonCenaWyliczana.Name = "radioButtonCenaWyliczana";
            radioButtonCenaWyliczana.Size = new System.Drawing.Size(101, 17);
            radioButtonCenaWyliczana.TabIndex = 1;
            radioButtonCenaWyliczana.TabStop = true;
            radioButtonCenaWyliczana.Text = @"Wyliczana cena";
            radioButtonCenaWyliczana.UseVisualStyleBackColor = true;
            radioButtonCenaWyliczana.CheckedChanged += radioButtonCenaWyliczana_CheckedChanged;
            // 
            // radioButtonCenaSztywna
            // 
            radioButtonCenaSztywna.AutoSize = true;
            radioButtonCenaSztywna.Location = new System.Drawing.Point(6, 19);
            radioButtonCenaSztywna.Name = "radioButtonCenaSztywna";
            radioButtonCenaSztywna.Size = new System.Drawing.Size(100, 17);
            radioButtonCenaSztywna.TabIndex = 0;
            radioButtonCenaSztywna.TabStop = true;
            radioButtonCenaSztywna.Text = @"Dokładna cena";
            radioButtonCenaSztywna.UseVisualStyleBackColor = true;
            radioButtonCenaSztywna.CheckedChanged += radioButtonCenaSztywna_CheckedChanged;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(258, 7);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(34, 13);
            label5.TabIndex = 2;
            label5.Text = @"brutto";
            // 
            // ZmianaCeny
            // 
            AcceptButton = button1;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(631, 286);
            Controls.Add(groupBox1);
            Controls.Add(button2);
            Controls.Add(button1);
            Controls.Add(label2);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            Name = "ZmianaCeny";
            StartPosition = FormStartPosition.CenterScreen;
            Text = @"Zmiana sposobu liczenia ceny";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            panelCenyStalej.ResumeLayout(false);
            panelCenyStalej.PerformLayout();
            panelCenyWyliczanej.ResumeLayout(false);
            panelCenyWyliczanej.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
