/*
 * Copies values out of string-keyed dictionaries, whose keys are command tokens such as "^TBR" or
 * "+UPSD=0,1,", into the form's configuration properties, and prepares or empties those
 * dictionaries. The loader methods pass each dictionary field by ref to Genhelploadprofile, or to
 * Genhelploadprofile_Sanddollar, along with a profile name. ClearDictandFlags swaps every
 * dictionary for a new empty one and resets the form's flags. The FindValue_* and Find* readers
 * then copy entries from the dictionaries they are handed. The General readers share one "+PG"
 * rule: the value is split on commas and, when its fourth field is one of the listed codes,
 * rebuilt through PG_SetMessage and the CD, mode and rate setters and getters before it is stored
 * in PG_XGS.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GuiComponents;

namespace SatTerm
{
  public partial class ConfigurationForm : Form
  {
        /// <summary>
        /// Reads the general keys for this variant, including the "*S" and "*G" entries and the GSM
        /// settings that the other General readers do not touch. Every lookup uses the indexer, so
        /// each key must be present or a KeyNotFoundException stops the method partway, leaving the
        /// properties set before it already assigned.
        /// </summary>
        private void FindValue_GeneralShout100(Dictionary<string, string> dict)
        {
            var text = "";
            this.SaveS0 = dict["*S"];
            this.SaveG0 = dict["*G"];
            this.MotionSensorDetect = dict["^MSB"];
            this.MotionSensorDetectCalm = dict["^MSE"];
            this.MotionSensorWaitNormal = dict["^MSW"];
            this.N_TrackingProfile = dict["^TPN"];
            this.E_TrackingProfile = dict["^TPE"];
            this.GSMTCPDest = dict["^GSMTCPD"];
            this.DataLogTrackingMethod = dict["^DLTRK"];
            this.SMSDestination = dict["^TRKSMSE"];
            this.EnRptQueMax = dict["^ERQM"];
            this.LEDSValue_Shout = dict["^LEDS"];
            this.LPRemoteMessageFormat = dict["^RMF"];
            this.GpsAlwaysON = dict["^GAO"];
            this.StartUpMode = dict["^START"];
            this.DateFormat = dict["^DF"];
            this.TimeFormat = dict["^TF"];
            this.LCBValue = dict["^LCB"];
            this.TimeZoneFormat = dict["^TZ"];
            this.MailBxCk = dict["^MBXCHK"];
            this.LCCValue = dict["^LCC"];
            this.SMSValidityPeriod = dict["^TRKSMSVP"];
            this.SMSImei = dict["^TRKSMSII"];
            this.SuccessfulSendReq = dict["^SSR"];
            this.StartInfo = dict["^SSI"];
            this.GSMSendMethod = dict["^GSMSM"];
            this.GSMTCP = dict["^GSMTCPCT"];
            this.GSMTCPTO = dict["^GSMTCPTO"];
            this.ICV = dict["^ICV"];
            this.PNAV = dict["+PNAV"];
            this.SMSDestination_GSM = dict["^TRKSMSD"];
            // The "+PG" value must have at least four comma-separated fields, because the check
            // below reads array[3] without testing the length first.
            text = dict["+PG"];
            var array = this.SplitValue(text);
            // Only the listed fourth-field codes trigger re-encoding. For "0,1,2,5" the fourth
            // field "5" is not listed, so text keeps the raw string "0,1,2,5".
            if (array[3] == "1" || array[3] == "2" || array[3] == "6" || array[3] == "7" || array[3] == "8" ||
                array[3] == "A" || array[3] == "B")
            {
                // PG_SetMessage gets the whole split array before the three setters run. The
                // rebuilt string is then read back through GetCD, GetMode, GetRate and PG_Get, so
                // it holds whatever those members store rather than the raw fields.
                this.PG_SetMessage(array);
                SetCD_9602(array[0]);
                SetMode(array[1]);
                SetRate(array[2]);
                text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate() + "," + this.PG_Get;
            }

            // PG_XGS receives either the rebuilt string or the unchanged "+PG" value, depending on
            // the branch above.
            this.PG_XGS = text;
        }

        /// <summary>
        /// Copies the tracking keys into the form. The key set is the same as in
        /// FindValue_TrkShoutTS2, and each key must exist or the indexer throws.
        /// </summary>
        private void FindValue_TrkShoutTS1S(Dictionary<string, string> dict)
        {
            this.TBRNormal = dict["^TBR"];
            this.TTKTNormal = dict["^TTKT"];
            this.TBRNormAwake = dict["^TBRA"];
            this.TTKTNormAwake = dict["^TTKTA"];
            this.BlockInvalidRepts_GSM = dict["^BIGR"];
            this.MSA_9602 = dict["^MSA"];
            this.EmergencyFloodRept = dict["^RF"];
            this.LogBlkRpt_FailAttemp = dict["^ERQ"];
            this.NormalSPSR = dict["^SPSR"];
            this.IridiumGPSCheck = dict["^LNK"];
            this.GeofencChkNormal = dict["^GFCF"];
            this.DFR = dict["^DFR"];
            this.DFRA = dict["^DFRA"];
            this.UAMS = dict["^UAMS"];
        }

        /// <summary>
        /// Reads the general keys for the TS1S variant. Unlike the GeneralShout100 reader, it skips
        /// the GSM and SMS keys and adds the MNDN, RUTC, MSR, TRKE and GPS entries.
        /// </summary>
        private void FindValue_GeneralShoutTS1S(Dictionary<string, string> dict)
        {
            var text = "";
            this.MotionSensorDetect = dict["^MSB"];
            this.MotionSensorDetectCalm = dict["^MSE"];
            this.N_TrackingProfile = dict["^TPN"];
            this.E_TrackingProfile = dict["^TPE"];
            this.DataLogTrackingMethod = dict["^DLTRK"];
            this.EnRptQueMax = dict["^ERQM"];
            // ts215 is set through UniqueModemSHOUT_ts_215, so that call must come first for
            // "^LEDS" to reach the intended property: LEDSValue when the flag is true,
            // LEDSValue_Shout otherwise.
            if (this.ts215)
            {
                this.LEDSValue = dict["^LEDS"];
            }
            else
            {
                this.LEDSValue_Shout = dict["^LEDS"];
            }

            this.LPRemoteMessageFormat = dict["^RMF"];
            this.GpsAlwaysON = dict["^GAO"];
            this.StartUpMode = dict["^START"];
            this.DateFormat = dict["^DF"];
            this.TimeFormat = dict["^TF"];
            this.LCBValue = dict["^LCB"];
            this.TimeZoneFormat = dict["^TZ"];
            this.MailBxCk = dict["^MBXCHK"];
            this.LCCValue = dict["^LCC"];
            this.SuccessfulSendReq = dict["^SSR"];
            this.StartInfo = dict["^SSI"];
            this.ICV = dict["^ICV"];
            this.PNAV = dict["+PNAV"];
            this.MNDN = dict["^MNDN"];
            this.MNDNTD = dict["^MNDNTD"];
            this.MNDNA = dict["^MNDNA"];
            this.RUTC = dict["^RUTC"];
            this.MSR = dict["^MSR"];
            this.Tracking = dict["^TRKE"];
            text = dict["+PG"];
            // Same "+PG" handling as the GeneralShout100 reader. It needs at least four fields and
            // accepts only codes 1, 2, 6, 7, 8, A and B.
            var array = this.SplitValue(text);
            if (array[3] == "1" || array[3] == "2" || array[3] == "6" || array[3] == "7" || array[3] == "8" ||
                array[3] == "A" || array[3] == "B")
            {
                this.PG_SetMessage(array);
                SetCD_9602(array[0]);
                SetMode(array[1]);
                SetRate(array[2]);
                text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate() + "," + this.PG_Get;
            }

            this.PG_XGS = text;
            // "^GPS" is read after the "+PG" handling. If that handling throws, GPS keeps its
            // previous value.
            this.GPS = dict["^GPS"];
        }

        /// <summary>
        /// Reads the same tracking keys as the TS1S and TS2 readers, but stores "^TBR" and "^TBRA"
        /// in TBRNormaltssa and TBRNormAwakeTssa instead of TBRNormal and TBRNormAwake.
        /// </summary>
        private void FindValue_TrkShoutTSSA(Dictionary<string, string> dict)
        {
            TBRNormaltssa = dict["^TBR"];
            TTKTNormal = dict["^TTKT"];
            TBRNormAwakeTssa = dict["^TBRA"];
            TTKTNormAwake = dict["^TTKTA"];
            BlockInvalidRepts_GSM = dict["^BIGR"];
            MSA_9602 = dict["^MSA"];
            EmergencyFloodRept = dict["^RF"];
            LogBlkRpt_FailAttemp = dict["^ERQ"];
            NormalSPSR = dict["^SPSR"];
            IridiumGPSCheck = dict["^LNK"];
            GeofencChkNormal = dict["^GFCF"];
            DFR = dict["^DFR"];
            DFRA = dict["^DFRA"];
            UAMS = dict["^UAMS"];
        }

        /// <summary>
        /// General reader for the TSSA variant. It writes "^LEDS" to LEDS_tssa without consulting
        /// ts215, and it is the only reader here that takes "^NAVGEO", "^PPSE" and "^NAVT".
        /// </summary>
        private void FindValue_GeneralShoutTSSA(Dictionary<string, string> dict)
        {
            var text = "";
            MotionSensorDetect = dict["^MSB"];
            MotionSensorDetectCalm = dict["^MSE"];
            N_TrackingProfile = dict["^TPN"];
            E_TrackingProfile = dict["^TPE"];
            DataLogTrackingMethod = dict["^DLTRK"];
            EnRptQueMax = dict["^ERQM"];
            LEDS_tssa = dict["^LEDS"];
            NAVGEO = dict["^NAVGEO"];
            Ppse = dict["^PPSE"];
            NAVT = dict["^NAVT"];
            LPRemoteMessageFormat = dict["^RMF"];
            GpsAlwaysON = dict["^GAO"];
            StartUpMode = dict["^START"];
            DateFormat = dict["^DF"];
            TimeFormat = dict["^TF"];
            LCBValue = dict["^LCB"];
            TimeZoneFormat = dict["^TZ"];
            MailBxCk = dict["^MBXCHK"];
            LCCValue = dict["^LCC"];
            SuccessfulSendReq = dict["^SSR"];
            StartInfo = dict["^SSI"];
            ICV = dict["^ICV"];
            PNAV = dict["+PNAV"];
            MNDN = dict["^MNDN"];
            MNDNTD = dict["^MNDNTD"];
            MNDNA = dict["^MNDNA"];
            RUTC = dict["^RUTC"];
            MSR = dict["^MSR"];
            Tracking = dict["^TRKE"];
            text = dict["+PG"];
            var array = this.SplitValue(text);
            // Unlike the TS1S and TS2 readers, this one tests the length before touching array[3],
            // so a "+PG" value with fewer than four fields takes the shorter path below.
            if (array.Count() >= 4)
            {
                // The accepted codes here add C and D to the set that the TS1S, TS2 and
                // GeneralShout100 readers allow.
                if (array[3] == "1" || array[3] == "2" || array[3] == "6" || array[3] == "7" || array[3] == "8" ||
                    array[3] == "A" || array[3] == "B" || array[3] == "C" || array[3] == "D")
                {
                    this.PG_SetMessage(array);
                    SetCD_9602(array[0]);
                    SetMode(array[1]);
                    SetRate(array[2]);
                    text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate() + "," + this.PG_Get;
                }
            }
            else
            {
                // With fewer than four fields, the value is still rebuilt from the first three
                // through the setters and getters, and PG_SetMessage is skipped. For example,
                // "0,1,2" becomes GetCD() + "," + GetMode() + "," + GetRate(). This path reads
                // array[0] to array[2], so the value needs at least three fields.
                SetCD_9602(array[0]);
                SetMode(array[1]);
                SetRate(array[2]);
                text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate();
            }

            this.PG_XGS = text;
            this.GPS = dict["^GPS"];
        }

        /// <summary>
        /// General reader for the TSM variant. It matches the TSSA reader, including the length
        /// check and the C and D codes, except that it does not read "^NAVGEO", "^PPSE" or "^NAVT".
        /// </summary>
        private void FindValue_GeneralShoutTSM(Dictionary<string, string> dict)
        {
            var text = "";
            MotionSensorDetect = dict["^MSB"];
            MotionSensorDetectCalm = dict["^MSE"];
            N_TrackingProfile = dict["^TPN"];
            E_TrackingProfile = dict["^TPE"];
            DataLogTrackingMethod = dict["^DLTRK"];
            EnRptQueMax = dict["^ERQM"];
            LEDS_tssa = dict["^LEDS"];
            LPRemoteMessageFormat = dict["^RMF"];
            GpsAlwaysON = dict["^GAO"];
            StartUpMode = dict["^START"];
            DateFormat = dict["^DF"];
            TimeFormat = dict["^TF"];
            LCBValue = dict["^LCB"];
            TimeZoneFormat = dict["^TZ"];
            MailBxCk = dict["^MBXCHK"];
            LCCValue = dict["^LCC"];
            SuccessfulSendReq = dict["^SSR"];
            StartInfo = dict["^SSI"];
            ICV = dict["^ICV"];
            PNAV = dict["+PNAV"];
            MNDN = dict["^MNDN"];
            MNDNTD = dict["^MNDNTD"];
            MNDNA = dict["^MNDNA"];
            RUTC = dict["^RUTC"];
            MSR = dict["^MSR"];
            Tracking = dict["^TRKE"];
            text = dict["+PG"];
            var array = this.SplitValue(text);
            if (array.Count() >= 4)
            {
                if (array[3] == "1" || array[3] == "2" || array[3] == "6" || array[3] == "7" || array[3] == "8" ||
                    array[3] == "A" || array[3] == "B" || array[3] == "C" || array[3] == "D")
                {
                    this.PG_SetMessage(array);
                    SetCD_9602(array[0]);
                    SetMode(array[1]);
                    SetRate(array[2]);
                    text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate() + "," + this.PG_Get;
                }
            }
            else
            {
                SetCD_9602(array[0]);
                SetMode(array[1]);
                SetRate(array[2]);
                text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate();
            }

            this.PG_XGS = text;
            this.GPS = dict["^GPS"];
        }

        /// <summary>
        /// Has the same body as FindValue_TrkShoutTSSA, writing into the same tssa-suffixed
        /// properties.
        /// </summary>
        private void FindValue_TrkShoutTSM(Dictionary<string, string> dict)
        {
            TBRNormaltssa = dict["^TBR"];
            TTKTNormal = dict["^TTKT"];
            TBRNormAwakeTssa = dict["^TBRA"];
            TTKTNormAwake = dict["^TTKTA"];
            BlockInvalidRepts_GSM = dict["^BIGR"];
            MSA_9602 = dict["^MSA"];
            EmergencyFloodRept = dict["^RF"];
            LogBlkRpt_FailAttemp = dict["^ERQ"];
            NormalSPSR = dict["^SPSR"];
            IridiumGPSCheck = dict["^LNK"];
            GeofencChkNormal = dict["^GFCF"];
            DFR = dict["^DFR"];
            DFRA = dict["^DFRA"];
            UAMS = dict["^UAMS"];
        }

        /// <summary>
        /// Has the same body as FindValue_TrkShoutTS1S, writing "^TBR" and "^TBRA" into TBRNormal
        /// and TBRNormAwake.
        /// </summary>
        private void FindValue_TrkShoutTS2(Dictionary<string, string> dict)
        {
            this.TBRNormal = dict["^TBR"];
            this.TTKTNormal = dict["^TTKT"];
            this.TBRNormAwake = dict["^TBRA"];
            this.TTKTNormAwake = dict["^TTKTA"];
            this.BlockInvalidRepts_GSM = dict["^BIGR"];
            this.MSA_9602 = dict["^MSA"];
            this.EmergencyFloodRept = dict["^RF"];
            this.LogBlkRpt_FailAttemp = dict["^ERQ"];
            this.NormalSPSR = dict["^SPSR"];
            this.IridiumGPSCheck = dict["^LNK"];
            this.GeofencChkNormal = dict["^GFCF"];
            this.DFR = dict["^DFR"];
            this.DFRA = dict["^DFRA"];
            this.UAMS = dict["^UAMS"];
        }

        /// <summary>
        /// General reader for the TS2 variant. It matches the TS1S reader except that it also reads
        /// "^MBXCHKE" into MbxChke and does not read "^GPS".
        /// </summary>
        private void FindValue_GeneralShoutTS2(Dictionary<string, string> dict)
        {
            var text = "";
            this.MotionSensorDetect = dict["^MSB"];
            this.MotionSensorDetectCalm = dict["^MSE"];
            this.N_TrackingProfile = dict["^TPN"];
            this.E_TrackingProfile = dict["^TPE"];
            this.DataLogTrackingMethod = dict["^DLTRK"];
            this.EnRptQueMax = dict["^ERQM"];
            // As in the TS1S reader, ts215 must be set through UniqueModemSHOUT_ts_215 beforehand
            // to choose which LED property receives "^LEDS".
            if (this.ts215)
            {
                this.LEDSValue = dict["^LEDS"];
            }
            else
            {
                this.LEDSValue_Shout = dict["^LEDS"];
            }

            this.LPRemoteMessageFormat = dict["^RMF"];
            this.GpsAlwaysON = dict["^GAO"];
            this.StartUpMode = dict["^START"];
            this.DateFormat = dict["^DF"];
            this.TimeFormat = dict["^TF"];
            this.LCBValue = dict["^LCB"];
            this.TimeZoneFormat = dict["^TZ"];
            this.MbxChke = dict["^MBXCHKE"];
            this.MailBxCk = dict["^MBXCHK"];
            this.LCCValue = dict["^LCC"];
            this.SuccessfulSendReq = dict["^SSR"];
            this.StartInfo = dict["^SSI"];
            this.ICV = dict["^ICV"];
            this.PNAV = dict["+PNAV"];
            this.MNDN = dict["^MNDN"];
            this.MNDNTD = dict["^MNDNTD"];
            this.MNDNA = dict["^MNDNA"];
            this.RUTC = dict["^RUTC"];
            this.MSR = dict["^MSR"];
            this.Tracking = dict["^TRKE"];
            text = dict["+PG"];
            var array = this.SplitValue(text);
            // Requires at least four comma-separated fields and accepts only codes 1, 2, 6, 7, 8,
            // A and B. There is no length test here.
            if (array[3] == "1" || array[3] == "2" || array[3] == "6" || array[3] == "7" || array[3] == "8" ||
                array[3] == "A" || array[3] == "B")
            {
                this.PG_SetMessage(array);
                SetCD_9602(array[0]);
                SetMode(array[1]);
                SetRate(array[2]);
                text = this.GetCD() + "," + this.GetMode() + "," + this.GetRate() + "," + this.PG_Get;
            }

            this.PG_XGS = text;
        }

        /// <summary>
        /// Splits a value on commas. A value with no comma gives an empty array rather than a
        /// one-element array, so callers can tell a plain value from a list by testing the count.
        /// </summary>
        private string[] SplitValue(string WholeAtCommandstring)
        {
            var result = new string[0];
            // For example, "5" returns an empty array, while "5," returns ["5", ""].
            if (WholeAtCommandstring.IndexOf(",") != -1)
            {
                // The comma pattern has no regex metacharacters, so it splits on each literal
                // comma and keeps empty fields. "a,,b" yields three elements, the middle one
                // empty, and any comma yields at least two elements.
                result = Regex.Split(WholeAtCommandstring, ",");
            }

            return result;
        }

        /// <summary>
        /// Loads the a, b and c profiles into General0_Dict and then into General1_Dict, in that
        /// order. The helper gets each field by ref and can therefore replace the dictionary
        /// instance itself.
        /// </summary>
        private void General_Dictionary2()
        {
            this.Genhelploadprofile(ref this.General0_Dict, "General0a");
            this.Genhelploadprofile(ref this.General0_Dict, "General0b");
            this.Genhelploadprofile(ref this.General0_Dict, "General0c");
            this.Genhelploadprofile(ref this.General1_Dict, "General1a");
            this.Genhelploadprofile(ref this.General1_Dict, "General1b");
            this.Genhelploadprofile(ref this.General1_Dict, "General1c");
        }

        /// <summary>
        /// Sends all six profile names, including "Other", into General0_Dict. General1_Dict and
        /// Other_Dict are left as they are.
        /// </summary>
        private void OneDictionary()
        {
            Genhelploadprofile(ref General0_Dict, "Generala");
            Genhelploadprofile(ref General0_Dict, "Generalb");
            Genhelploadprofile(ref General0_Dict, "Generalc");
            Genhelploadprofile(ref General0_Dict, "Generald");
            Genhelploadprofile(ref General0_Dict, "Generale");
            Genhelploadprofile(ref General0_Dict, "Other");
        }

        /// <summary>
        /// Loads the a to d profiles, first into General0_Dict and then into General1_Dict.
        /// </summary>
        private void General_Dictionary()
        {
            this.Genhelploadprofile(ref this.General0_Dict, "General0a");
            this.Genhelploadprofile(ref this.General0_Dict, "General0b");
            this.Genhelploadprofile(ref this.General0_Dict, "General0c");
            this.Genhelploadprofile(ref this.General0_Dict, "General0d");
            this.Genhelploadprofile(ref this.General1_Dict, "General1a");
            this.Genhelploadprofile(ref this.General1_Dict, "General1b");
            this.Genhelploadprofile(ref this.General1_Dict, "General1c");
            this.Genhelploadprofile(ref this.General1_Dict, "General1d");
        }

        /// <summary>
        /// Makes the same eight calls, in the same order and on the same dictionaries, as
        /// General_Dictionary.
        /// </summary>
        private void General_Dictionary_Hawkeye()
        {
            this.Genhelploadprofile(ref this.General0_Dict, "General0a");
            this.Genhelploadprofile(ref this.General0_Dict, "General0b");
            this.Genhelploadprofile(ref this.General0_Dict, "General0c");
            this.Genhelploadprofile(ref this.General0_Dict, "General0d");
            this.Genhelploadprofile(ref this.General1_Dict, "General1a");
            this.Genhelploadprofile(ref this.General1_Dict, "General1b");
            this.Genhelploadprofile(ref this.General1_Dict, "General1c");
            this.Genhelploadprofile(ref this.General1_Dict, "General1d");
        }

        /// <summary>
        /// Like General_Dictionary, but it adds the "e" profile to each dictionary, for five names
        /// per dictionary and ten calls in all.
        /// </summary>
        private void General_DictionarywithE()
        {
            this.Genhelploadprofile(ref this.General0_Dict, "General0a");
            this.Genhelploadprofile(ref this.General0_Dict, "General0b");
            this.Genhelploadprofile(ref this.General0_Dict, "General0c");
            this.Genhelploadprofile(ref this.General0_Dict, "General0d");
            this.Genhelploadprofile(ref this.General0_Dict, "General0e");
            this.Genhelploadprofile(ref this.General1_Dict, "General1a");
            this.Genhelploadprofile(ref this.General1_Dict, "General1b");
            this.Genhelploadprofile(ref this.General1_Dict, "General1c");
            this.Genhelploadprofile(ref this.General1_Dict, "General1d");
            this.Genhelploadprofile(ref this.General1_Dict, "General1e");
        }

        /// <summary>
        /// Loads the "a" and then the "b" profile into each of the twelve tracking dictionaries,
        /// Trk0_Dict to Trk11_Dict. A dictionary's pair of calls finishes before the next
        /// dictionary's starts.
        /// </summary>
        private void Tracking_Dictionary()
        {
            this.Genhelploadprofile(ref this.Trk0_Dict, "Trk0a");
            this.Genhelploadprofile(ref this.Trk0_Dict, "Trk0b");
            this.Genhelploadprofile(ref this.Trk1_Dict, "Trk1a");
            this.Genhelploadprofile(ref this.Trk1_Dict, "Trk1b");
            this.Genhelploadprofile(ref this.Trk2_Dict, "Trk2a");
            this.Genhelploadprofile(ref this.Trk2_Dict, "Trk2b");
            this.Genhelploadprofile(ref this.Trk3_Dict, "Trk3a");
            this.Genhelploadprofile(ref this.Trk3_Dict, "Trk3b");
            this.Genhelploadprofile(ref this.Trk4_Dict, "Trk4a");
            this.Genhelploadprofile(ref this.Trk4_Dict, "Trk4b");
            this.Genhelploadprofile(ref this.Trk5_Dict, "Trk5a");
            this.Genhelploadprofile(ref this.Trk5_Dict, "Trk5b");
            this.Genhelploadprofile(ref this.Trk6_Dict, "Trk6a");
            this.Genhelploadprofile(ref this.Trk6_Dict, "Trk6b");
            this.Genhelploadprofile(ref this.Trk7_Dict, "Trk7a");
            this.Genhelploadprofile(ref this.Trk7_Dict, "Trk7b");
            this.Genhelploadprofile(ref this.Trk8_Dict, "Trk8a");
            this.Genhelploadprofile(ref this.Trk8_Dict, "Trk8b");
            this.Genhelploadprofile(ref this.Trk9_Dict, "Trk9a");
            this.Genhelploadprofile(ref this.Trk9_Dict, "Trk9b");
            this.Genhelploadprofile(ref this.Trk10_Dict, "Trk10a");
            this.Genhelploadprofile(ref this.Trk10_Dict, "Trk10b");
            this.Genhelploadprofile(ref this.Trk11_Dict, "Trk11a");
            this.Genhelploadprofile(ref this.Trk11_Dict, "Trk11b");
        }

        /// <summary>
        /// Uses the Genhelploadprofile_Sanddollar helper with only the "a" profile for each of the
        /// twelve tracking dictionaries.
        /// </summary>
        private void Tracking_DictionarySand()
        {
            this.Genhelploadprofile_Sanddollar(ref this.Trk0_Dict, "Trk0a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk1_Dict, "Trk1a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk2_Dict, "Trk2a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk3_Dict, "Trk3a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk4_Dict, "Trk4a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk5_Dict, "Trk5a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk6_Dict, "Trk6a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk7_Dict, "Trk7a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk8_Dict, "Trk8a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk9_Dict, "Trk9a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk10_Dict, "Trk10a");
            this.Genhelploadprofile_Sanddollar(ref this.Trk11_Dict, "Trk11a");
        }

        /// <summary>
        /// Loads only the "c" profile into each of Trk0_Dict to Trk11_Dict. It can run before or
        /// after the other tracking loaders, since each call targets the same twelve fields.
        /// </summary>
        private void Tracking_Dictionary_c()
        {
            this.Genhelploadprofile(ref this.Trk0_Dict, "Trk0c");
            this.Genhelploadprofile(ref this.Trk1_Dict, "Trk1c");
            this.Genhelploadprofile(ref this.Trk2_Dict, "Trk2c");
            this.Genhelploadprofile(ref this.Trk3_Dict, "Trk3c");
            this.Genhelploadprofile(ref this.Trk4_Dict, "Trk4c");
            this.Genhelploadprofile(ref this.Trk5_Dict, "Trk5c");
            this.Genhelploadprofile(ref this.Trk6_Dict, "Trk6c");
            this.Genhelploadprofile(ref this.Trk7_Dict, "Trk7c");
            this.Genhelploadprofile(ref this.Trk8_Dict, "Trk8c");
            this.Genhelploadprofile(ref this.Trk9_Dict, "Trk9c");
            this.Genhelploadprofile(ref this.Trk10_Dict, "Trk10c");
            this.Genhelploadprofile(ref this.Trk11_Dict, "Trk11c");
        }

        /// <summary>
        /// Loads only the "d" profile into each of Trk0_Dict to Trk11_Dict.
        /// </summary>
        private void Tracking_Dictionary_d()
        {
            this.Genhelploadprofile(ref this.Trk0_Dict, "Trk0d");
            this.Genhelploadprofile(ref this.Trk1_Dict, "Trk1d");
            this.Genhelploadprofile(ref this.Trk2_Dict, "Trk2d");
            this.Genhelploadprofile(ref this.Trk3_Dict, "Trk3d");
            this.Genhelploadprofile(ref this.Trk4_Dict, "Trk4d");
            this.Genhelploadprofile(ref this.Trk5_Dict, "Trk5d");
            this.Genhelploadprofile(ref this.Trk6_Dict, "Trk6d");
            this.Genhelploadprofile(ref this.Trk7_Dict, "Trk7d");
            this.Genhelploadprofile(ref this.Trk8_Dict, "Trk8d");
            this.Genhelploadprofile(ref this.Trk9_Dict, "Trk9d");
            this.Genhelploadprofile(ref this.Trk10_Dict, "Trk10d");
            this.Genhelploadprofile(ref this.Trk11_Dict, "Trk11d");
        }

        /// <summary>
        /// Copies the "+UPSD=0,n," and "+UCSD=0,n," entries into the packet and circuit settings of
        /// the form. The indexer throws on any missing required key. Only the two "=0,3," password
        /// keys are optional.
        /// </summary>
        private void FindUPSDUCSD(Dictionary<string, string> dict)
        {
            this.APN = dict["+UPSD=0,1,"];
            this.UsernamePkt = dict["+UPSD=0,2,"];
            // A missing password key unchecks the matching checkbox on GSMControl_InConfig. A
            // present, non-empty value checks it.
            if (dict.ContainsKey("+UPSD=0,3,"))
            {
                this.PassPkt = dict["+UPSD=0,3,"];
                // When the key is present but its value is empty, PassPkt becomes "" and the
                // checkbox keeps its current state.
                if (this.PassPkt != "")
                {
                    this.GSMControl_InConfig.PassPkt_CheckBox.Checked = true;
                }
            }
            else
            {
                this.GSMControl_InConfig.PassPkt_CheckBox.Checked = false;
            }

            // Keys 4 to 7 are read without a presence check, unlike in FindUPSD, so they must all
            // be in the dictionary.
            this.DSN1Pkt = dict["+UPSD=0,4,"];
            this.DSN2Pkt = dict["+UPSD=0,5,"];
            this.Authenticate = dict["+UPSD=0,6,"];
            this.IpAddress = dict["+UPSD=0,7,"];
            this.PhoneCkt = dict["+UCSD=0,0,"];
            this.CallType = dict["+UCSD=0,1,"];
            this.UsernameCkt = dict["+UCSD=0,2,"];
            if (dict.ContainsKey("+UCSD=0,3,"))
            {
                this.PassCkt = dict["+UCSD=0,3,"];
                if (this.PassCkt != "")
                {
                    this.GSMControl_InConfig.PassCkt_CheckBox.Checked = true;
                }
            }
            else
            {
                this.GSMControl_InConfig.PassCkt_CheckBox.Checked = false;
            }

            this.DSN1Ckt = dict["+UCSD=0,4,"];
            this.DSN2Ckt = dict["+UCSD=0,5,"];
        }

        /// <summary>
        /// Handles two dictionary shapes: a full UPSD set with more than three entries, or a short
        /// set that holds an APN and possibly a "+UPSDAUTH=" entry. An empty dictionary changes
        /// nothing.
        /// </summary>
        private void FindUPSD(Dictionary<string, string> dict)
        {
            if (dict.Count() != 0)
            {
                // With more than three entries, only "+UPSD=0,1," and "+UPSD=0,2," are required.
                // Keys 3 to 7 are each copied only if present, so absent ones leave their
                // properties unchanged.
                if (dict.Count() > 3)
                {
                    this.APN = dict["+UPSD=0,1,"];
                    this.UsernamePkt = dict["+UPSD=0,2,"];
                    if (dict.ContainsKey("+UPSD=0,3,"))
                    {
                        this.PassPkt = dict["+UPSD=0,3,"];
                        if (this.PassPkt != "")
                        {
                            this.GSMControl_InConfig.PassPkt_CheckBox.Checked = true;
                        }
                    }
                    else
                    {
                        this.GSMControl_InConfig.PassPkt_CheckBox.Checked = false;
                    }

                    if (dict.ContainsKey("+UPSD=0,4,"))
                    {
                        this.DSN1Pkt = dict["+UPSD=0,4,"];
                    }

                    if (dict.ContainsKey("+UPSD=0,5,"))
                    {
                        this.DSN2Pkt = dict["+UPSD=0,5,"];
                    }

                    if (dict.ContainsKey("+UPSD=0,6,"))
                    {
                        this.Authenticate = dict["+UPSD=0,6,"];
                    }

                    if (dict.ContainsKey("+UPSD=0,7,"))
                    {
                        this.IpAddress = dict["+UPSD=0,7,"];
                    }
                }
                else
                {
                    // With one to three entries, "+UPSD=0,1," must still be present or the indexer
                    // throws.
                    this.APN = dict["+UPSD=0,1,"];
                    if (dict.ContainsKey("+UPSDAUTH="))
                    {
                        var text = "";
                        text = dict["+UPSDAUTH="];
                        var array = this.SplitValue(text);
                        // A comma-free value such as "1" gives an empty array, so the whole text
                        // goes to Authenticate. A value such as "1,user" sets Authenticate to "1"
                        // and UsernamePkt to "user". Because any comma yields at least two
                        // elements, array[1] exists on this path.
                        if (array.Count() < 1)
                        {
                            this.Authenticate = text;
                        }
                        else
                        {
                            this.Authenticate = array[0];
                            this.UsernamePkt = array[1];
                        }
                    }
                }
            }
        }

        private void FindMAPPIN(Dictionary<string, string> dict)
        {
            // The "^MAPPIN" key must be present or the indexer throws.
            this.MAPPIN = dict["^MAPPIN"];
        }

        /// <summary>
        /// Replaces all twenty-one dictionary fields with new empty instances and resets the form's
        /// flags. Code still holding an old dictionary keeps its contents, while the fields start
        /// empty for the next load.
        /// </summary>
        private void ClearDictandFlags()
        {
            this.General0_Dict = new Dictionary<string, string>();
            this.General1_Dict = new Dictionary<string, string>();
            this.Trk0_Dict = new Dictionary<string, string>();
            this.Trk1_Dict = new Dictionary<string, string>();
            this.Trk2_Dict = new Dictionary<string, string>();
            this.Trk3_Dict = new Dictionary<string, string>();
            this.Trk4_Dict = new Dictionary<string, string>();
            this.Trk5_Dict = new Dictionary<string, string>();
            this.Trk6_Dict = new Dictionary<string, string>();
            this.Trk7_Dict = new Dictionary<string, string>();
            this.Trk8_Dict = new Dictionary<string, string>();
            this.Trk9_Dict = new Dictionary<string, string>();
            this.Trk10_Dict = new Dictionary<string, string>();
            this.Trk11_Dict = new Dictionary<string, string>();
            this.Other_Dict = new Dictionary<string, string>();
            this.UPSDUCSD_Dict = new Dictionary<string, string>();
            this.ACLSET_Dict = new Dictionary<string, string>();
            this.ACL_Dict = new Dictionary<string, string>();
            this.MAPPIN_Dict = new Dictionary<string, string>();
            this.Y_Dict = new Dictionary<string, string>();
            this.GSMSIM_Dict = new Dictionary<string, string>();
            // All nine flags go back to false, including ConfiginProgress, so this method also
            // marks any configuration run as no longer active.
            this.S0_1Flag = false;
            this.S2_7Flag = false;
            this.General_Flag = false;
            this.ACLFlag = false;
            this.UPSD_UCSD_Flg = false;
            this.SaveClikFlg = false;
            this.SaveGConfigFlg = false;
            this.ConfiginProgress = false;
            this.IPErrorFlg = false;
            // Setting SelectedIndex can raise the combo box's SelectedIndexChanged event. Any
            // handler therefore runs only after the dictionaries and flags above have been reset,
            // and it fails if the list has no items.
            this.ProfileType_Combobox.SelectedIndex = 0;
        }

        public void UniqueModemSHOUT_ts_215(bool TS215)
        {
            // The TS1S and TS2 general readers test this flag to route "^LEDS", so it must be set
            // before either runs.
            this.ts215 = TS215;
        }

        public void UniqueModemRTL(bool RTLnew)
        {
            this.rtlnew = RTLnew;
        }
  }
}
