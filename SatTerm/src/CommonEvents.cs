using System;
using System.Linq;
using System.IO.Ports;
using System.Windows.Forms;


/// <summary>
/// Carries one fixed-message edit between forms. The old index and old short code sit beside the
/// new ones, so a handler can still find the entry that was changed after its key has moved.
/// Nothing is checked here, and null strings pass straight through.
/// </summary>
public class FixedMessageEventArgs : EventArgs
{
    private string Updatedshortcodes;
    private string Updatedmessage;
    private string Updatedlabel;
    private string UpdatedOldSC;
    private int Updatedindex;
    private int Updatedrow;
    private int UpdatedOldIndx;

    //defining arguments using constructor
    public FixedMessageEventArgs(int newindex, string newshot_code, string newmess, string newlabel,int newrow, int newOldinde, string newOldSC)
    {
        // The parameter order is index, short code, message, label, row, old index, old short
        // code. That is not the order the fields are declared in. Three ints and four strings sit
        // next to each other, so swapped arguments still compile, and every caller must keep this
        // exact order.
        Updatedindex = newindex;
        Updatedshortcodes = newshot_code;
        Updatedmessage = newmess;
        Updatedlabel = newlabel;
        Updatedrow = newrow;
        // The old index and old short code are stored separately from the new ones. When nothing
        // was renamed, the caller passes equal values for each pair.
        UpdatedOldIndx = newOldinde;
        UpdatedOldSC = newOldSC;
    }

    public int NewIndex
    {
        get
        {
            return Updatedindex;
        }
    }
    public int NewOldindex
    {
        get
        {
            return UpdatedOldIndx;
        }
    }
    public string NewShortCode
    {
        get
        {
            return Updatedshortcodes;
        }
    }
    public string NewOldShortCode
    {
        get
        {
            return UpdatedOldSC;
        }
    }
    public string NewMessage
    {
        get
        {
            return Updatedmessage;
        }
    }
    public string NewLabel
    {
        get
        {
            return Updatedlabel;
        }
    }
    public int NewRow
    {
        get
        {
            return Updatedrow;
        }
    }
}

/// <summary>
/// To perform form closing steps done in initial form
/// </summary>
public class FixedFormCloseEventArgs : EventArgs
{
    private bool Add_FormStatus;
    public FixedFormCloseEventArgs(bool Form_Flag)
    {
        this.Add_FormStatus = Form_Flag; // if the flag value is 1 user presses OK button
        // if the flag value is 0 user presses CANCEL button
    }
    /// <summary>
    /// This field contains the latest flag value
    /// </summary>
    public bool NewFlag
    {
        get
        {
            return Add_FormStatus;
        }
    }
}

/// <summary>
/// to pass address book update data to edit form
/// </summary>
public class UpdateEventArgs : EventArgs
{
    private string Updatedname;
    private string Updatedphone;
    private string Updatedemail;
    private string Updatedlocation;
    private string UpdatedShtCode;
    private string Updatedgroup;
    private int Updaterow;
    //defining arguments using constructor
    public UpdateEventArgs(string newname, string newphone, string newemail, string newlocation , string newSC_Coter, int newrow, string newgroup)
    {
        this.Updatedname = newname;
        this.Updatedphone = newphone;
        this.Updatedemail = newemail;
        this.Updatedlocation = newlocation;
        this.UpdatedShtCode = newSC_Coter;
        this.Updaterow = newrow;
        this.Updatedgroup = newgroup;
    }
    //name
    public string Newname
    {
        get
        {
            return Updatedname;
        }
    }
    //phone
    public string Newphone
    {
        get
        {
            return Updatedphone;
        }
    }
    //email
    public string Newemail
    {
        get
        {
            return Updatedemail;
        }
    }
    //location
    public string Newlocation
    {
        get
        {
            return Updatedlocation;
        }
    }
    //short code
    public string NewShtCode
    {
        get
        {
            return UpdatedShtCode;
        }
    }
    //group
    public string NewAddgroup
    {
        get
        {
            return Updatedgroup;
        }
    }
    public int NewAddrow
    {
        get
        {
            return Updaterow;
        }
    }
}

/// <summary>
/// perform form close steps done in initial form
/// </summary>
public class AddFormCloseEventArgs : EventArgs
{
    private bool Add_FormStatus;
    public AddFormCloseEventArgs(bool Form_Flag)
    {
        this.Add_FormStatus = Form_Flag; // if the flag value is 1 user presses OK button
        // if the flag value is 0 user presses CANCEL button
    }
    /// <summary>
    /// This field contains the latest flag value
    /// </summary>
    public bool NewAddressFlag
    {
        get
        {
            return Add_FormStatus;
        }
    }
}

/// <summary>
/// Holds the values of one address book entry
/// </summary>
public class AddressValue
{
    private int ShortCodefield;
    private string Namefield;
    private string Addressfield;
    private string Phonefield;
    private string Locationfield;
    private string Groupfield;

    //----------------------------
    // Update ShortCode
    //----------------------------
    public void UpdateShortCodeField(int sc)
    {
        this.ShortCodefield = sc;
    }
    //new name field
    public void UpdateNameField(string name)
    {
        this.Namefield = name;
    }
    // to update address field
    public void UpdateAddressField(string af)
    {
        this.Addressfield = af;
    }
    //update phone number
    public void UpdatePhoneField(string pf)
    {
        this.Phonefield = pf;
    }
    //update location field
    public void UpdateLocationField(string lf)
    {
        this.Locationfield = lf;
    }
    //update group field
    public void UpdateGroupField(string gf)
    {
        this.Groupfield = gf;
    }

    /// <summary>
    /// This field contains the latest value for shortcode
    /// </summary>
    public int ShortCodeField
    {
        get
        {
            return ShortCodefield;
        }
    }
    /// <summary>
    /// This field contains the latest value for username
    /// </summary>
    public string NameField
    {
        get
        {
            return Namefield;
        }
    }
    /// <summary>
    /// This field contains the latest value for addressbook
    /// </summary>
    public string AddressField
    {
        get
        {
            return Addressfield;
        }
    }
    /// <summary>
    /// This fiels contains the latest value for phonenumber
    /// </summary>
    public string PhoneField
    {
        get
        {
            return Phonefield;
        }
    }
    /// <summary>
    /// This fiels contains the latest value for locationfield
    /// </summary>
    public string LocationField
    {
        get
        {
            return Locationfield;
        }
    }
    /// <summary>
    /// This fiels contains the latest value for Groupfield
    /// </summary>
    public string GroupField
    {
        get
        {
            return Groupfield;
        }
    }
}

/// <summary>
/// to perform event arguments when closing address form
/// </summary>
public class AddressBookFormCloseEventArgs : EventArgs
{
    private bool AddressFormClosed;
    /// <summary>
    /// form closed
    /// </summary>
    /// <param name="AddressFormClose"></param>
    public AddressBookFormCloseEventArgs(bool AddressFormClose)
    {
        this.AddressFormClosed = AddressFormClose;
    }
    /// <summary>
    /// This field contains the latest value for AdressFormClosed
    /// </summary>
    public bool FormState
    {
        get
        {
            return AddressFormClosed;
        }
    }
}

/// <summary>
/// Perform event args for update terimanl
/// </summary>
public class StateUpdateHandlerEventArgs : EventArgs
{
    private int state;
    private int timerValue;
    private bool timerState;

    /// <summary>
    /// Create instance for EventArgs
    /// </summary>
    public StateUpdateHandlerEventArgs(int state, bool timerState, int timerValue)
    {
        this.state = state;
        this.timerState = timerState;
        this.timerValue = timerValue;
    }
    /// <summary>
    /// This field contains the latest value for state
    /// </summary>
    public int NewState
    {
        get
        {
            return state;
        }
    }
    /// <summary>
    /// This fiels contains the latest value for timerState
    /// </summary>
    public bool NewTimerState //used to set timer state
    {
        get
        {
            return timerState;
        }
    }
    /// <summary>
    /// this field contains the latest value for timerValue
    /// </summary>
    public int NewTimerValue // used to set timer value
    {
        get
        {
            return timerValue;
        }
    }
}

/// <summary>
/// Carries the whole encryption setting set in one object: four key strings, three key-use flags,
/// three per-channel flags and three per-channel keys. No field is checked or derived from another,
/// so the handler receives exactly what the sender passed, including nulls.
/// </summary>
public class EncrypStringChangeEventArgs : EventArgs
{
    private string NewStoreZPW;
    private string NewStorePW;
    private string NewStoreEKey;
    private string NewStoreDKey;
    private bool NewEncFlag;
    private bool NewDKeyFlag;
    private bool NewEKeyFlag;

    private bool NewSMSFlag;
    private bool NewSBDFlag;
    private bool NewDATAFlag;

    private string NewStoreDataKey;
    private string NewStoreSDBKey;
    private string NewStoreSMSKey;
    /// <summary>
    /// creating class for EventArgs
    /// </summary>
    public EncrypStringChangeEventArgs(string ZPW, string PW, string EKey, string DKey, bool useEnc_F, bool useDkey_F, bool useEkey_F, bool useSMS, bool useSBD, bool useDATA, string DataKey, string SbdKey, string SmsKey)
    {
        // The constructor takes the D-key flag before the E-key flag, which is the reverse of how
        // the properties are listed. All the flags are bool and all the keys are string, so any
        // swap among the thirteen arguments compiles without error. Every caller has to follow
        // this parameter order.
        this.NewStoreZPW = ZPW;
        this.NewStoreDKey = DKey;
        this.NewStoreEKey = EKey;
        this.NewStorePW = PW;
        this.NewEncFlag = useEnc_F;
        this.NewEKeyFlag = useEkey_F;
        this.NewDKeyFlag = useDkey_F;
        this.NewSMSFlag = useSMS;
        this.NewSBDFlag = useSBD;
        this.NewDATAFlag = useDATA;
        this.NewStoreDataKey = DataKey;
        // The SBD key is stored in the field named NewStoreSDBKey, and SendSBDKey reads that field
        // back.
        this.NewStoreSDBKey = SbdKey;
        this.NewStoreSMSKey = SmsKey;

    }
    /// <summary>
    /// This field contains the latest values for zero password
    /// </summary>
    public string SendPWZKey
    {
        get
        {
            return NewStoreZPW;
        }
    }
    /// <summary>
    /// This field contains the latest values for dkey
    /// </summary>
    public string SendDKey
    {
        get
        {
            return NewStoreDKey;
        }
    }
    /// <summary>
    /// This field contains the latest values for ekey
    /// </summary>
    public string SendEKey
    {
        get
        {
            return NewStoreEKey;
        }
    }
    /// <summary>
    /// This field contains the latest values for pw key
    /// </summary>
    public string SendPWKey
    {
        get
        {
            return NewStorePW;
        }
    }
    /// <summary>
    /// This field contains the lates value for encflag
    /// </summary>
    public bool SendEncFlag
    {
        get
        {
            return NewEncFlag;
        }
    }
    /// <summary>
    /// This fiels contains the latest value for ekeyflag
    /// </summary>
    public bool SendEKeyFlag
    {
        get
        {
            return NewEKeyFlag;
        }
    }
    /// <summary>
    /// This field contains the latest value for dkeyflag
    /// </summary>
    public bool SendDKeyFlag
    {
        get
        {
            return NewDKeyFlag;
        }
    }

    /// <summary>
    /// This field contains the latest value for smsflag
    /// </summary>
    public bool SendSMSFlag
    {
        get
        {
            return NewSMSFlag;
        }
    }
    /// <summary>
    /// This field contains the latest value for sbdflag
    /// </summary>
    public bool SendSBDFlag
    {
        get
        {
            return NewSBDFlag;
        }
    }
    /// <summary>
    /// This field contains the latest value for Dataflag
    /// </summary>
    public bool SendDataFlag
    {
        get
        {
            return NewDATAFlag;
        }
    }
    /// <summary>
    /// This field contains the latest value for newdatakey
    /// </summary>
    public string SendDataKey
    {
        get
        {
            return NewStoreDataKey;
        }
    }
    /// <summary>
    /// This field contains the latest value for sbdkey
    /// </summary>
    public string SendSBDKey
    {
        get
        {
            return NewStoreSDBKey;
        }
    }
    /// <summary>
    /// This field contains the latest value for smskey
    /// </summary>
    public string SendSMSKey
    {
        get
        {
            return NewStoreSMSKey;
        }
    }
}


// Perform operations after changes done in configurations from TerminalSetup
public class ConfigToTerminalValueUpdatedEventArgs : EventArgs
{
    private int newState;
    private bool timerState;
    private int timerValue;
    private bool FixedFlg;
    //Creating class object 
    public ConfigToTerminalValueUpdatedEventArgs(int newState, bool timerState, int timerValue, bool Fix_Flag)
    {
        this.newState = newState;
        this.timerState = timerState;
        this.timerValue = timerValue;
        this.FixedFlg = Fix_Flag;

    }
    //to get new state value
    public int NewState
    {
        get
        {
            return newState;
        }
    }
    //to get timer state value
    public bool TimerState
    {
        get
        {
            return timerState;
        }                    
    }
    //to get timer value
    public int TimerValue
    {
        get
        {
            return timerValue;
        }
    }
    //to get fixed message flag value
    public bool Fixed_Flag
    {
        get
        {
            return FixedFlg;
        }
    }
}

//to perform operation after closing config form
public class ConfigFormCloseEventArgs : EventArgs
{
    private bool ConfigFormClosed;
    /// <summary>
    /// form is closed
    /// </summary>
    /// <param name="ConfigFormClose"></param>
    public ConfigFormCloseEventArgs(bool ConfigFormClose)
    {
        this.ConfigFormClosed = ConfigFormClose;
    }
    /// <summary>
    /// This field contains the latest value for ConfigFormClosed
    /// </summary>
    public bool FormState
    {
        get
        {
            return ConfigFormClosed;
        }
    }
}

/// <summary>
/// Contains latest parameters of countrycode(details about country codes and dialing method used)
/// </summary>
public class CountryCodeValueUpdatedEventArgs : EventArgs
{
    private string newcountrycode;
    private string newareacode;
    private string newphonenumber;
    private string newcitynumber;

    /// <summary>
    /// Create instance for EventArgs
    /// </summary>
    public CountryCodeValueUpdatedEventArgs(string ccode, string acode, string pnumber, string cycode)
    {
        this.newcountrycode = ccode;
        this.newareacode = acode;
        this.newphonenumber = pnumber;
        this.newcitynumber = cycode;
    }
    /// <summary>
    /// This field contains the latest value for Newcountrycode
    /// </summary>
    public string NewCountryCode // getting dialling code
    {
        get
        {
            return newcountrycode;
        }
    }
    /// <summary>
    /// This field contains the latest value for area(Dialing type land or statellie)
    /// </summary>
    public string NewAreaCode //getting area code (land or satellie)
    {
        get
        {
            return newareacode;
        }
    }
    /// <summary>
    /// This field contains a latest value for phone number
    /// </summary>
    public string NewPhNumber //getting phone number received from a textbox
    {
        get
        {
            return newphonenumber;
        }
    }
    public string NewCityNumber //getting city number received from a textbox
    {
        get
        {
            return newcitynumber;
        }
    }
}

public class EditUpdateEventArgs : EventArgs
{
    private string Updatedname;
    private string Updatedphone;
    private string Updateemail;
    private string Updatedlocation;
    private string UpdatedShtCode;
    private string Updategroup;
    private int Updatedrow;
    //defining arguments using constructor
    public EditUpdateEventArgs(string newname, string newphone, string newemail, string newlocation, string newShtCode, int newrow, string newgroup)
    {
        this.Updatedname = newname;
        this.Updatedphone = newphone;
        this.Updateemail = newemail;
        this.Updatedlocation = newlocation;
        this.UpdatedShtCode = newShtCode;
        this.Updategroup = newgroup;
        this.Updatedrow = newrow;
    }
    /// <summary>
    /// This field contains the latest value for new name
    /// </summary>
    public string Newname
    {
        get
        {
            return Updatedname;
        }
    }
    /// <summary>
    /// This field contains the latest value for phone
    /// </summary>
    public string Newphone
    {
        get
        {
            return Updatedphone;
        }
    }
    /// <summary>
    /// This field contains the latest value for email
    /// </summary>
    public string Newemail
    {
        get
        {
            return Updateemail;
        }
    }
    /// <summary>
    /// This field contains the latest value for location
    /// </summary>
    public string Newlocation
    {
        get
        {
            return Updatedlocation;
        }
    }
    /// <summary>
    /// This field contains the latest value for short code
    /// </summary>
    public string NewShCode
    {
        get
        {
            return UpdatedShtCode;
        }
    }
    /// <summary>
    /// This field contains the latest value for group
    /// </summary>
    public string NewGroup
    {
        get
        {
            return Updategroup;
        }
    }
    public int NewRow
    {
        get
        {
            return Updatedrow;
        }
    }
}

/// <summary>
/// to perform after edit form closed in AddressBook Form
/// </summary>
public class EditFormCloseEventArgs : EventArgs
{
    private bool Add_FormStatus;
    public EditFormCloseEventArgs(bool Form_Flag)
    {
        this.Add_FormStatus = Form_Flag; // if the flag value is 1 user presses OK button
        // if the flag value is 0 user presses CANCEL button
    }
    /// <summary>
    /// This field contains the latest flag value
    /// </summary>
    public bool NewAddressEditFlag
    {
        get
        {
            return Add_FormStatus;
        }
    }
}

/// <summary>
/// to perform opewration after fixed message changes
/// </summary>
public class FixedMessageUpdatedEventArgs : EventArgs
{
    private bool newFRefresh;
    private bool newFDel;
    private int newFRowDel;
    private bool newFAdd;
    private bool newFEdit;
    private bool newFLogin;

    /// <summary>
    /// Each operation has its own flag, and nothing here stops several being true at once or all
    /// being false. Handlers decide which flag takes priority. The row number is stored whether or
    /// not the delete flag is set.
    /// </summary>
    public FixedMessageUpdatedEventArgs(bool FRefresh, bool FDel, int FRowDel, bool FAdd, bool Fedit, bool Flog)
    {
        newFRefresh = FRefresh;
        newFDel = FDel;
        newFRowDel = FRowDel;
        newFAdd = FAdd;
        newFEdit = Fedit;
        newFLogin = Flog;
    }
    public bool NewFixedRefreshFlag
    {
        get
        {
            return newFRefresh;
        }
    }

    public bool NewFixedDelFlag
    {
        get
        {
            return newFDel;
        }
    }

    public int NewFixedRowDel
    {
        get
        {
            return newFRowDel;
        }
    }

    public bool NewFixedAdd
    {
        get
        {
            return newFAdd;
        }
    }

    public bool NewFixedEdit
    {
        get
        {
            return newFEdit;
        }
    }
    public bool NewFixedLog
    {
        get
        {
            return newFLogin;
        }
    }
}

/// <summary>
/// to perform event args if the form is closed
/// </summary>
public class FixedMessageCloseEventArgs : EventArgs
{
    private bool FMClosed;
    /// <summary>
    /// form closed
    /// </summary>
    /// <param name="FixedmessageFormClose"></param>
    public FixedMessageCloseEventArgs(bool FixedmessageFormClose)
    {
        this.FMClosed = FixedmessageFormClose;
    }
    /// <summary>
    /// This field contains latest value for FMClosed
    /// </summary>
    public bool FormState
    {
        get
        {
            return FMClosed;
        }
    }
}
/// <summary>
/// Performs actions after changes in config form
/// </summary>
public class ConfigToTerminalValueEventArgs : EventArgs
{
    private int newState;
    private bool timerState;
    private int timerValue;
    private bool FixedFlg;
    //Creating class object 
    public ConfigToTerminalValueEventArgs(int newState, bool timerState, int timerValue, bool Fix_Flag)
    {
        this.newState = newState;
        this.timerState = timerState;
        this.timerValue = timerValue;
        this.FixedFlg = Fix_Flag;
    }
    //to get new state value
    public int NewState
    {
        get
        {
            return newState;
        }
    }
    //to get timer state value
    public bool TimerState
    {
        get
        {
            return timerState;
        }
    }
    //to get timer value
    public int TimerValue
    {
        get
        {
            return timerValue;
        }
    }
    //to get fixed message flag value
    public bool Fixed_Flag
    {
        get
        {
            return FixedFlg;
        }
    }
}

/// <summary>
/// to perform afetr changes in signal terminal form
/// </summary>
public class SignalValueUpdatedEventArgs : EventArgs
{
    private bool DTR;
    private bool RTS;
    private int RingCount;
    //creating class object
    public SignalValueUpdatedEventArgs(bool dtr_f, bool rts_f, int Rcount)
    {
        this.DTR = dtr_f;
        this.RTS = rts_f;
        this.RingCount = Rcount;
    }
    /// <summary>
    /// This field contains latest value for DTR
    /// </summary>
    public bool NewDTR
    {
        get
        {
            return DTR;
        }
    }
    /// <summary>
    /// This field contains latest value for RTS
    /// </summary>
    public bool NewRTS
    {
        get
        {
            return RTS;
        }
    }
    /// <summary>
    /// This field contains latest value for ring count
    /// </summary>
    public int NewRingCount
    {
        get
        {
            return RingCount;
        }
    }
}

//Value that's being transfer
public class TransferText : EventArgs
{
    public readonly string myText;
    public TransferText(string text)
    {
        this.myText = text;
    }
}

//Value that's being transfer
public class TransferFileText : EventArgs
{
    public readonly string myText;
    public TransferFileText(string text)
    {
        this.myText = text;
    }
}

/// <summary>
/// All seven dialing values are readonly public fields set once in the constructor. None is
/// checked, and nulls pass through.
/// </summary>
public class TransferDialingProperties : EventArgs
{
    public readonly string SimType;
    public readonly string PhoneNumber;
    public readonly string SatellitePhoneNumber;
    public readonly string GovDialingNum;
    public readonly string LandOrSat;
    public readonly string CountryCode;
    public readonly string CallType;
    /// <summary>
    /// These are seven string parameters in a row. Swapping any two still compiles, so callers must
    /// follow this order: SIM type, phone, satellite phone, dialing number, land or satellite,
    /// country code, call type.
    /// </summary>
    public TransferDialingProperties(string SimType, string PhoneNumber, string SatellitePhoneNumber, string GovDialingNum, string LandOrSat, string CountryCode, string CallType)
    {
        this.SimType = SimType;
        this.PhoneNumber = PhoneNumber;
        this.SatellitePhoneNumber = SatellitePhoneNumber;
        this.GovDialingNum = GovDialingNum;
        this.LandOrSat = LandOrSat;
        this.CountryCode = CountryCode;
        this.CallType = CallType;
    }
} 

/// <summary>
/// Holds the caller's array itself, not a copy. Readonly only stops the field from being pointed at
/// another array. A sender that reuses or refills the buffer after raising the event changes what
/// handlers read.
/// </summary>
public class TransferBytes : EventArgs
{
    public readonly byte[] b;
    public TransferBytes(byte[] b)
    {
        this.b = b;
    }
}

/// <summary>
/// The index is kept as a string here, while FixedMessageEventArgs carries it as an int. Any
/// conversion between the two happens in the forms that use them.
/// </summary>
public class FixedMessageData : EventArgs
{
    public readonly string Index;
    public readonly string Label;
    public readonly string Message;
    public FixedMessageData(string index, string label, string message)
    {
        this.Index = index;
        this.Label = label;
        this.Message = message;
    }
}

/// <summary>
/// Perform operations for terminal value passing
/// </summary>
public class TerminalPassingValueEventArgs : EventArgs
{
    private string newString;
    public TerminalPassingValueEventArgs(string newString)
    {
        this.newString = newString;
    }
    public string NewString
    {
        get
        {
            return newString;
        }
    }
}

/// <summary>
/// to transfer updated address details to SENDDATA form
/// </summary>
public class UpdateUserEventArgs : EventArgs
{
    private string Updatedphone;
    private string Updatedstate;
    private string Updatedstreet;
    private string Updatedcity;
    private string Updatedzip;
    private string Updatedcountry;

    //defining arguments using constructor
    public UpdateUserEventArgs(string newstreet, string newcity, string newstate, string newzip, string newcountyr, string newphone)
    {
        this.Updatedphone = newphone;
        this.Updatedstate = newstate;
        this.Updatedstreet = newstreet;
        this.Updatedcity = newcity;
        this.Updatedzip = newzip;
        this.Updatedcountry = newcountyr;
    }
    //phone
    public string Newphone
    {
        get
        {
            return Updatedphone;
        }
    }
    //state
    public string Newstate
    {
        get
        {
            return Updatedstate;
        }
    }
    //street
    public string Newstreet
    {
        get
        {
            return Updatedstreet;
        }
    }
    //city
    public string Newcity
    {
        get
        {
            return Updatedcity;
        }
    }
    //zip
    public string Newzip
    {
        get
        {
            return Updatedzip;
        }
    }
    // country
    public string Newcountry
    {
        get
        {
            return Updatedcountry;
        }
    }


}
