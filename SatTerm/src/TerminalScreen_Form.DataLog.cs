/*
 * Fetches logged position records from a connected modem with AT^DLR or AT^DIAGLR commands, then
 * either shows them in the data logger window or saves them as CSV and KML files. Each start
 * method sends a request through Program.dataSerializer and either subscribes a completion handler
 * or awaits SendCommandAsync; the reply text is parsed by a ProcessingData method chosen by model
 * string or ModemVer. Saving is a chain in which each completed transaction writes its files and
 * requests the next source, keyed by transaction ID. For requests over 50 points, a progress
 * dialog runs on its own thread, tracked by threadObj and DisplayProgressFormVisible, and
 * Closethread ends it. The fields command, file_name, numberOfPoints and loadDatalog carry state
 * between these steps.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Management;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Ixretec.ConfigFromFile;
using Ixretec.ModemDetails;
using SatTerm;

namespace SatTerm
{
	public partial class TerminalScreen_Form : Form
	{
		/// <summary>
		/// Drives the save chain started in Datalog_SaveFileDialog_FileOk. ALTM goes DataLogALTM,
		/// DataLogGPS_ALTM, DataLogAltNavRaw_ALTM. ModemVer 40 goes DataLogAltNav, DataLogGPS,
		/// DataLogAltNavRaw. ModemVer 44 goes DataLogAltNavPuck, DataLogNeon, DataLogGNSS1,
		/// DataLogGNSS2, DataLogGNSS3. The first AT^DLR argument goes 1, 2, 4, 8, 16 along the way.
		/// A stage asks for the next source only after its read, CSV write and KML write all
		/// succeed.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_DataLogSaveAll(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			try
			{
				// Result 1 is an error reply and -1 a timeout. Both close the progress dialog and
				// unsubscribe this handler.
				if (e.Result == 1)
				{
					Closethread();
					Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
					ErrorMessageFromMainForm();
				}
				else if (e.Result == -1)
				{
					Closethread();
					Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
					TimeoutMessageFromMainForm();
				}
				else if (e.Result == 0)
				{
					// Results other than 0, 1 and -1 do nothing and leave the handler attached.
					switch (e.TransactionID)
					{
						case "DataLogALTM":
						{
							// The SaveAll read and write calls report failure by returning true. A
							// false return from all three is what lets the chain move on.
							if (!Program.SaveAll.ReadDataALTM(ProcessingData.DataLog_StoreALTM(e.Log.ToString())))
							{
								// file_name is the base path with its extension removed by
								// helpSave, so "C:\DataLog\trip.kml" yields
								// "C:\DataLog\trip_AltNav.csv".
								if (!Program.SaveAll.WriteCSVFileALTM(file_name + "_AltNav.csv"))
								{
									if (!Program.SaveAll.WriteKMLFileALTM(file_name + "_AltNav.kml"))
									{
										// The next request reuses the point count saved by
										// DataLogSaveAll; only the source argument changes, from 1
										// to 2.
										command = "AT^DLR=2,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogGPS_ALTM");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogGPS_ALTM":
						{
							if (!Program.SaveAll.ReadDataALTM(ProcessingData.DataLog_StoreALTM(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFileALTM(file_name + "_GPS.csv"))
								{
									if (!Program.SaveAll.WriteKMLFileALTM(file_name + "_GPS.kml"))
									{
										command = "AT^DLR=4,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogAltNavRaw_ALTM");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogAltNavRaw_ALTM":
						{
							// The last stage closes the dialog and detaches before writing. When
							// DisplayErrorMsg later repeats those steps, they do nothing.
							Closethread();
							Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
							if (!Program.SaveAll.ReadDataALTM(ProcessingData.DataLog_StoreALTM(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFileALTM(file_name + "_AltNavRaw.csv"))
								{
									if (!Program.SaveAll.WriteKMLFileALTM(file_name + "_AltNavRaw.kml"))
									{
										try
										{
											// Any file at the bare base path is deleted. Errors
											// are swallowed so the success message still appears.
											if (File.Exists(file_name))
											{
												File.Delete(file_name);
											}
										}
										catch
										{
										}

										MessageBox.Show("Tracking log saved.", "Success", MessageBoxButtons.OK);
										CommonAfterClosingWindow();
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogAltNav":
						{
							// The non-ALTM writers also take ModemVer, so the output format can
							// depend on the modem version.
							if (!Program.SaveAll.ReadDataSD(ProcessingData.DataLog_StoreSD(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_AltNav.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_AltNav.kml", ModemVer))
									{
										command = "AT^DLR=2,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogGPS");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogGPS":
						{
							if (!Program.SaveAll.ReadDataSD(ProcessingData.DataLog_StoreSD(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_GPS.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_GPS.kml", ModemVer))
									{
										command = "AT^DLR=4,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogAltNavRaw");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogAltNavRaw":
						{
							Closethread();
							Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
							if (!Program.SaveAll.ReadDataSD(ProcessingData.DataLog_StoreSD(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_AltNavRaw.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_AltNavRaw.kml", ModemVer))
									{
										try
										{
											if (File.Exists(file_name))
											{
												File.Delete(file_name);
											}
										}
										catch
										{
										}

										MessageBox.Show("Tracking log saved.", "Success", MessageBoxButtons.OK);
										CommonAfterClosingWindow();
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogAltNavPuck":
						{
							// ModemVer 44 uses the Puck parser but the same generic CSV and KML
							// writers as ModemVer 40.
							if (!Program.SaveAll.ReadDataPuck(ProcessingData.DataLog_StorePuck(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_AltNav.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_AltNav.kml", ModemVer))
									{
										command = "AT^DLR=2,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogNeon");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogNeon":
						{
							if (!Program.SaveAll.ReadDataPuck(ProcessingData.DataLog_StorePuck(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_Neon.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_Neon.kml", ModemVer))
									{
										command = "AT^DLR=4,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogGNSS1");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogGNSS1":
						{
							if (!Program.SaveAll.ReadDataPuck(ProcessingData.DataLog_StorePuck(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_GNSS1.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_GNSS1.kml", ModemVer))
									{
										// Stages after Neon go on doubling the source argument: 4,
										// then 8 here, then 16.
										command = "AT^DLR=8,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogGNSS2");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogGNSS2":
						{
							if (!Program.SaveAll.ReadDataPuck(ProcessingData.DataLog_StorePuck(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_GNSS2.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_GNSS2.kml", ModemVer))
									{
										command = "AT^DLR=16,0," + numberOfPoints + "\r";
										Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogGNSS3");
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
						case "DataLogGNSS3":
						{
							// Last ModemVer 44 stage: it finishes the chain the same way as the
							// other two final stages.
							Closethread();
							Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
							if (!Program.SaveAll.ReadDataPuck(ProcessingData.DataLog_StorePuck(e.Log.ToString())))
							{
								if (!Program.SaveAll.WriteCSVFile(file_name + "_GNSS3.csv", ModemVer))
								{
									if (!Program.SaveAll.WriteKMLFile(file_name + "_GNSS3.kml", ModemVer))
									{
										try
										{
											if (File.Exists(file_name))
											{
												File.Delete(file_name);
											}
										}
										catch
										{
										}

										MessageBox.Show("Tracking log saved.", "Success", MessageBoxButtons.OK);
										CommonAfterClosingWindow();
									}
									else
									{
										DisplayErrorMsg("Change file name.");
									}
								}
								else
								{
									DisplayErrorMsg("Change file name.");
								}
							}
							else
							{
								DisplayErrorMsg("Error reading data.");
							}

							break;
						}
					}
				}
			}
			catch
			{
				// Any exception ends the chain, restores the menus and unsubscribes the handler.
				CommonAfterClosingWindow();
				// Closethread runs after CommonAfterClosingWindow here, while DisplayErrorMsg uses
				// the reverse order.
				Closethread();
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
			}
		}

		/// <summary>
		/// Ends a save chain on failure. It closes the progress dialog before the message box
		/// appears, detaches the save handler and restores the menus.
		/// </summary>
		private void DisplayErrorMsg(string s)
		{
			Closethread();
			MessageBox.Show(s, "Error");
			Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogSaveAll;
			CommonAfterClosingWindow();
		}

		/// <summary>
		/// Runs on the UI thread by re-invoking itself through Invoke when called from another
		/// thread.
		/// </summary>
		private void DataLog_CountShow()
		{
			if (InvokeRequired)
			{
				ConfigFile_Open method = DataLog_CountShow;
				Invoke(method);
			}
			else
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLogCount;
				// Keeps only the text after the first colon, trimmed, so "Count: 120" becomes
				// "120". A remainder that is not numeric makes Convert.ToInt32 throw.
				if (Datacount.IndexOf(":") != -1)
				{
					int num = Datacount.IndexOf(":") + 1;
					string datacount = Datacount.Substring(num, Datacount.Length - num).Trim();
					Datacount = datacount;
				}

				// A non-zero count opens the count window, owned by this form. Zero resets the
				// window flags and menus and reports that there are no points.
				if (Convert.ToInt32(Datacount) != 0)
				{
					Program.DataCount.CounttoDisplay(Datacount);
					IsDataCountwindowOpen = true;
					CommonBeforeOpeningWindow();
					Program.DataCount.HelpLoad();
					Program.DataCount.Show(this);
				}
				else
				{
					DataLogMenuStatus();
					UpdateMessage("No points to display\nMessage", false);
					IsDataCountwindowOpen = false;
				}
			}
		}

		/// <summary>
		/// An "ALTM" model string takes priority over ModemVer when choosing how to load the help.
		/// The progress dialog closes only after the window is shown, and an exception restores the
		/// menus.
		/// </summary>
		private void DataLog_WindowShow()
		{
			try
			{
				IsDatawindowOpen = true;
				if (modTypeFromATComm.IndexOf("ALTM") != -1)
				{
					Program.Datalog.HelpLoadByATCom(modTypeFromATComm);
				}
				else
				{
					Program.Datalog.HelpLoadform(ModemVer);
				}

				Program.Datalog.BringToFront();
				Program.Datalog.Focus();
				CommonBeforeOpeningWindow();
				Program.Datalog.Show(this);
				Closethread();
			}
			catch (Exception)
			{
				CommonAfterClosingWindow();
				Closethread();
			}
		}

		/// <summary>
		/// m must be a whole number: 120 gives "AT^DLR=120\r", while 10.5 becomes "10.5" and makes
		/// int.Parse throw. opennew runs first so the progress dialog is up while the modem
		/// answers.
		/// </summary>
		public void DataLogStartRegular(decimal m)
		{
			IsDataCountOkPressed = true;
			string text = m.ToString();
			checkToOpenNewForm = int.Parse(text);
			opennew();
			command = "AT^DLR=" + text + "\r";
			Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 7200000, "DataLog");
			Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_DataLog;
		}

		/// <summary>
		/// Serves both the "DataLog" and "DiagLog" requests. Error and timeout replies close the
		/// dialog and detach.
		/// </summary>
		private void OnDataSerializerTransactionCompleted_DataLog(object sender, DataSerializer.TransactionCompletedEventArgs e)
		{
			if (e.Result == 1)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLog;
				Closethread();
				ErrorMessageFromMainForm();
			}

			// A timeout only ends the request once timesToKeepTryingConfiguration equals
			// MAX_TIMES_TO_SEND. Any other -1 returns with the handler still attached.
			if (e.Result == -1 && (int)TERMINAL_FORM_CONSTANTS.MAX_TIMES_TO_SEND == timesToKeepTryingConfiguration)
			{
				Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLog;
				Closethread();
				TimeoutMessageFromMainForm();
			}

			if (e.Result != 0)
			{
				return;
			}

			switch (e.TransactionID)
			{
				case "DiagLog":
					loadDatalog = e.Log.ToString();
					Closethread();
					// The first progress dialog is already closed. A second one, "Loading form",
					// covers building the window for over 50 points, and DataLog_WindowShow closes
					// it.
					if (checkToOpenNewForm > 50)
					{
						DisplayProgressFormVisible = true;
						threadObj = new Thread(Opendialogue2)
						{
							IsBackground = true
						};
						threadObj.Start();
					}

					if (Program.Datalog == null)
					{
						Program.Datalog = new DataLogger_Form();
					}

					// Only ModemVer 50 and 51 load diagnostic values. Other versions open the
					// window without an update.
					if (ModemVer == 50 || ModemVer == 51)
					{
						Program.Datalog.DatalogUpdateValue(ProcessingData.DiagLog_StoreHawkeye(loadDatalog));
					}

					Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLog;
					DataLog_WindowShow();
					break;
				case "DataLog":
					loadDatalog = e.Log.ToString();
					Closethread();
					if (checkToOpenNewForm > 50)
					{
						DisplayProgressFormVisible = true;
						threadObj = new Thread(Opendialogue2)
						{
							IsBackground = true
						};
						threadObj.Start();
					}

					if (Program.Datalog == null)
					{
						Program.Datalog = new DataLogger_Form();
					}

					// Parser choice: an "ALTM" model string first, then ModemVer 40 (SD), 47 (AN)
					// and otherwise the generic parser. The SD and ALTM results go through
					// DatalogUpdateValueSD.
					if (modTypeFromATComm.IndexOf("ALTM") != -1)
					{
						Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreALTM(loadDatalog));
					}
					else if (ModemVer == 40)
					{
						Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreSD(loadDatalog));
					}
					else if (ModemVer == 47)
					{
						Program.Datalog.DatalogUpdateValue(ProcessingData.DataLog_StoreAN(loadDatalog));
					}
					else
					{
						Program.Datalog.DatalogUpdateValue(ProcessingData.DataLog_Store(loadDatalog));
					}

					Program.dataSerializer.TransactionCompleted -= OnDataSerializerTransactionCompleted_DataLog;
					DataLog_WindowShow();
					break;
			}
		}

		/// <summary>
		/// This is the awaitable version of DataLogStartRegular. SendCommandAsync fills loadDatalog
		/// before the await resumes. A non-zero result closes the progress dialog and restores the
		/// menus, and the "SendCommand" handler is removed afterward.
		/// </summary>
		public async void DataLogStart(decimal m)
		{
			IsDataCountOkPressed = true;
			string text = m.ToString();
			checkToOpenNewForm = int.Parse(text);
			opennew();
			// SendCommandAsync has already put the reply text in loadDatalog when the await
			// resumes. This expected-reply pattern and timeout differ from DataLogStartRegular's.
			if ((await SendCommandAsync("AT^DLR=" + text + "\r", "\r\nOK|\r\nERROR\r\n", 1800000)) == 0)
			{
				Closethread();
				if (checkToOpenNewForm > 50)
				{
					DisplayProgressFormVisible = true;
					threadObj = new Thread(Opendialogue2)
					{
						IsBackground = true
					};
					threadObj.Start();
				}

				if (Program.Datalog == null)
				{
					Program.Datalog = new DataLogger_Form();
				}

				// Here ModemVer 47 falls to the generic parser.
				if (modTypeFromATComm.IndexOf("ALTM") != -1)
				{
					Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreALTM(loadDatalog));
				}
				else if (ModemVer == 40)
				{
					Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreSD(loadDatalog));
				}
				else
				{
					Program.Datalog.DatalogUpdateValue(ProcessingData.DataLog_Store(loadDatalog));
				}

				DataLog_WindowShow();
			}
			else
			{
				Closethread();
				CommonAfterClosingWindow();
			}
		}

		/// <summary>
		/// isSTL becomes the source argument: m=200 and isSTL=2 give "AT^DLR=2,0,200\r". opennew is
		/// not called here, so Closethread only closes a dialog some earlier step has flagged
		/// visible.
		/// </summary>
		public async void DataLogStartSD(decimal m, int isSTL)
		{
			string text = m.ToString();
			checkToOpenNewForm = int.Parse(text);
			string sourceText = isSTL.ToString();
			if ((await SendCommandAsync("AT^DLR=" + sourceText + ",0," + text + "\r", "\r\nOK|\r\nERROR\r\n", 1800000)) == 0)
			{
				Closethread();
				if (checkToOpenNewForm > 50)
				{
					DisplayProgressFormVisible = true;
					threadObj = new Thread(Opendialogue2)
					{
						IsBackground = true
					};
					threadObj.Start();
				}

				if (Program.Datalog == null)
				{
					Program.Datalog = new DataLogger_Form();
				}

				if (modTypeFromATComm.IndexOf("ALTM") != -1)
				{
					Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreALTM(loadDatalog));
				}
				else if (ModemVer == 40)
				{
					Program.Datalog.DatalogUpdateValueSD(ProcessingData.DataLog_StoreSD(loadDatalog));
				}
				else if (ModemVer == 44)
				{
					Program.Datalog.DatalogUpdateValuePuck(ProcessingData.DataLog_StorePuck(loadDatalog));
				}
				else
				{
					Program.Datalog.DatalogUpdateValue(ProcessingData.DataLog_Store(loadDatalog));
				}

				DataLog_WindowShow();
			}
			else
			{
				Closethread();
				CommonAfterClosingWindow();
			}
		}

		/// <summary>
		/// Same flow as DataLogStartRegular but with AT^DIAGLR. The "DiagLog" ID sends the reply to
		/// the DiagLog case of the shared handler.
		/// </summary>
		public void DataLogStartHawkeye(decimal m)
		{
			IsDataCountOkPressed = true;
			string text = m.ToString();
			checkToOpenNewForm = int.Parse(text);
			opennew();
			command = "AT^DIAGLR=" + text + "\r";
			Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 7200000, "DiagLog");
			Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_DataLog;
		}

		/// <summary>
		/// Waits for the single transaction tagged "SendCommand". Any other ID is ignored, so two
		/// overlapping calls would both wake on whichever "SendCommand" reply comes first.
		/// </summary>
		private async Task<int> SendCommandAsync(string command, string responses, int timeout)
		{
			// Starts unsignalled, so the wait blocks until the matching completion calls Set.
			ManualResetEvent doneEvent = new ManualResetEvent(initialState: false);
			// Stays -1 only if the wait ends without the handler running; the handler copies the
			// real result otherwise.
			int result = -1;
			DataSerializer.TransactionCompletedEventHandler onTransactionCompleted = delegate(object s, DataSerializer.TransactionCompletedEventArgs e)
			{
				if (e.TransactionID == "SendCommand")
				{
					result = e.Result;
					// Written before Set, so the caller reads the new log as soon as the await
					// resumes.
					loadDatalog = e.Log.ToString();
					doneEvent.Set();
				}
			};
			Program.dataSerializer.TransactionCompleted += onTransactionCompleted;
			Program.dataSerializer.RequestTransaction(command, responses, timeout, "SendCommand");
			// The blocking wait runs on a pool thread so the UI thread is not held. If no
			// "SendCommand" completion ever arrives, this never returns and the handler is never
			// removed.
			await Task.Run(delegate
			{
				doneEvent.WaitOne();
			});
			// Detached after the wait so later "SendCommand" replies do not overwrite result or
			// loadDatalog.
			Program.dataSerializer.TransactionCompleted -= onTransactionCompleted;
			return result;
		}

		public void DataLogSaveAll(decimal m)
		{
			// Stored as text so each chain stage can append it to its AT^DLR command.
			numberOfPoints = m.ToString();
			helpSave();
		}

		/// <summary>
		/// Marshals itself to the UI thread because the save dialog must be shown there.
		/// </summary>
		private void helpSave()
		{
			if (InvokeRequired)
			{
				Invoke(new Action(helpSave));
				return;
			}

			// The base directory is looked up only once and then cached in EXE_PATH.
			if (EXE_PATH == null)
			{
				SetDirLoc setDirLoc = new SetDirLoc();
				EXE_PATH = setDirLoc.GetBaseDirectory();
			}

			Datalog_SaveFileDialog.Filter = "All files (*.*)|*.*";
			load_file = EXE_PATH + "\\DataLog";
			Datalog_SaveFileDialog.InitialDirectory = load_file;
			// Datalog_SaveFileDialog_FileOk runs inside ShowDialog and already sends the first
			// request before the extension stripping below.
			if (Datalog_SaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				// Only the first exact ".kml", ".KML" or ".Kml" is removed; other casings stay.
				// "trip.KML" becomes "trip".
				if (file_name.Contains(".kml") || file_name.Contains(".KML") || file_name.Contains(".Kml"))
				{
					if (file_name.IndexOf(".kml") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".kml"), 4);
					}
					else if (file_name.IndexOf(".KML") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".KML"), 4);
					}
					else if (file_name.IndexOf(".Kml") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".Kml"), 4);
					}
				}

				// Runs after the KML step, so "a.csv.kml" ends as "a".
				if (file_name.Contains(".csv") || file_name.Contains(".CSV") || file_name.Contains(".Csv"))
				{
					if (file_name.IndexOf(".csv") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".csv"), 4);
					}
					else if (file_name.IndexOf(".CSV") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".CSV"), 4);
					}
					else if (file_name.IndexOf(".Csv") != -1)
					{
						file_name = file_name.Remove(file_name.IndexOf(".Csv"), 4);
					}
				}

				// A locked file only triggers a warning; the save chain has already been started.
				if (Program.CommonSat.FileIsLocked(file_name))
				{
					MessageBox.Show("File is open or in use.\nCould not be saved.", "Warning");
				}
			}
			else
			{
				// A cancelled dialog restores the menus and sends no request.
				CommonAfterClosingWindow();
			}
		}

		/// <summary>
		/// Takes the full chosen path, including any extension, which helpSave strips after the
		/// dialog closes. Model choice is "ALTM" first, then ModemVer 40 or 44. Any other model
		/// sends nothing and subscribes no handler.
		/// </summary>
		private void Datalog_SaveFileDialog_FileOk(object sender, CancelEventArgs e)
		{
			file_name = Datalog_SaveFileDialog.FileName;
			command = "AT^DLR=1,0," + numberOfPoints + "\r";
			if (modTypeFromATComm.IndexOf("ALTM") != -1)
			{
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogALTM");
				Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_DataLogSaveAll;
			}
			else if (ModemVer == 40)
			{
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogAltNav");
				Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_DataLogSaveAll;
			}
			else if (ModemVer == 44)
			{
				Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n", 1500000, "DataLogAltNavPuck");
				Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_DataLogSaveAll;
			}
		}

		/// <summary>
		/// Over 50 points opens the progress dialog on a background thread. Otherwise datalogtonull
		/// resets the window state and drops Program.Datalog.
		/// </summary>
		public void opennew()
		{
			if (checkToOpenNewForm > 50)
			{
				DisplayProgressFormVisible = true;
				threadObj = new Thread(Opendialogue1)
				{
					IsBackground = true
				};
				threadObj.Start();
			}
			else
			{
				datalogtonull();
			}
		}

		/// <summary>
		/// Runs on threadObj. ShowDialog runs that thread's message loop until CloseForm is
		/// invoked, so the lines after it run only once the dialog has closed.
		/// </summary>
		private void Opendialogue1()
		{
			Program.DisplayProgressForm = new DisplayProgressForm();
			Program.DisplayProgressForm.ChangeTimerState(state: false);
			Program.DisplayProgressForm.ChangeText("Retrieving data, please wait ....");
			Program.DisplayProgressForm.TopMost = true;
			Program.DisplayProgressForm.ShowDialog();
			Program.DisplayProgressForm.Ready_Timer.Enabled = false;
			if (Program.DisplayProgressForm.InvokeRequired)
			{
				Program.DisplayProgressForm.Invoke((MethodInvoker)delegate
				{
					while (Program.DisplayProgressForm.Handle == IntPtr.Zero)
					{
						Thread.Sleep(10);
					}
				});
				return;
			}

			while (Program.DisplayProgressForm.Handle == IntPtr.Zero)
			{
				Thread.Sleep(10);
			}
		}

		/// <summary>
		/// Same as Opendialogue1 with different text, and it is closed through Closethread in the
		/// same way.
		/// </summary>
		private void Opendialogue2()
		{
			Program.DisplayProgressForm = new DisplayProgressForm();
			Program.DisplayProgressForm.ChangeTimerState(state: false);
			Program.DisplayProgressForm.ChangeText("Data retrieved, Loading form. Please wait ....");
			Program.DisplayProgressForm.TopMost = true;
			Program.DisplayProgressForm.ShowDialog();
			Program.DisplayProgressForm.Ready_Timer.Enabled = false;
		}

		/// <summary>
		/// Does nothing unless a dialog was flagged visible. It marshals CloseForm onto the dialog
		/// thread and joins that thread. Clearing the flag makes repeat calls harmless.
		/// </summary>
		private void Closethread()
		{
			if (DisplayProgressFormVisible)
			{
				// The dialog thread may not have shown the form yet, so wait until it is visible,
				// unless that thread has already ended (the form was closed elsewhere).
				while (threadObj.IsAlive && (Program.DisplayProgressForm == null || !Program.DisplayProgressForm.Visible || !Program.DisplayProgressForm.IsHandleCreated))
				{
					Thread.Sleep(10);
				}

				if (threadObj.IsAlive)
				{
					// Invoke is needed because the form belongs to threadObj, and Join waits until
					// ShowDialog has returned and the thread has ended.
					Program.DisplayProgressForm.Invoke(new Callback(Program.DisplayProgressForm.CloseForm));
					threadObj.Join();
				}
				DisplayProgressFormVisible = false;
			}
		}

		/// <summary>
		/// Clears both window flags before restoring the menus.
		/// </summary>
		public void DataLogMenuStatus()
		{
			IsDataCountwindowOpen = false;
			IsDatawindowOpen = false;
			CommonAfterClosingWindow();
		}

		/// <summary>
		/// Dropping Program.Datalog makes the next retrieval build a new DataLogger_Form.
		/// </summary>
		public void datalogtonull()
		{
			IsDataCountOkPressed = false;
			Program.Datalog = null;
			IsDatawindowOpen = false;
			IsDataCountwindowOpen = false;
			CommonAfterClosingWindow();
		}

		/// <summary>
		/// Needs a connected port and checkToOpenForm to return true.
		/// </summary>
		private void ViewCannedMessage_ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (IsPortConnected)
			{
				if (checkToOpenForm())
				{
					// Resets the retry count used by timeout handling before the probe is sent.
					timesToKeepTryingConfiguration = 0;
					command = "+++AT\r";
					// The probe accepts any of four replies; its completion goes to
					// OnDataSerializerTransactionCompleted_OpenCannedMessage.
					Program.dataSerializer.RequestTransaction(command, "\r\nOK\r\n|\r\nERROR\r\n|\r\nCOMMAND MODE: Ready for Input\r\n|\r\nCOMMAND MODE\r\n",
						300000, "Find_Modem");
					Program.dataSerializer.TransactionCompleted += OnDataSerializerTransactionCompleted_OpenCannedMessage;
				}
				else
				{
					MessageBox.Show("Please wait for modem to respond.", "Warning");
				}
			}
			else
			{
				MessageBox.Show("Modem is not Connected.", "Warning");
			}
		}
	}
}
