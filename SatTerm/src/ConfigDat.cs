using System;
using System.Collections.Generic;
using Ixretec.ConfigFromFile;

namespace SatTerm
{
	/// <summary>
	/// Writes a configuration to the modem: the command lines the configuration window built (or
	/// a configuration file held) go out through Program.dataSerializer one after another, each
	/// waiting for the modem's OK. The first ERROR or time-out ends the write. Each per-model
	/// method takes the lines of that model in the order the window passes them; the tracking
	/// profiles are written a-line then b-line per profile, the encryption commands after the
	/// profiles and the power-up profile (&amp;Y) last.
	/// </summary>
	public class ConfigDat
	{
		/// <summary>
		/// One command of a write. A PIN change that the modem refuses is tried once more with
		/// Retry (the new PIN as both old and new, for a modem that already took it); failing
		/// that, PinError names the PIN for the terminal window's messages.
		/// </summary>
		private class Step
		{
			public string Command;
			public int Timeout;
			public bool PauseAfter;
			public string Retry;
			public string PinError;
		}

		private const string Replies = "\r\nOK\r\n|\r\nERROR\r\n";
		private const string TransactionTag = "ConfigDat";
		private const int CommandTimeout = 10000;
		// Key commands take the modem's crypto module a while, as in the encryption window.
		private const int EncryptionTimeout = 90000;

		private List<Step> steps = new List<Step>();
		private int next;
		private bool retrying;
		private bool waitingForEncryption;
		private bool subscribed;

		/// <summary>
		/// True while a write is under way.
		/// </summary>
		public bool Running { get; private set; }

		#region per-model writes
		/// <summary>
		/// SHOUT ns, 9603-AB, SHOUT nano 100 and 200, Hawkeye: two lines per general profile.
		/// </summary>
		public void Shoutns(string GeneralProfToStore, string Idstring, string PLS0a, string PLS0b, string PLS1a, string PLS1b,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// Models with one stored profile of five lines: SHOUT ts V1.0 and the 9602-LP/SD.
		/// </summary>
		public void SHOUT_TS_1_0_0(string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS0e,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE)
		{
			Begin();
			Add(PLS0a, PLS0b, PLS0c, PLS0d, PLS0e);
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Start();
		}

		/// <summary>
		/// SHOUT nano: one stored profile of four lines.
		/// </summary>
		public void SHOUT_Nano(string PLS0a, string PLS0b, string PLS0c, string PLS0d,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE)
		{
			Begin();
			Add(PLS0a, PLS0b, PLS0c, PLS0d);
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Start();
		}

		/// <summary>
		/// SHOUT gsm and Banshee: packet and circuit data, four lines per general profile.
		/// </summary>
		public void Banshee(string GeneralProfToStore, string UPSD1string, string UPSDstring, string UCSD1string, string UCSDstring, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS1a, string PLS1b, string PLS1c, string PLS1d,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// SHOUT 3G and the RTL with cellular data: packet data only, four lines per general profile.
		/// </summary>
		public void M9603_3GLisa(string GeneralProfToStore, string UPSD1string, string UPSDstring, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS1a, string PLS1b, string PLS1c, string PLS1d,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, UPSD1string, UPSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// 9602-GSM: packet and circuit data, five lines per general profile.
		/// </summary>
		public void GSM9602V130(string GeneralProfToStore, string UPSD1string, string UPSDstring, string UCSD1string, string UCSDstring, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS0e, string PLS1a, string PLS1b, string PLS1c, string PLS1d, string PLS1e,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, UPSD1string, UPSDstring, UCSD1string, UCSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, PLS1a, PLS1b, PLS1c, PLS1d, PLS1e);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// 9603 3G and Banshee 3G: packet data, five lines per general profile.
		/// </summary>
		public void M9603_3G_BAnshee3G(string GeneralProfToStore, string UPSD1string, string UPSDstring, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS0e, string PLS1a, string PLS1b, string PLS1c, string PLS1d, string PLS1e,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, UPSD1string, UPSDstring, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e, PLS1a, PLS1b, PLS1c, PLS1d, PLS1e);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// SHOUT ts V2 and its relatives, 9603-AN: four lines per general profile.
		/// </summary>
		public void SHOUT_TS_2_0_0(string GeneralProfToStore, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS1a, string PLS1b, string PLS1c, string PLS1d,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d);
			AddTracking(new string[] { PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a },
				new string[] { PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b });
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// 9603-RTL without cellular data; the same lines as SHOUT_TS_2_0_0.
		/// </summary>
		public void M9603_RTL(string GeneralProfToStore, string Idstring,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS1a, string PLS1b, string PLS1c, string PLS1d,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string PLST0b, string PLST1b, string PLST2b, string PLST3b, string PLST4b, string PLST5b, string PLST6b, string PLST7b, string PLST8b, string PLST9b, string PLST10b, string PLST11b,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			SHOUT_TS_2_0_0(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d,
				PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a,
				PLST0b, PLST1b, PLST2b, PLST3b, PLST4b, PLST5b, PLST6b, PLST7b, PLST8b, PLST9b, PLST10b, PLST11b,
				FlgToUseEncFromFl, PLSTPW, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE, Y_tosend);
		}

		/// <summary>
		/// SARLink: two lines per general profile and the tracking profiles 0, 6, 8, 9, 10 and 11
		/// in one line each.
		/// </summary>
		public void GSMSarlink(string GeneralProfToStore, string Idstring, string PLS0a, string PLS0b, string PLS1a, string PLS1b,
			string PLST0a, string PLST6a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(GeneralProfToStore, Idstring, PLS0a, PLS0b, PLS1a, PLS1b, PLST0a, PLST6a, PLST8a, PLST9a, PLST10a, PLST11a);
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// ALTM: no remote-update line, no decryption key, one line per tracking profile.
		/// </summary>
		public void SANDDOLLAR(string Idstring, string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS1a, string PLS1b, string PLS1c, string PLS1d,
			string PLST0a, string PLST1a, string PLST2a, string PLST3a, string PLST4a, string PLST5a, string PLST6a, string PLST7a, string PLST8a, string PLST9a, string PLST10a, string PLST11a,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTUE, string Y_tosend)
		{
			Begin();
			Add(Idstring, PLS0a, PLS0b, PLS0c, PLS0d, PLS1a, PLS1b, PLS1c, PLS1d,
				PLST0a, PLST1a, PLST2a, PLST3a, PLST4a, PLST5a, PLST6a, PLST7a, PLST8a, PLST9a, PLST10a, PLST11a);
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, "", "", PLSTUE);
			Add(Y_tosend);
			Start();
		}

		/// <summary>
		/// SHOUT nano V1.5 and ts V1.3: the configuration password, ACL PIN and Lock PIN change
		/// first (each with its retry, "1" when there is none), then the ACL class, then the
		/// profile.
		/// </summary>
		public void SHOUT_NanoTs(string Cpass, string Aclpin, string Lockpin, string CpassRetry, string AclpinRetry, string LockpinRetry, string Aclset,
			string PLS0a, string PLS0b, string PLS0c, string PLS0d, string PLS0e,
			string FlgToUseEncFromFl, string PLSTPW, string PLSTZ, string PLSTE1, string PLSTE2, string PLSTD1, string PLSTD2, string PLSTUE)
		{
			Begin();
			AddPin(Cpass, CpassRetry, "cpass");
			AddPin(Aclpin, AclpinRetry, "acl");
			AddPin(Lockpin, LockpinRetry, "lockpin");
			Add(Aclset, PLS0a, PLS0b, PLS0c, PLS0d, PLS0e);
			AddEncryption(FlgToUseEncFromFl, PLSTZ, PLSTE1, PLSTE2, PLSTD1, PLSTD2, PLSTUE);
			Start();
		}
		#endregion per-model writes

		/// <summary>
		/// Called by the terminal window when the wait after the zeroize command is over; the key
		/// commands follow.
		/// </summary>
		public void ContinueEnc()
		{
			if (Running && waitingForEncryption)
			{
				waitingForEncryption = false;
				SendNext();
			}
		}

		#region building the list
		private void Begin()
		{
			steps = new List<Step>();
			next = 0;
			retrying = false;
			waitingForEncryption = false;
		}

		/// <summary>
		/// Empty lines are the parts a model or file does not have.
		/// </summary>
		private void Add(params string[] commands)
		{
			foreach (string command in commands)
			{
				AddStep(command, CommandTimeout, false);
			}
		}

		private void AddStep(string command, int timeout, bool pauseAfter)
		{
			if (command == null || command.Trim() == "")
			{
				return;
			}
			steps.Add(new Step { Command = command.Trim(), Timeout = timeout, PauseAfter = pauseAfter });
		}

		private void AddTracking(string[] aLines, string[] bLines)
		{
			for (int i = 0; i < aLines.Length; i++)
			{
				Add(aLines[i], bLines[i]);
			}
		}

		/// <summary>
		/// "1" stands for a PIN that does not change; nothing is sent for it.
		/// </summary>
		private void AddPin(string command, string retry, string pin)
		{
			if (command == null || command.Trim() == "" || command == "1")
			{
				return;
			}
			steps.Add(new Step { Command = command.Trim(), Timeout = CommandTimeout, Retry = retry == "1" ? null : retry, PinError = pin });
		}

		/// <summary>
		/// With encryption to be used: the zeroize key, a wait the terminal window counts down,
		/// each key command twice as the encryption window sends them, and the ^UE command.
		/// </summary>
		private void AddEncryption(string flag, string zeroize, string e1, string e2, string d1, string d2, string useEncryption)
		{
			if (flag != "True")
			{
				return;
			}
			AddStep(zeroize, EncryptionTimeout, true);
			AddStep(e1, EncryptionTimeout, false);
			AddStep(e2, EncryptionTimeout, false);
			AddStep(d1, EncryptionTimeout, false);
			AddStep(d2, EncryptionTimeout, false);
			AddStep(useEncryption, EncryptionTimeout, false);
		}
		#endregion building the list

		#region sending
		private void Start()
		{
			Running = true;
			if (!subscribed)
			{
				Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_Config;
				subscribed = true;
			}
			SendNext();
		}

		private void SendNext()
		{
			if (next >= steps.Count)
			{
				Finish(0);
				return;
			}
			Step step = steps[next];
			string command = retrying ? step.Retry : step.Command;
			Program.dataSerializer.RequestTransaction(command.TrimEnd() + "\r", Replies, step.Timeout, TransactionTag + next);
		}

		/// <summary>
		/// Result 0 is OK, 1 ERROR, anything else no answer in time.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_Config(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (!Running || e.TransactionID != TransactionTag + next)
			{
				return;
			}
			Step step = steps[next];
			if (e.Result == 0)
			{
				next++;
				retrying = false;
				if (step.PauseAfter && next < steps.Count)
				{
					waitingForEncryption = true;
					Program.terminalScreenForm.Open10secTimer();
					return;
				}
				SendNext();
			}
			else if (e.Result == 1)
			{
				if (step.Retry != null && !retrying)
				{
					retrying = true;
					SendNext();
					return;
				}
				if (step.PinError == "acl")
				{
					Program.terminalScreenForm.aclErr = true;
				}
				else if (step.PinError == "lockpin")
				{
					Program.terminalScreenForm.lockpinErr = true;
				}
				else if (step.PinError == "cpass")
				{
					Program.terminalScreenForm.cpassErr = true;
				}
				Finish(1);
			}
			else
			{
				Finish(-1);
			}
		}

		/// <summary>
		/// Tells the terminal window how the write ended, the way its messages expect: from the
		/// window, the window stays open; from a file, the terminal's flags are reset, and a
		/// multi-device run records the device's result and goes on to the next.
		/// </summary>
		private void Finish(int result)
		{
			Running = false;
			waitingForEncryption = false;
			if (subscribed)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_Config;
				subscribed = false;
			}
			TerminalScreen_Form terminal = Program.terminalScreenForm;
			if (result == 0)
			{
				// CloseMessage also frees the configuration window's Configure button.
				terminal.CloseMessage();
				return;
			}
			if (terminal.configFromWindow || terminal.Com_Port == "USB")
			{
				terminal.multipleResultSucc("Failed");
			}
			else if (result == 1)
			{
				terminal.ErrorMessage();
			}
			else
			{
				terminal.TimoutMessage();
			}
			if (Program.configuration != null)
			{
				Program.configuration.ConfigButtonUpdate();
			}
		}
		#endregion sending
	}
}
