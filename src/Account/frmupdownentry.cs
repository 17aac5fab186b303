/*
 * Lets a user enter and edit bets for the event held in ModelNew, keeping two grids in step with a
 * web API: dataGridView1 lists the party's own entries and dataGridView2 shows the M2M figures.
 * Load starts in add mode and fills both grids. A double-click copies a row into the boxes and
 * stores its id and text, so the next Save overwrites that entry. On three of the four switch
 * settings, Save fetches the party's partner percents and commission into ModelNew. It then posts
 * one sessionentry per share and reloads the grids. All calls share one HttpClient; savesession is
 * awaited, while the other requests block on Result.
 */
using Newtonsoft.Json;
using System;
using Account.Model;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Configuration;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Account
{
    public partial class frmupdownentry : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared by every instance of the form and created when the class is first used, with its
        /// base address read once from the apiurl app setting. Relative paths such as
        /// party?code=... combine with that base by Uri rules, which replace the base's last path
        /// segment unless the base ends with a slash. If the setting is missing, new Uri(null)
        /// throws and the form type cannot initialize.
        /// </summary>
        static readonly HttpClient client = new HttpClient { BaseAddress = new Uri(ConfigurationManager.AppSettings["apiurl"]) };

        // The row text of the entry loaded for editing, which its partner shares were saved with.
        string editsodacd = "";

        /// <summary>
        /// Only builds the controls. The grids are filled by frmupdownentry_Load, and
        /// ModelNew.globaleditid is not touched until then.
        /// </summary>
        public frmupdownentry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Saves one betting entry, or saves over an existing one, from the input boxes. The texts
        /// of textBox1 and textBox2 choose the path. OFF/OFF saves the full amount for the party.
        /// ON/OFF splits the amount into the party's share and partner shares. ON/ON splits it and
        /// adds commission to win and loss. OFF/ON adds commission without splitting. Any other
        /// pair of texts saves nothing and only runs the reload and reset at the end.
        /// ModelNew.globaleditid chooses between adding a new row and saving over an existing id.
        /// Every path builds a row text, splits it back into tokens and computes win and loss from
        /// those tokens, so the text layout and the token indexes must change together. The handler
        /// is async void: while a save is awaited savesession keeps the form from taking input, so
        /// the boxes cannot change and the button cannot be clicked again before the remaining
        /// blocks run.
        /// </summary>
        private async void button2_Click(Object sender, EventArgs e)
        {
            // The switch texts are compared exactly and case-sensitively, so "on", "Off" or "ON "
            // with a trailing space match none of the branches.
            if (textBox1.Text == "OFF" && textBox2.Text == "OFF")
            {
                // An empty run, rate or amount box, as the reset at the end leaves the run box, is
                // refused here, before any of the boxes is converted to a number.
                if (txtrun.Text == "" || txtrate.Text == "" || txtbhav.Text == "")
                {
                    // The same message serves every refusal in this handler, whichever box failed.
                    MessageBox.Show("0 values can not be inputed");
                    // Returning here also skips the reload and reset after the branches, so the
                    // typed values stay in the boxes for correction.
                    return;
                }
                // Add mode. Load set the id to empty and each edit block empties it after saving,
                // so this is the path unless a row was double-clicked.
                if (ModelNew.globaleditid == "")
                {
                    // Both stay 0 when the type token is none of K, L, + or -. The entry is then
                    // still saved, with win and loss 0 and Singel left null.
                    double win = 0;
                    double loss = 0;

                    // Math.Round rounds halves to even: 0.125 becomes 0.12 and 0.375 becomes 0.38.
                    // This is the only block that rounds the boxes; the others read them as typed.
                    double nr = Math.Round(Convert.ToDouble(txtrate.Text),2);
                    double nb = Math.Round(Convert.ToDouble(txtbhav.Text),2);

                    // Writing the rounded values back means every later read of the boxes,
                    // including the C2 formatting, sees them. Convert.ToString drops trailing
                    // zeros, so 100.00 shows as 100.
                    txtrate.Text = Convert.ToString(nr);
                    txtbhav.Text = Convert.ToString(nb);


                    // txtrun must be whole-number text. Decimal text makes Convert.ToInt32 throw
                    // FormatException, which ends the handler before any row or save. Values of
                    // zero or below are refused with a message.
                    if (Convert.ToInt32(txtrun.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    // The box now holds the rounded rate, so a typed 0.004, which rounds to 0, is
                    // refused here.
                    if (Convert.ToDouble(txtrate.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (txtbhav.Text == "")
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    // An amount such as 0.004 rounds to 0 and is refused by this test.
                    if (Convert.ToDouble(txtbhav.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }

                    // conpesarate is the rate and ratet the amount. Both are read back from text
                    // this block has just written, so they equal nr and nb.
                    double conpesarate = Convert.ToDouble(txtrate.Text);
                    double ratet = Convert.ToDouble(txtbhav.Text);

                    if (conpesarate <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (ratet <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    txtrate.Text = conpesarate.ToString();

                    // The M2M grid stays empty from here until getsessionm2m refills it after the
                    // save; if the save throws, it stays empty.
                    dataGridView2.Rows.Clear();

                    // Both branches add one, so the row number is the listed count plus one: with
                    // four rows listed, j is 5.
                    int i = dataGridView1.Rows.Count;
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    else
                    {
                        i = i + 1;
                    }
                    int j = i;
                    // C2 formats in the current culture; stripping that culture's currency symbol
                    // (₹ in en-IN) leaves the number as Convert.ToDouble reads it back below.
                    string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                    string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                    // Replace strips the symbol whether the culture writes it before or after the
                    // number, and Trim removes the space some cultures leave beside it.
                    ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    ra = ra.Trim();
                    bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    bh = bh.Trim();
                    // Row text layout, with one space between tokens: number, run, "/", bet type,
                    // amount, "X", rate, party. For example, row 5, run 45, type K, amount 500,
                    // rate 100 and party P1 give "5 45 / K 500.00 X 100.00 P1". Split on spaces,
                    // that makes words[1] "45", words[3] "K", words[4] "500.00", words[6] "100.00"
                    // and words[7] "P1". A space inside run or bet type shifts every later index.
                    // Convert.ToInt32 accepts leading or trailing blanks in txtrun, and each such
                    // blank adds an empty token. A party name with spaces reaches words[7] only up
                    // to its first space, so the party is taken from cmbparty instead.
                    string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                    // The row is listed before it is saved. If the save throws, the row stays in
                    // the grid without a Tag until the next getentry rebuilds the rows from the
                    // server.
                    dataGridView1.Rows.Add(sodacode);
                    txtrun.Select();
                    // total recounts the grid and re-sums token 4, now including this row.
                    total();

                    // savesession posts the list as one JSON array; every block of this handler
                    // sends a list holding exactly one entry.
                    List<sessionentry> list = new List<sessionentry>();
                    // jj is the last grid index, which is the row just appended, and every field
                    // below is parsed from it.
                    int jj = dataGridView1.Rows.Count - 1;
                    sessionentry sessionentry = new sessionentry();
                    // Every add block sends id 0; edit blocks send the loaded entry's id instead.
                    sessionentry.id = 0;
                    // The two labels, which Load filled, are joined with an underscore, so labels
                    // A and B give A_B.
                    sessionentry.teventname = label11.Text + "_" + label12.Text;

                    string[] separators = { " " };
                    // The cell holds sodacode unchanged, so these are the tokens the row text was
                    // built from.
                    var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                    // Token 3 is cmbbettype's text and selects the win and loss formula below.
                    sessionentry.ty = words[3];
                    string typ = words[3];
                    sessionentry.run = words[1];

                    // Parsing and printing again drops the C2 form: token 1,234.50 becomes the
                    // double 1234.5 and is stored as 1234.5. The rate, by contrast, keeps its
                    // token text, such as 100.00.
                    double r = Convert.ToDouble(words[4]);
                    sessionentry.amount = r.ToString();
                    // ramount receives the same text as amount in every block of this handler.
                    sessionentry.ramount = r.ToString();
                    sessionentry.rate = words[6];
                    // multipy by back userinputed rate
                    if (typ == "K")
                    {
                        // K: amount 500 at rate 100 gives win 500 / 10 * 100 = 5000 and loss
                        // -5000.
                        win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "";

                    }
                    else if (typ == "L")
                    {
                        // L swaps K's signs, so 500 at 100 gives win -5000 and loss 5000.
                        win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "";

                    }
                    else if (typ == "+")
                    {
                        win = 0;
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "Y";
                    }
                    else if (typ == "-")
                    {
                        win = 0;
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "Y";
                    }
                    // The party is the full party text, as on the other paths; words[7] would hold
                    // only its first word.
                    sessionentry.party = cmbparty.Text;
                    sessionentry.win = win;
                    sessionentry.loss = loss;
                    sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                    sessionentry.party_comm = textBox1.Text.Trim();
                    sessionentry.th_party_comm = textBox1.Text.Trim();
                    // createdate is the local machine time.
                    sessionentry.createdate = DateTime.Now;
                    sessionentry.tstatus = "W";
                    sessionentry.Comp_ID = ModelNew.globalComp_ID;
                    sessionentry.User_ID = ModelNew.globalUser_ID;
                    sessionentry.PartyEntry = "";
                    sessionentry.evid = ModelNew.globaleventno;

                    list.Add(sessionentry);
                    // The await hands control back to the message loop until the save completes,
                    // with the form taking no input meanwhile, so no second run of this handler
                    // starts and the boxes keep their text. The refresh on the next line runs only
                    // after this save has finished.
                    await savesession(list);

                    getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);

                    txtrate.Text = "100.00";
                    txtbhav.Text = "0.00";
                    txtrun.Text = "";
                    cmbparty.Text = "";
                }
                else
                {
                    double win = 0;
                    double loss = 0;

                    double nr = Convert.ToDouble(txtrate.Text);
                    double nb = Convert.ToDouble(txtbhav.Text);

                    txtrate.Text = Convert.ToString(nr);
                    txtbhav.Text = Convert.ToString(nb);


                    if (Convert.ToInt32(txtrun.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtrate.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (txtbhav.Text == "")
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtbhav.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }

                    double conpesarate = Convert.ToDouble(txtrate.Text);
                    double ratet = Convert.ToDouble(txtbhav.Text);

                    if (conpesarate <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (ratet <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    txtrate.Text = conpesarate.ToString();

                    dataGridView2.Rows.Clear();

                    int i = dataGridView1.Rows.Count;
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    else
                    {
                        i = i + 1;
                    }
                    int j = i;
                    string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                    string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                    ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    ra = ra.Trim();
                    bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    bh = bh.Trim();
                    string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                    txtrun.Select();
                    total();

                    List<sessionentry> list = new List<sessionentry>();
                    sessionentry sessionentry = new sessionentry();
                    sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                    sessionentry.teventname = label11.Text + "_" + label12.Text;

                    string[] separators = { " " };
                    var words = sodacode.Split(separators, StringSplitOptions.None);
                    sessionentry.ty = words[3];
                    string typ = words[3];
                    sessionentry.run = words[1];

                    double r = Convert.ToDouble(words[4]);
                    sessionentry.amount = r.ToString();
                    sessionentry.ramount = r.ToString();
                    sessionentry.rate = words[6];
                    // multipy by back userinputed rate
                    if (typ == "K")
                    {
                        win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "";

                    }
                    else if (typ == "L")
                    {
                        win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "";

                    }
                    else if (typ == "+")
                    {
                        win = 0;
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "Y";
                    }
                    else if (typ == "-")
                    {
                        win = 0;
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        sessionentry.Singel = "Y";
                    }
                    sessionentry.party = cmbparty.Text;
                    sessionentry.win = win;
                    sessionentry.loss = loss;
                    sessionentry.sodacd = sodacode;
                    sessionentry.party_comm = textBox1.Text.Trim();
                    sessionentry.th_party_comm = textBox1.Text.Trim();
                    sessionentry.createdate = DateTime.Now;
                    sessionentry.tstatus = "W";
                    sessionentry.Comp_ID = ModelNew.globalComp_ID;
                    sessionentry.User_ID = ModelNew.globalUser_ID;
                    sessionentry.PartyEntry = "";
                    sessionentry.evid = ModelNew.globaleventno;

                    list.Add(sessionentry);
                    await savesession(list);

                    getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);

                    cmbparty.Text = "";
                    txtrate.Text = "100.00";
                    txtbhav.Text = "0.00";
                    txtrun.Text = "";
                    ModelNew.globaleditid = "";
                    getentry(ModelNew.globaleventno);
                }
            }
            else if (textBox1.Text == "ON" && textBox2.Text == "OFF")
            {
                // An empty run, rate or amount box, as the reset at the end leaves the run box, is
                // refused here, before any of the boxes is converted to a number.
                if (txtrun.Text == "" || txtrate.Text == "" || txtbhav.Text == "")
                {
                    MessageBox.Show("0 values can not be inputed");
                    return;
                }
                // ON/OFF path: no commission, and the amount is split by partner percentages. The
                // party's row gets 100 minus the partner1 percent. A partner1 row gets the
                // partner1 percent, and a partner2 row gets the partner2 percent. The partner
                // fields are read right after getparty returns, so by then they must describe
                // cmbparty's party.
                // The party's share block clears globaleditid once it has saved; the partner share
                // blocks go by editid, taken here, so that an edit saves over their shares too.
                string editid = ModelNew.globaleditid;
                getparty(cmbparty.Text, ModelNew.globalComp_ID, ModelNew.globalUser_ID);
                if (ModelNew.globalpartypartner1 != "")
                {
                    double fpar = 0;
                    fpar = Convert.ToDouble(ModelNew.globalpartypartner1);

                    if (ModelNew.globaleditid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        dataGridView1.Rows.Add(sodacode);
                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            double nval = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            double nval = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;

                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            double nval = 0;
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            double nval = 0;
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                    if (editid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        // This block adds no grid row of its own. jj points at the last grid row,
                        // which in add mode is the row the party block above has just added. The
                        // share row therefore copies that row's text and number, and this block must
                        // run after that one.
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        // The full party text, which the row shows after the rate.
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;

                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        // The edited entry's partner1 share keeps its own id, found by its row
                        // text and party, so this save goes to that share.
                        sessionentry.id = getshareid(cmbparty.Text);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                }
                else
                {
                    double fpar = 0;
                    if (ModelNew.globaleditid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        dataGridView1.Rows.Add(sodacode);
                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            double nval = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            double nval = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;

                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            double nval = 0;
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            double nval = 0;
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                }
                if (ModelNew.globalpartypartner2 != "")
                {
                    double spar = 0;
                    spar = Convert.ToDouble(ModelNew.globalpartypartner2);
                    if (editid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = ModelNew.globalpartypartnername2;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;

                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        // Edit path for the partner2 share: the text comes from textBox3 and the
                        // boxes, and the id from getshareid.
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        // The edited entry's partner2 share keeps its own id, found by its row
                        // text and party, so this save targets that share.
                        sessionentry.id = getshareid(ModelNew.globalpartypartnername2);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = ModelNew.globalpartypartnername2;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = textBox1.Text.Trim();
                        sessionentry.th_party_comm = textBox1.Text.Trim();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                }
            }
            else if (textBox1.Text == "ON" && textBox2.Text == "ON")
            {
                // An empty run, rate or amount box, as the reset at the end leaves the run box, is
                // refused here, before any of the boxes is converted to a number.
                if (txtrun.Text == "" || txtrate.Text == "" || txtbhav.Text == "")
                {
                    MessageBox.Show("0 values can not be inputed");
                    return;
                }
                // ON/ON path: the same share split as ON/OFF, with third-party commission added to
                // each K or L row after scaling. + and - rows get no commission.
                // The party's share block clears globaleditid once it has saved; the partner share
                // blocks go by editid, taken here, so that an edit saves over their shares too.
                string editid = ModelNew.globaleditid;
                getparty(cmbparty.Text, ModelNew.globalComp_ID, ModelNew.globalUser_ID);

                double com1 = Convert.ToDouble(ModelNew.globalthpartycomm1);
                double com2 = Convert.ToDouble(ModelNew.globalthpartycomm2);
                
                double rcom1 = 0;
                double rcom2 = 0;

                if (ModelNew.globalpartypartner1 != "")
                {
                    double fpar = 0;
                    fpar = Convert.ToDouble(ModelNew.globalpartypartner1);
                    if (ModelNew.globaleditid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        dataGridView1.Rows.Add(sodacode);
                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);                                
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {

                                rcom1 =  (-1) * (Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 =  (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            double nval = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            double nval = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);                                
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = ((-1) * Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 =  (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            double nval = 0;
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            double nval = 0;
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                    if (editid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        // The full party text, which the row shows after the rate.
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        // The edited entry's partner1 share keeps its own id, found by its row
                        // text and party.
                        sessionentry.id = getshareid(cmbparty.Text);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * fpar / 100;
                            loss = Convert.ToDouble(loss) * fpar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }
                }
                else {

                    double fpar = 0;
                    if (ModelNew.globaleditid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        dataGridView1.Rows.Add(sodacode);
                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);                                
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);                                
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);                                
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            double nval = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            double nval = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            double nval = 0;
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100) ;
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            double nval = 0;
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 =  (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            double nval = 0;
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            double nval = 0;
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            nval = 100 - fpar;
                            win = Convert.ToDouble(win) * nval / 100;
                            loss = Convert.ToDouble(loss) * nval / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = cmbparty.Text;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }

                }
                if (ModelNew.globalpartypartner2 != "")
                {
                    double spar = 0;
                    spar = Convert.ToDouble(ModelNew.globalpartypartner2);
                    if (editid == "")
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        int jj = dataGridView1.Rows.Count - 1;
                        sessionentry sessionentry = new sessionentry();
                        sessionentry.id = 0;
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);

                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "";
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = ModelNew.globalpartypartnername2;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.evid = ModelNew.globaleventno;

                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    }
                    else
                    {
                        double win = 0;
                        double loss = 0;

                        double nr = Convert.ToDouble(txtrate.Text);
                        double nb = Convert.ToDouble(txtbhav.Text);

                        txtrate.Text = Convert.ToString(nr);
                        txtbhav.Text = Convert.ToString(nb);


                        if (Convert.ToInt32(txtrun.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtrate.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (txtbhav.Text == "")
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (Convert.ToDouble(txtbhav.Text) <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }

                        double conpesarate = Convert.ToDouble(txtrate.Text);
                        double ratet = Convert.ToDouble(txtbhav.Text);

                        if (conpesarate <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        if (ratet <= 0)
                        {
                            MessageBox.Show("0 values can not be inputed");
                            return;
                        }
                        txtrate.Text = conpesarate.ToString();

                        dataGridView2.Rows.Clear();

                        int i = dataGridView1.Rows.Count;
                        if (i == 0)
                        {
                            i = i + 1;
                        }
                        else
                        {
                            i = i + 1;
                        }
                        int j = i;
                        string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                        string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                        ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        ra = ra.Trim();
                        bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                        bh = bh.Trim();
                        string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                        txtrun.Select();
                        total();

                        List<sessionentry> list = new List<sessionentry>();
                        sessionentry sessionentry = new sessionentry();
                        // The edited entry's partner2 share keeps its own id, found by its row
                        // text and party.
                        sessionentry.id = getshareid(ModelNew.globalpartypartnername2);
                        sessionentry.teventname = label11.Text + "_" + label12.Text;

                        string[] separators = { " " };
                        var words = sodacode.Split(separators, StringSplitOptions.None);
                        sessionentry.ty = words[3];
                        string typ = words[3];
                        sessionentry.run = words[1];

                        double r = Convert.ToDouble(words[4]);
                        sessionentry.amount = r.ToString();
                        sessionentry.ramount = r.ToString();
                        sessionentry.rate = words[6];
                        // multipy by back userinputed rate
                        if (typ == "K")
                        {
                            win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "L")
                        {
                            win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            if (com1 != 0)
                            {
                                rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                                win = win + rcom1;
                                loss = loss + rcom1;
                            }
                            if (com2 != 0)
                            {
                                rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                                win = win + rcom2;
                                loss = loss + rcom2;
                            }
                            sessionentry.Singel = "";

                        }
                        else if (typ == "+")
                        {
                            win = 0;
                            loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        else if (typ == "-")
                        {
                            win = 0;
                            loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                            win = Convert.ToDouble(win) * spar / 100;
                            loss = Convert.ToDouble(loss) * spar / 100;
                            sessionentry.Singel = "Y";
                        }
                        sessionentry.party = ModelNew.globalpartypartnername2;
                        sessionentry.win = win;
                        sessionentry.loss = loss;
                        sessionentry.sodacd = sodacode;
                        sessionentry.party_comm = rcom1.ToString();
                        sessionentry.th_party_comm = rcom2.ToString();
                        sessionentry.createdate = DateTime.Now;
                        sessionentry.tstatus = "W";
                        sessionentry.Comp_ID = ModelNew.globalComp_ID;
                        sessionentry.User_ID = ModelNew.globalUser_ID;
                        sessionentry.PartyEntry = "Y";
                        sessionentry.evid = ModelNew.globaleventno;
                        list.Add(sessionentry);
                        await savesession(list);

                        getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                        ModelNew.globaleditid = "";
                        getentry(ModelNew.globaleventno);
                    }

                }
            }
            else if (textBox1.Text == "OFF" && textBox2.Text == "ON")
            {
                // An empty run, rate or amount box, as the reset at the end leaves the run box, is
                // refused here, before any of the boxes is converted to a number.
                if (txtrun.Text == "" || txtrate.Text == "" || txtbhav.Text == "")
                {
                    MessageBox.Show("0 values can not be inputed");
                    return;
                }
                getparty(cmbparty.Text, ModelNew.globalComp_ID, ModelNew.globalUser_ID);

                double com1 = Convert.ToDouble(ModelNew.globalthpartycomm1);
                double com2 = Convert.ToDouble(ModelNew.globalthpartycomm2);

                double rcom1 = 0;
                double rcom2 = 0;

                if (ModelNew.globaleditid == "")
                {
                    double win = 0;
                    double loss = 0;

                    double nr = Convert.ToDouble(txtrate.Text);
                    double nb = Convert.ToDouble(txtbhav.Text);

                    txtrate.Text = Convert.ToString(nr);
                    txtbhav.Text = Convert.ToString(nb);


                    if (Convert.ToInt32(txtrun.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtrate.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (txtbhav.Text == "")
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtbhav.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }

                    double conpesarate = Convert.ToDouble(txtrate.Text);
                    double ratet = Convert.ToDouble(txtbhav.Text);

                    if (conpesarate <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (ratet <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    txtrate.Text = conpesarate.ToString();

                    dataGridView2.Rows.Clear();

                    int i = dataGridView1.Rows.Count;
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    else
                    {
                        i = i + 1;
                    }
                    int j = i;
                    string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                    string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                    ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    ra = ra.Trim();
                    bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    bh = bh.Trim();
                    string sodacode = j.ToString() + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                    dataGridView1.Rows.Add(sodacode);
                    txtrun.Select();
                    total();

                    List<sessionentry> list = new List<sessionentry>();
                    int jj = dataGridView1.Rows.Count - 1;
                    sessionentry sessionentry = new sessionentry();
                    sessionentry.id = 0;
                    sessionentry.teventname = label11.Text + "_" + label12.Text;

                    string[] separators = { " " };
                    var words = dataGridView1.Rows[jj].Cells[0].Value.ToString().Split(separators, StringSplitOptions.None);
                    sessionentry.ty = words[3];
                    string typ = words[3];
                    sessionentry.run = words[1];

                    double r = Convert.ToDouble(words[4]);
                    sessionentry.amount = r.ToString();
                    sessionentry.ramount = r.ToString();
                    sessionentry.rate = words[6];
                    // multipy by back userinputed rate
                    if (typ == "K")
                    {
                        win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        
                        if (com1 != 0)
                        {
                            rcom1 = (Convert.ToDouble(win) * com1 / 100);
                            win = win + rcom1;
                            loss = loss + rcom1;
                        }
                        if (com2 != 0)
                        {
                            rcom2 = (Convert.ToDouble(win) * com2 / 100);
                            win = win + rcom2;
                            loss = loss + rcom2;
                        }
                        sessionentry.Singel = "";

                    }
                    else if (typ == "L")
                    {
                        win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                      
                        if (com1 != 0)
                        {
                            rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                            win = win + rcom1;
                            loss = loss + rcom1;
                        }
                        if (com2 != 0)
                        {
                            rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                            win = win + rcom2;
                            loss = loss + rcom2;
                        }
                        sessionentry.Singel = "";

                    }
                    else if (typ == "+")
                    {
                        win = 0;
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                       
                        sessionentry.Singel = "Y";
                    }
                    else if (typ == "-")
                    {
                        win = 0;
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                     
                        sessionentry.Singel = "Y";
                    }
                    sessionentry.party = cmbparty.Text;
                    sessionentry.win = win;
                    sessionentry.loss = loss;
                    sessionentry.PartyEntry = "";
                    sessionentry.sodacd = dataGridView1.Rows[jj].Cells[0].Value.ToString();
                    sessionentry.party_comm = rcom1.ToString();
                    sessionentry.th_party_comm = rcom2.ToString();
                    sessionentry.createdate = DateTime.Now;
                    sessionentry.tstatus = "W";
                    sessionentry.Comp_ID = ModelNew.globalComp_ID;
                    sessionentry.User_ID = ModelNew.globalUser_ID;
                    sessionentry.evid = ModelNew.globaleventno;
                    list.Add(sessionentry);
                    await savesession(list);

                    getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                }
                else
                {
                    double win = 0;
                    double loss = 0;

                    double nr = Convert.ToDouble(txtrate.Text);
                    double nb = Convert.ToDouble(txtbhav.Text);

                    txtrate.Text = Convert.ToString(nr);
                    txtbhav.Text = Convert.ToString(nb);


                    if (Convert.ToInt32(txtrun.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtrate.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (txtbhav.Text == "")
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (Convert.ToDouble(txtbhav.Text) <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }

                    double conpesarate = Convert.ToDouble(txtrate.Text);
                    double ratet = Convert.ToDouble(txtbhav.Text);

                    if (conpesarate <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    if (ratet <= 0)
                    {
                        MessageBox.Show("0 values can not be inputed");
                        return;
                    }
                    txtrate.Text = conpesarate.ToString();

                    dataGridView2.Rows.Clear();

                    int i = dataGridView1.Rows.Count;
                    if (i == 0)
                    {
                        i = i + 1;
                    }
                    else
                    {
                        i = i + 1;
                    }
                    int j = i;
                    string ra = string.Format("{0:C2}", Convert.ToDouble(txtrate.Text));
                    string bh = string.Format("{0:C2}", Convert.ToDouble(txtbhav.Text));
                    ra = ra.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    ra = ra.Trim();
                    bh = bh.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "");
                    bh = bh.Trim();
                    string sodacode = textBox3.Text + " " + txtrun.Text + " / " + cmbbettype.Text + " " + bh + " X " + ra + " " + cmbparty.Text;

                    txtrun.Select();
                    total();

                    List<sessionentry> list = new List<sessionentry>();
                    sessionentry sessionentry = new sessionentry();
                    sessionentry.id = Convert.ToInt32(ModelNew.globaleditid);
                    sessionentry.teventname = label11.Text + "_" + label12.Text;

                    string[] separators = { " " };
                    var words = sodacode.Split(separators, StringSplitOptions.None);
                    sessionentry.ty = words[3];
                    string typ = words[3];
                    sessionentry.run = words[1];

                    double r = Convert.ToDouble(words[4]);
                    sessionentry.amount = r.ToString();
                    sessionentry.ramount = r.ToString();
                    sessionentry.rate = words[6];
                    // multipy by back userinputed rate
                    if (typ == "K")
                    {
                        win = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                      
                        if (com1 != 0)
                        {
                            rcom1 = (Convert.ToDouble(win) * com1 / 100);
                            win = win + rcom1;
                            loss = loss + rcom1;
                        }
                        if (com2 != 0)
                        {
                            rcom2 = (Convert.ToDouble(win) * com2 / 100);
                            win = win + rcom2;
                            loss = loss + rcom2;
                        }
                        sessionentry.Singel = "";

                    }
                    else if (typ == "L")
                    {
                        win = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        
                        if (com1 != 0)
                        {
                            rcom1 = (-1) * (Convert.ToDouble(win) * com1 / 100);
                            win = win + rcom1;
                            loss = loss + rcom1;
                        }
                        if (com2 != 0)
                        {
                            rcom2 = (-1) * (Convert.ToDouble(win) * com2 / 100);
                            win = win + rcom2;
                            loss = loss + rcom2;
                        }
                        sessionentry.Singel = "";

                    }
                    else if (typ == "+")
                    {
                        win = 0;
                        loss = (Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                        
                        sessionentry.Singel = "Y";
                    }
                    else if (typ == "-")
                    {
                        win = 0;
                        loss = -(Convert.ToDouble(sessionentry.amount) / 10 * Convert.ToDouble(sessionentry.rate));
                       
                        sessionentry.Singel = "Y";
                    }
                    sessionentry.party = cmbparty.Text;
                    sessionentry.win = win;
                    sessionentry.loss = loss;
                    sessionentry.sodacd = sodacode;
                    sessionentry.party_comm = rcom1.ToString();
                    sessionentry.th_party_comm = rcom2.ToString();
                    sessionentry.createdate = DateTime.Now;
                    sessionentry.tstatus = "W";
                    sessionentry.Comp_ID = ModelNew.globalComp_ID;
                    sessionentry.User_ID = ModelNew.globalUser_ID;
                    sessionentry.PartyEntry = "";
                    sessionentry.evid = ModelNew.globaleventno;
                    list.Add(sessionentry);
                    await savesession(list);

                    getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
                    ModelNew.globaleditid = "";
                    getentry(ModelNew.globaleventno);
                }
            }
            getentry(ModelNew.globaleventno);

            txtrate.Text = "100.00";
            txtbhav.Text = "0.00";
            txtrun.Text = "";
            cmbparty.Text = "";
            gridcl();
        }

        private void frmupdownentry_Load(object sender, EventArgs e)
        {
            ModelNew.globaleditid = "";
            label11.Text = ModelNew.globalTeamA;
            label12.Text = ModelNew.globalTeamB;
            getentry(ModelNew.globaleventno);
            getsessionm2m(ModelNew.globaleventno, ModelNew.globalUser_ID, ModelNew.globalComp_ID);
        }

        // Loads the double-clicked entry for editing; its sodacd reads "number run / type amount X rate party".
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }
            var words = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString().Split(new[] { ' ' }, 8);
            ModelNew.globaleditid = dataGridView1.Rows[e.RowIndex].Tag.ToString();
            editsodacd = dataGridView1.Rows[e.RowIndex].Cells[0].Value.ToString();
            textBox3.Text = words[0];
            txtrun.Text = words[1];
            cmbbettype.Text = words[3];
            txtbhav.Text = words[4];
            txtrate.Text = words[6];
            cmbparty.Text = words[7];
        }

        // Sets the partner and commission globals from the party with this code; "" and 0 where absent or unknown.
        private void getparty(string code, int comp, int user)
        {
            HttpResponseMessage res = client.GetAsync("party?code=" + Uri.EscapeDataString(code) + "&comp=" + comp + "&user=" + user).Result;
            party p = res.IsSuccessStatusCode ? JsonConvert.DeserializeObject<party>(res.Content.ReadAsStringAsync().Result) : new party();
            ModelNew.globalpartypartner1 = p.partner_per_one ?? "";
            ModelNew.globalpartypartner2 = p.partner_per_two ?? "";
            ModelNew.globalpartypartnername1 = p.partner_cd_one ?? "";
            ModelNew.globalpartypartnername2 = p.partner_cd_two ?? "";
            ModelNew.globalthpartycomm1 = Convert.ToDouble(p.th_party_comm_one);
            ModelNew.globalthpartycomm2 = Convert.ToDouble(p.th_party_comm_one_two);
        }

        // The screen takes no input while the list is saving, so a second click on Save, a changed
        // box or a double-clicked row cannot reach the share blocks of button2_Click still to run.
        private async Task<responcebody> savesession(List<sessionentry> list)
        {
            Enabled = false;
            try
            {
                HttpResponseMessage res = await client.PostAsync("session/save", new StringContent(JsonConvert.SerializeObject(list), Encoding.UTF8, "application/json"));
                return JsonConvert.DeserializeObject<responcebody>(await res.Content.ReadAsStringAsync());
            }
            finally
            {
                Enabled = true;
            }
        }

        // The id of the stored partner share (PartyEntry "Y") of the entry loaded for editing that is
        // booked to this party, or 0, which adds the share, where the entry has none.
        private int getshareid(string party)
        {
            string json = client.GetStringAsync("session/list?evid=" + Uri.EscapeDataString(ModelNew.globaleventno) + "&comp=" + ModelNew.globalComp_ID + "&user=" + ModelNew.globalUser_ID).Result;
            sessionentry share = JsonConvert.DeserializeObject<List<sessionentry>>(json).Find(s => s.PartyEntry == "Y" && s.sodacd == editsodacd && s.party == party);
            return share == null ? 0 : share.id;
        }

        // Lists the party's own entries (PartyEntry "") of the event, each row keeping its entry id in Tag.
        private void getentry(string evid)
        {
            string json = client.GetStringAsync("session/list?evid=" + Uri.EscapeDataString(evid) + "&comp=" + ModelNew.globalComp_ID + "&user=" + ModelNew.globalUser_ID).Result;
            dataGridView1.Rows.Clear();
            foreach (sessionentry s in JsonConvert.DeserializeObject<List<sessionentry>>(json))
            {
                if (s.PartyEntry == "")
                {
                    dataGridView1.Rows[dataGridView1.Rows.Add(s.sodacd)].Tag = s.id;
                }
            }
            total();
        }

        private void getsessionm2m(string evid, int user, int comp)
        {
            string json = client.GetStringAsync("session/m2m?evid=" + Uri.EscapeDataString(evid) + "&comp=" + comp + "&user=" + user).Result;
            dataGridView2.Rows.Clear();
            foreach (sessionM2m m in JsonConvert.DeserializeObject<List<sessionM2m>>(json))
            {
                dataGridView2.Rows.Add(m.run, m.dbM2M);
            }
        }

        // Shows the number of listed entries and the sum of their amounts (token 4 of each sodacd).
        private void total()
        {
            double sum = 0;
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                sum = sum + Convert.ToDouble(row.Cells[0].Value.ToString().Split(' ')[4]);
            }
            lbltotal.Text = "Entries: " + dataGridView1.Rows.Count + "   Amount: " + string.Format("{0:N2}", sum);
        }

        private void gridcl()
        {
            dataGridView1.ClearSelection();
            dataGridView2.ClearSelection();
        }
    }
}
