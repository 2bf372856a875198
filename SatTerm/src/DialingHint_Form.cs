/*
 * Shows one of eight dialing-hint panels, picked by an integer mode index, gathers the codes and
 * number the user types for that mode, and hands them out through an event when Done is clicked.
 * The constructor lays out the form for the index and keeps it in comm_save. Done_Button_Click
 * then reads only the controls that belong to that same index into the four string fields.
 * ValuesToUpdate packs those fields into CountryCodeValueUpdatedEventArgs and raises
 * CountryCodeValueUpdated before the form closes, and three KeyPress handlers limit the text boxes
 * to digits and backspace.
 */
using System;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class DialingHint_Form : Form
    {
        /// <summary>
        /// Subscribers receive the form as sender and the collected codes and number in the event
        /// args.
        /// </summary>
        public delegate void CountryCodeValueUpdatedEventHandler(object sender, CountryCodeValueUpdatedEventArgs e);

        /// <summary>
        /// Raised at most once per Done click, after the fields for the current mode are filled; a
        /// handler must be attached before Done is clicked to receive anything.
        /// </summary>
        public event CountryCodeValueUpdatedEventHandler CountryCodeValueUpdated;

        /// <summary>
        /// These four fields start null, and only the branch for the current mode assigns them, so
        /// the event args carry null for any value that mode does not collect.
        /// </summary>
        private string countrycode;
        private string phonenumber;
        private string areacode;
        private string citycode;
        /// <summary>
        /// Must equal the index the layout was built for, because Done_Button_Click uses it to
        /// choose which controls to read; a mismatch would read controls on hidden panels.
        /// </summary>
        private int comm_save;
        private find_country_code FindCountryCode;

        /// <summary>
        /// Index 0 to 7 selects country, DSN, FTS, ILD, ISU, INMARSAT, PSTN or toll-free; any other
        /// value matches no case, so every panel keeps its designer visibility and Done raises the
        /// event with all fields null.
        /// </summary>
        public DialingHint_Form(int index)
        {
            // Must run before changeDialingHintForVersion, which touches the controls created
            // here.
            InitializeComponent();
            changeDialingHintForVersion(index);
            comm_save = index;

        }

        private void Done_Button_Click(object sender, EventArgs e)
        {

            // A new instance is made on every click, so nothing from an earlier lookup carries
            // over.
            FindCountryCode = new find_country_code();

            //initalize the required variables to get displayed
            if(comm_save == 0)
            {
                // SelectedIndex is -1 when no list item is chosen, for example while the
                // placeholder text still shows, and that value is passed to get_code unchanged.
                FindCountryCode.get_code(Dialing_comboBox.SelectedIndex);
                countrycode = FindCountryCode.code;
            }

            // The checked radio button picks the area code; for example, with Europe checked
            // areacode becomes "314". If no button is checked, areacode keeps its prior value,
            // which is null on the first click.
            if (comm_save == 1)
            {
                phonenumber = HintPhone_TextBox.Text;

                if(conus_RadioButton.Checked == true)
                {
                    areacode = "312";
                }
                else if (Caribean_RadioButton.Checked == true)
                {
                    areacode = "313";
                }
                else if (Europe_RadioButton.Checked == true)
                {
                    areacode = "314";
                }
                else if (DSNPacific_RadioButton.Checked == true)
                {
                    areacode = "315";
                }
                else if (Alaska_RadioButton.Checked == true)
                {
                    areacode = "317";
                }
                else if (Asia_RadioButton.Checked == true)
                {
                    areacode = "318";
                }
                else if (Canada_RadioButton.Checked == true)
                {
                    areacode = "319";
                }
            }
            if (comm_save == 2)
            {
                // Typed text is used as is; it may be empty and holds at most three digits because
                // of MaxLength and the KeyPress filter.
                areacode = Area_TextBox.Text;
                phonenumber = HintPhone_TextBox.Text;
            }
            if (comm_save == 3)
            {
                // Reads the ILD panel's own list, whose items match the country panel's list, so
                // the same index maps to the same country.
                FindCountryCode.get_code(ILD_comboBox.SelectedIndex);
                countrycode = FindCountryCode.code;
                citycode = City_TextBox.Text;
                phonenumber = HintPhone_TextBox.Text;
            }
            if (comm_save == 4)
            {
                phonenumber = HintPhone_TextBox.Text;
            }
            // Ocean-region buttons map to 871 to 874, matching the numbers shown in their labels,
            // and the code goes into areacode.
            if (comm_save == 5)
            {
                phonenumber = HintPhone_TextBox.Text;

                if (EA_RadioButton.Checked == true)
                {
                    areacode = "871";
                }
                else if (Pacific_RadioButton.Checked == true)
                {
                    areacode = "872";
                }
                else if (IO_RadioButton.Checked == true)
                {
                    areacode = "873";
                }
                else if (WA_RadioButton.Checked == true)
                {
                    areacode = "874";
                }
            }

            if (comm_save == 6)
            {
                phonenumber = HintPhone_TextBox.Text;
            }



            if (comm_save == 7)
            {
                phonenumber = HintPhone_TextBox.Text;
            }

            // The fields are filled before the event is raised, and Close comes after it, so
            // handlers run while the form is still open.
            ValuesToUpdate();
            Close();

        }

        /// <summary>
        /// Each case hides the other seven panels, moves the chosen one to (15,12), and resizes the
        /// form to 330 by 330 so only that panel shows. It also relabels the shared number prompt
        /// and moves the number box to a mode-specific X position.
        /// </summary>
        public void changeDialingHintForVersion(int indexTochangeForm)
        {
            switch (indexTochangeForm)
            {
                //#############Country##############
                case 0:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = true;
                        HintPhone_Label.Visible = false;
                        HintPhone_TextBox.Visible = false;
                        // The country mode collects no phone number, so it hides the shared prompt
                        // and box instead of relabeling them.
                        Country_Panel.Location = new System.Drawing.Point(15, 12);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;

                //###############DSN##############
                case 1:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = true;
                        Country_Panel.Visible = false;
                        DSN_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter DSN 7-Digit Number:";
                        // The box X changes from case to case; for example, FTS puts it at 200 and
                        // toll-free at 125, after prompt labels of different lengths.
                        HintPhone_TextBox.Location = new System.Drawing.Point(150, 214);

                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;

                //###############FTS##############
                case 2:
                    {
                        FTS_Panel.Visible = true;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        FTS_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter 7-Digit Commercial US Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(200, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;
                //###############ILD###############
                case 3:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = true;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        ILD_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter Suscriber Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(135, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;

                //###############ISU##############
                case 4:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = true;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        ISU_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter Iridium Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(125, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;
                //################INma#############
                case 5:
                    {
                        
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = true;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        INMARSAT_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter Suscriber Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(135, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;

                //###############PSTN##############
                case 6:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = true;
                        Tollfree_Panel.Visible = false;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        PSTN_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter 7-Digit Local Commercial Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(210, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;

                //################Tollfree#############
                case 7:
                    {
                        FTS_Panel.Visible = false;
                        ILD_Panel.Visible = false;
                        ISU_Panel.Visible = false;
                        INMARSAT_Panel.Visible = false;
                        PSTN_Panel.Visible = false;
                        Tollfree_Panel.Visible = true;
                        DSN_Panel.Visible = false;
                        Country_Panel.Visible = false;
                        Tollfree_Panel.Location = new System.Drawing.Point(15, 12);
                        HintPhone_Label.Text = "Enter 7-Digit Number:";
                        HintPhone_TextBox.Location = new System.Drawing.Point(125, 214);
                        this.Size = new System.Drawing.Size(330, 330);
                    }
                    break;
            }
        }

        /// <summary>
        /// Argument order is country, area, phone, city; the null check avoids a
        /// NullReferenceException when nobody has subscribed.
        /// </summary>
        private void ValuesToUpdate()
        {
            var evnArgs = new CountryCodeValueUpdatedEventArgs(countrycode, areacode,phonenumber,citycode);

            if (CountryCodeValueUpdated != null)
            {
                // Invokes the delegates. 
                CountryCodeValueUpdated(this, evnArgs);
            }
        }

        private void Area_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the keystroke; only digits and backspace (char 8) get
            // through, so with MaxLength 3 the box holds at most three digits.
            e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == (char)8));
        }

        private void City_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit-and-backspace filter, applied to the ILD destination or city code box,
            // which also has MaxLength 3.
            e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == (char)8));
        }

        private void HintPhone_TextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same filter for the shared number box, which has MaxLength 7, so a typed entry is at
            // most seven digits.
            e.Handled = !(char.IsDigit(e.KeyChar) || (e.KeyChar == (char)8));
        }
    }
}
