using System;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using GuiComponents;
using System.IO.Ports;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using ByteArrayUtility;

namespace SatTerm
{
    /// <summary>
    /// A form that implements various features to connect to the USB port and
    /// to handle communication with the satellite modems
    /// </summary>
    public partial class TerminalScreen_Form : Form
    {   //create a struct here so that both classes(dropdown items and middle buttons) can store their delegate methods
        //in this case = the 1 button and the 2 Help menu while the MD is the delegate method

        #region Serial and Device Detection
        #endregion

        #region set modem versions
        /// <summary>
        /// Contains the Modem versions
        /// </summary>
        /// <remarks>
        /// To add new modems,  1) put the names of new modems in ModemFileContainer.cs
        /// 2) enumerate them in MODEM_VERSION with numbers greater than the number of the last element
        /// 3) update function blowered_Form_Opened
        /// 4) Update constant currentModemVersion

        /// To add new modems that have already been put in MODEM_VERSION, update constant currentModemVersion
        /// </remarks>
        public enum MODEM_VERSION
        {
            /// <summary>
            /// Values start at 6 and each later member is one more than the one before, so
            /// inserting a member anywhere but the end shifts the value of every member after it.
            /// </summary>
            MODEM_SHOUT_V1_0_0 = 6,
            MODEM_A3LA_X,
            MODEM_A3LA_XM,
            MODEM_A3LA_XG,
            MODEM_A3LA_XGS,
            MODEM_SHOUT_V2_0_2,
            MODEM_SHOUT_nano,
            MODEM_9602_LP_V1_2_0,   //13
            MODEM_9602_GSM_V1_3_0,
            MODEM_9602_LP_V1_3_0,
            MODEM_SHOUT_TS_V1_0_0,
            MODEM_9602_LP_V2_0_0,
            MODEM_SHOUT_GSM_V1_0_0,
            MODEM_A3LA_RM,  //19
            MODEM_A3LA_RG,
            MODEM_BANSHEE_V1_3_0,   //21
            MODEM_SHOUT_TS_V2_0_0,
            MODEM_SHOUT_GSM_V1_1_0,
            MODEM_9602_GSM_V1_2_0,
            MODEM_SHOUT_nano_V1_4_3,    // 25
            MODEM_SHOUT_TS_V1_2_3,
            MODEM_9602_LP_V1_4_1,
            MODEM_SHOUT_nano_V1_5_0,
            MODEM_SHOUT_TS_V1_3_0,
            MODEM_SHOUT_ns_V1_0_0,    // 30
            MODEM_SARLINK,
            MODEM_9602_SD_V1_0,
            MODEM_SHOUT_TS_One_V1_0_0,
            MODEM_BANSHEE_3G_V1_0_0,
            MODEM_9603_RTL_V1_0_0,    // 35
            MODEM_9603_3G_V1_0_0,
            MODEM_SHOUT_TS_1S_1_0_0,
            MODEM_SHOUT_3G_V1_0_0,
            LBT_Autodialer_V1_0_0,
            MODEM_ALTM_Gen2,
            MODEM_SHOUT_TSSA_1_0_0,   // 41
            MODEM_SHOUT_TSMA_1_0_0,
            MODEM_SHOUT_TSA_1_0_0,
            MODEM_PUCK,
            MODEM_SHOUT_ns_V1_1_0,
            MODEM_SHOUT_TSM_1_0_0,  // 46
            MODEM_9603_AN_V1_0_0,
            MODEM_SHOUT_nano100_V1_0_0,
            MODEM_SHOUT_MCC_V1_0_0,
            MODEM_HAWKEYE_6500,
            MODEM_HAWKEYE_7500,  // 51
            /// <summary>
            /// Last member, value 52. New modems go after it so that existing numeric values stay
            /// unchanged.
            /// </summary>
            MODEM_SHOUT_nano200_V1_0_0
        };
        #region Hardware Tags in Read Back

        #region Shout
        #region Shout_v1.0.0 (Prototype)

        #endregion
        #region Shout_v1_1_0_Sarna
        #endregion
        #region Shout_TS_v1_0_0
        #endregion
        #region Shout_TS_v2_0_0
        #endregion
        #region Shout_TS_V1_2_3
        #endregion
        #region Shout_TS_V1_3_0
        #endregion
        #region Shout_ns_V1_0_0
        #endregion
        #region Shout_ns_V1_1_0
        #endregion
        #region Shout_3G
        #endregion
        #region Shout_nano
        #endregion
        #region Shout nano V 1.4.3
        #endregion
        #region Shout nano V 1.5.0
        #endregion

        #region Shout GSM V1_0_0
        #endregion
        #region Shout GSM V1_1_0
        #endregion
        #region ALTM
        #endregion
        #region SARLink
        #endregion
        #region Shout TS One

        #endregion
        #region Shout TS V1.0.0
        #endregion
        #region Shout TS-1S v1 0 0

        #endregion
        #region Shout TSSA v1.0.0

        #endregion
        #region Shout TSMA v1.0.0
        #endregion
        #region Shout TSA v1.0.0
        #endregion
        #region Shout TSM v1.0.0
        #endregion

        #region Shout MCC v1.0.0
        #endregion
        #region Shout_nano100_V1_0_0
        #endregion
        #region Shout_nano200_V1_0_0
        #endregion
        #endregion
        #region A3LA
        #region A3LAX_R1_8_2_p5

        #endregion
        #region A3LAX_R1_9_0_3
        #endregion
        #region A3LAX_R1_9_2
        #endregion
        #region A3LAXM_R1_8_2
        #endregion
        #region ExplorerBoard_R1_9_0_3
        #endregion
        #region Puck_R6_1_1_2
        #endregion
        #endregion
        #region Banshee
        #endregion
        #region Banshee 3G
        #endregion

        #region 9602
        #region RockBlock_v1_2_0
        #endregion
        #region RockBlock_v1_3_0
        #endregion
        #region RockBlock_v1_4_1
        #endregion
        #region RockBlock_v2_0_0
        #endregion
        #region RockBlock_v1_0_0_SD
        #endregion


        #endregion

        #region 9603
        #region 9603_Autodialer_v1_0_0
        #endregion
        #region 9603_v1_2_0
        #endregion
        #region 9603 Release 180
        #endregion
        #endregion
        #endregion
        #endregion

        #region Enums 
        /// <summary>
        /// Note: These are used by RockBlockConfigToSend
        /// and HashConfigsModem
        /// </summary>
        public enum ModemTys
        {
            /// <summary>
            /// 9602 (If change of order, change combobox and usermanual)
            /// </summary>
            M9602IN, //0
            /// <summary>
            /// Item 1 in the combobox
            /// </summary>
            M9602GSM1_2,
            M9602GSM1_3,
            /// <summary>
            /// Item 3 in the combobox
            /// </summary>
            M9602LP1_2,
            M9602LP1_3,
            M9602LP1_4,
            M9602SD1_0,
            M96033G1_0,
            M9603RTL1_0,
            M9603AB,
            M9603AN,
            /// <summary>
            /// A3LA
            /// </summary>
            A3LAR,    //A3LA-R
            A3LARG,   //A3LA-RG                                                            
            A3LARM,   //A3LA-RM 
            ALTM,
            Hawkeye_6500,
            Hawkeye_7500,
            SARLink,
            ShoutGSM1_0,
            ShoutGSM1_1,
            Shout_3G1_0,
            ShoutMcc,
            ShoutNano, //Shout nano got replaced by nano250
            ShoutNS,
            Shoutnano100,
            Shoutnano200,
            ShoutTS_One_1,
            ShoutTS_0,
            /// <summary>
            /// Item 11 in the combobox. Important!!!!
            /// </summary>
            ShoutTS_2,   //Shout TS-nano
            ShoutTS_1s_1,
            ShoutTSSA_1,  //Shout TSSA
            ShoutTSSMA_1, //Shout TSMA
            /// <summary>
            /// Value 33, the highest in the enum. A member added after it would no longer be last.
            /// </summary>
            ShoutTSM_1 //Shout TSM  //Just for autodialer (not available in the combobox), so it has to be the last item in the list

        };

        /// <summary>
        /// 65535 is the largest ushort value. As an enum member it has to be cast to int before use
        /// in arithmetic or comparisons.
        /// </summary>
        private enum SERIAL_TEXT_LENGTH
        {
            MAX_LENGTH_OF_TEXT = 65535
        }

        /// <summary>
        /// These are counters kept as enum members, so each use needs an int cast. The Shout limit
        /// is ten times the general configuration limit.
        /// </summary>
        private enum TERMINAL_FORM_CONSTANTS
        {
            // Maximum number of times to attempt
            MAX_TIMES_TO_SEND = 4,
            // The number of iterations in the loop until the configurations are analyzed
            MAX_TIMES_TO_SEND_CONFIGURATION = 10,
            MAX_TIMES_TO_SEND_CONFIGURATION_SHOUT = 100
        }

        private enum DELAY_CONSTANTS
        {
            /// <summary>
            /// An enum with a single member used as a numeric constant.
            /// </summary>
            MAX_TIMES_COMPORT_CHECK = 5,

        }
        #endregion

        #region Entity Name
        /// <summary>
        /// A mutable value type, so copies taken from a list or combobox edit only the copy. The
        /// default instance has a null caption and modem M9602IN.
        /// </summary>
        public struct EntityName
        {
            public EntityName(ModemTys modem, string caption)
            {
                changedmodem = modem;
                changedcaption = caption;
            }
            public ModemTys changedmodem;
            public ModemTys GetModem()
            {
                return changedmodem;
            }

            public string changedcaption;
            public string GetModemToString()
            {
                return changedcaption;
            }
            /// <summary>
            /// Returns the caption so that a control which shows items through ToString displays
            /// the caption and not the struct type name. A default instance returns null.
            /// </summary>
            public override string ToString()
            {
                return changedcaption;
            }
        }
        #endregion
        #region Stores the delegate and button
        /// <summary>
        /// Pairs a menu item with the handler it runs. Both are public fields and are null in a
        /// default instance.
        /// </summary>
        public struct HelpStruct
        {
            //CALLBACK TO FILL THE LIST FOR EACH STRUCT
            public MyDelegate MD;
            public ToolStripMenuItem MI;

        }
        #endregion
        #region Device List and Versions
        #endregion

        #region Delegate Methods
        public delegate void myDelegateNo(); // For the middle buttons
        /// <summary>
        /// Its signature matches EventHandler, so the same method can be attached to a menu item's
        /// Click event.
        /// </summary>
        public delegate void MyDelegate(object sender, System.EventArgs e); // For the drop down menu
        public delegate void ConfigFile_Open();
        public delegate void EnableScr(bool s);
        public delegate void SimpleCallback();
        public delegate void SetSimpleCallback();

        /// <summary>
        /// Type of the callback
        /// </summary>
        public delegate void SetTextCallback(string text);

        /// <summary>
        /// MAILBOX WINDOW callback delegate
        /// </summary>
        /// <param name="text">Text to display</param>
        /// <param name="showdiag">True: display the delegate in a message box, false: just display the dialog without a message box</param>
        public delegate void TextCallback(string text, bool showdiag);

        /// <summary>
        /// PORT SETTINGS WINDOW callback delegate
        /// </summary>
        /// <param name="e">PortValuesUpdatedEventArgs</param>
        public delegate void PortCallback(Ixretec.ConfigFromFile.PortValuesUpdatedEventArgs e);

        public delegate void ProcessSMSCallback(String inString);

        /// <summary>
        /// Together with the handler delegates below, these define the cross-thread UI update and
        /// event signatures used by the form.
        /// </summary>
        public delegate void SetDisplayMessageCallback(TransferText transferText);
        public delegate void SetEmptyCallback();
        public delegate void BtErrorScr(int BTError);
        public delegate void ReceiveText(byte[] data);
        public delegate void Callback();

        public delegate void TerminalPassingValueHandler(object sender, TerminalPassingValueEventArgs e);
        public delegate void oninfoUpdateHandler(object parentForm, TransferText e);
        public delegate void PassUserInfoHandler(object sender, UpdateUserEventArgs e);
        #endregion

        #region ONINFOUPDATE
        #endregion

        /// <summary>
        /// Static and shared by every form instance. The array elements can still be changed
        /// through this reference, and any such change affects all users.
        /// </summary>
        static byte[] header = new byte[] { 0x73, 0x6E, 0x63, 0x66 };
    }
}
