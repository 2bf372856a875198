/*
 * Provides a "time between reports" editor: users choose Continuous, Never, an hours-and-minutes
 * pair or a single minutes total, and the control serializes that choice to and from a string. The
 * three NumericUpDown controls mirror one another: the radio-button and ValueChanged handlers keep
 * the hours and minutes pair and the minutes total in step, and they switch which controls and
 * range labels are shown. DGS_Flg and Mailbox_Flg pick the ranges: DGS allows up to 1080 h (64800
 * min) in whole minutes, while the other modes allow up to 168 h (10080 min) in half-minute steps.
 * setTBRString loads a value by checking a radio button and filling the spinners. getTBRString
 * calls Decimal_Check to snap the total to a half minute and then returns it as text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GuiComponents
{
	using Math = System.Math;

	/// <summary>
	/// Keeps the minutes total and the hours/minutes pair in step. Assigning a NumericUpDown Value
	/// inside these handlers raises that control's ValueChanged again, so one user edit can cascade
	/// through several handlers.
	/// </summary>
	public class TBR_Frame : System.Windows.Forms.UserControl
	{
		#region Component Designer generated code

		/// <summary>
		/// Holds the hours value after it is rounded to a whole number in the hours ValueChanged
		/// handler.
		/// </summary>
		private int tbrtest;
		/// <summary>
		/// Tenths digit of the rounded minutes total, parsed in Decimal_Check.
		/// </summary>
		private decimal s;
		/// <summary>
		/// Whole-minute part of the rounded minutes total, parsed in Decimal_Check.
		/// </summary>
		private decimal m;
		/// <summary>
		/// Last string built by getTBRString; it is returned unchanged when no radio button is
		/// checked, and it is null before the first successful build.
		/// </summary>
		string to_return;
		/// <summary>
		/// Minutes total rounded to one decimal and formatted with the en-US culture, so the
		/// separator is always ".".
		/// </summary>
		private string toconvert;
		/// <summary>
		/// Text on either side of the "." in toconvert, before conversion to m and s.
		/// </summary>
		private string m1, s1;

		/// <summary>
		/// Whole hours split off by ConvertToHrsMins.
		/// </summary>
		private double Hours;
		/// <summary>
		/// Used first as the parsed total minutes and then as the remainder after whole hours are
		/// taken out; setTBRString reads it and resets it.
		/// </summary>
		private double Minutes;
		private string Hrs;
		private string Minut;

		/// <summary>
		/// Picks the 1080 h / 64800 min range with whole-minute steps. It is tested before
		/// Mailbox_Flg, so it wins when both flags are set.
		/// </summary>
		public bool DGS_Flg;
		/// <summary>
		/// Picks the 168 h / 10080 min range with half-minute steps. When neither flag is set, the
		/// handlers use the same limits as this one.
		/// </summary>
		public bool Mailbox_Flg;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Container that holds every input and label; it is the only child added to the control
		/// itself.
		/// </summary>
		public System.Windows.Forms.Panel tbr_Panel;
		/// <summary>
		/// Minutes part of the hours/minutes pair, shown only when the Hour/Min option is active
		/// and the hours are below the maximum.
		/// </summary>
		public System.Windows.Forms.NumericUpDown tbrMinutes_CSpinEdit;
		/// <summary>
		/// Minutes-only total, shown for the Minutes option; getTBRString reads its value as the
		/// result.
		/// </summary>
		public System.Windows.Forms.NumericUpDown tbrJustMinutes_CSpinEdit;
		public System.Windows.Forms.TextBox tbrMin10080_StaticText;
		public System.Windows.Forms.TextBox tbrMaxValueMins_StaticText;
		public System.Windows.Forms.TextBox tbrMaxValueHrs_StaticText;
		public System.Windows.Forms.TextBox tbrTitle_StaticText;
		public System.Windows.Forms.RadioButton tbrMinutes_RadioButton;
		public System.Windows.Forms.TextBox tbrMin59_StaticText;
		/// <summary>
		/// Hours part of the hours/minutes pair.
		/// </summary>
		public System.Windows.Forms.NumericUpDown tbrHours_CSinEdit;
		public System.Windows.Forms.RadioButton tbrContinuous_RadioButton;
		public System.Windows.Forms.RadioButton tbrHoursMin_RadioButton;
		public System.Windows.Forms.TextBox tbrHr_StaticText;
		public System.Windows.Forms.RadioButton tbrnever_RadioButton;

		/// <summary>
		/// Builds the child controls.
		/// </summary>
		public TBR_Frame()
		{
			InitializeComponent();

			//remove taborder stop on labels of radiobuttons and comboboxes
			tbrTitle_StaticText.TabStop = false;

			// The range and maximum labels stay hidden until a radio button picks a mode and shows
			// the ones that apply.
			tbrMin10080_StaticText.Visible = false;
			tbrMin59_StaticText.Visible = false;
			tbrMaxValueHrs_StaticText.Visible = false;
			tbrMaxValueMins_StaticText.Visible = false;
		}

		/// <summary>
		/// Hides every spinner and range label when Continuous is selected, because that mode has
		/// no time value to edit.
		/// </summary>
		private void tbrContinuous_RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires when the button is cleared, so only the newly checked
			// button acts.
			if (tbrContinuous_RadioButton.Checked == true)
			{
                tbrMin10080_StaticText.Visible = false;
                tbrHours_CSinEdit.Visible = false;
                tbrHr_StaticText.Visible = false;
                tbrMinutes_CSpinEdit.Visible = false;
                tbrJustMinutes_CSpinEdit.Visible = false;
                tbrMin59_StaticText.Visible = false;
                tbrMaxValueHrs_StaticText.Visible = false;
                tbrMaxValueMins_StaticText.Visible = false;
            }
        }

		/// <summary>
		/// Hides every spinner and range label when Never is selected. getTBRString encodes this
		/// mode as "64801".
		/// </summary>
		private void tbrnever_RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (tbrnever_RadioButton.Checked == true)
			{
                tbrMin10080_StaticText.Visible = false;
                tbrHours_CSinEdit.Visible = false;
                tbrHr_StaticText.Visible = false;
                tbrMinutes_CSpinEdit.Visible = false;
                tbrJustMinutes_CSpinEdit.Visible = false;
                tbrMin59_StaticText.Visible = false;
                tbrMaxValueHrs_StaticText.Visible = false;
                tbrMaxValueMins_StaticText.Visible = false;
            }
        }

        /// <summary>
        /// Switches to the hours/minutes view by splitting the current minutes total into whole
        /// hours and a remainder. It then applies the range limits and labels for the active flag.
        /// </summary>
        private void tbrHoursMin_RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (tbrHoursMin_RadioButton.Checked == true)
			{
                // DGS mode keeps the minutes spinner at whole minutes from 0 to 59 and allows
                // hours up to 1080.
                if (DGS_Flg == true)
				{
					//verify if the minutes are not more than 59 or change the value to 59, spin el still not working.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59))
					{
						// Clamps the minutes part before the split, because the split writes back
						// into this control.
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59);
					}

					//recalculate the spinedit values
					if (tbrJustMinutes_CSpinEdit.Value >= 60)
					{
						// Integer division of the total into hours and remainder. For example, a
						// total of 150 gives hours 2 and minutes 150 - 120 = 30.
						tbrHours_CSinEdit.Value = System.Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
						tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
					}
					else
					{
						// Totals under an hour need no division: hours become 0 and the whole
						// total goes into minutes.
						tbrHours_CSinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
					}

					// At the maximum hours the minutes spinner and its label are hidden, because
					// no minutes can be added past 1080 h.
					if (tbrHours_CSinEdit.Value == 1080)
					{
						//set the unemployed controls to not visible
						tbrMinutes_CSpinEdit.Visible = false;
						tbrMinutes_CSpinEdit.Maximum = 59;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.Increment = 1;
						tbrMinutes_CSpinEdit.DecimalPlaces = 0;
						tbrMin59_StaticText.Visible = false;
						tbrMin59_StaticText.Text = "(0-59) min.";

						tbrJustMinutes_CSpinEdit.Visible = false;
						// The minutes total keeps its full DGS range while it is hidden, so it can
						// still hold totals up to 64800.
						tbrJustMinutes_CSpinEdit.Maximum = 64800;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Increment = 1;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 0;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-64800) hr.";

						//need to set the hours field to visible and change its maximun limit
						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-1080) hr.";
						tbrHours_CSinEdit.Visible = true;
						tbrHours_CSinEdit.Maximum = 1080;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;
						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-1080) hr.";

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 1080 hr.0 min.(= 45 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 64800 min.(= 45 days)";
					}
					else
					{
						// Below the maximum hours both the hours and the minutes inputs are shown
						// with their range labels.
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Maximum = 59;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.Increment = 1;
						tbrMinutes_CSpinEdit.DecimalPlaces = 0;

						tbrJustMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Maximum = 64800;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Increment = 1;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 0;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-64800) hr.";

						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-1080) hr.";

						tbrMin59_StaticText.Visible = true;
						tbrMin59_StaticText.Text = "(0-59) min.";

						tbrHours_CSinEdit.Visible = true;
						tbrHours_CSinEdit.Maximum = 1080;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 1080 hr.0 min.(= 45 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 64800 min.(= 45 days)";
					}
				}
				else if (Mailbox_Flg == true)
				{
					//verify if the minutes are not more than 59.5(59.5 min. < 1 hr.) or change the value to 60, spin el still not working.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
					{
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
					}

					//recalculate the spinedit values
					if (tbrJustMinutes_CSpinEdit.Value >= 60)
					{
						// Same split as the DGS branch. For example, 150.5 gives hours 2 and
						// minutes 30.5, which keeps the half minute.
						tbrHours_CSinEdit.Value = System.Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
						tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
					}
					else
					{
						tbrHours_CSinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
					}

					// At 168 h the minutes part is hidden, because that is the 7-day maximum in
					// this mode.
					if (tbrHours_CSinEdit.Value == 168)
					{
						//set the unemployed controls to not visible
						tbrMinutes_CSpinEdit.Visible = false;
						// Minutes take half-minute steps with one decimal place, so they can range
						// from 0.0 to 59.5.
						tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMinutes_CSpinEdit.Increment = (decimal)0.5;
						tbrMin59_StaticText.Visible = false;
						tbrMin59_StaticText.Text = "(0-59.5) min.";

						tbrJustMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Maximum = 10080;
						tbrJustMinutes_CSpinEdit.Increment = 0;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-10080) min.";

						//need to set the hours field to visible and change its maximun limit
						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-168) hr.";
						tbrHours_CSinEdit.Visible = true;
						// Caps hours at 168 so that hours times 60 cannot pass 10080.
						tbrHours_CSinEdit.Maximum = 168;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr.0 min. (= 7 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
					}
					else
					{
						// Below 168 h both inputs and their ranges are shown. The Minimum settings
						// at the end repeat the values set earlier in this branch.
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMinutes_CSpinEdit.Increment = (decimal)0.5;

						tbrJustMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Maximum = 10080;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Increment = (decimal)0.5;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-10080) min.";

						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-168) hr.";

						tbrMin59_StaticText.Visible = true;
						tbrMin59_StaticText.Text = "(0-59.5) min.";

						tbrHours_CSinEdit.Visible = true;
						tbrHours_CSinEdit.Maximum = 168;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0 min. (= 7 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
					}
				}
				else
				{
					//verify if the minutes are not more than 59.5(59.5 min. < 1 hr.) or change the value to 60, spin el still not working.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
					{
						// Same clamp as the Mailbox branch: Convert.ToInt64(59.5) evaluates to 60.
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
					}

					//recalculate the spinedit values
					if (tbrJustMinutes_CSpinEdit.Value >= 60)
					{
						// This branch applies the same split and limits as the Mailbox branch, for
						// when neither flag is set.
						tbrHours_CSinEdit.Value = Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
						tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
					}
					else
					{
						tbrHours_CSinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
					}

					// The 168 h check hides the minutes input at the maximum, as it does in the
					// Mailbox branch.
					if (tbrHours_CSinEdit.Value == 168)
					{
						//set the unemployed controls to not visible
						tbrMinutes_CSpinEdit.Visible = false;
						tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMinutes_CSpinEdit.Increment = (decimal)0.5;
						tbrMin59_StaticText.Visible = false;
						tbrMin59_StaticText.Text = "(0-59.5) min.";

						tbrJustMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Maximum = 10080;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Increment = (decimal)0.5;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-10080) min.";

						//need to set the hours field to visible and change its maximun limit
						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-168) hr.";
						tbrHours_CSinEdit.Visible = true;
						tbrHours_CSinEdit.Maximum = 168;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr.0 min. (= 7 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
					}
					else
					{
						// Shows both inputs with half-minute minutes and hours up to 168.
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMinutes_CSpinEdit.Increment = (decimal)0.5;

						tbrJustMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Maximum = 10080;
						tbrJustMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Increment = (decimal)0.5;
						tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
						tbrMin10080_StaticText.Visible = false;
						tbrMin10080_StaticText.Text = "(0-10080) min.";

						tbrHr_StaticText.Visible = true;
						tbrHr_StaticText.Text = "(0-168) hr.";

						tbrMin59_StaticText.Visible = true;
						tbrMin59_StaticText.Text = "(0-59.5) min.";

						tbrHours_CSinEdit.Visible = true;
						tbrHours_CSinEdit.Maximum = 168;
						tbrHours_CSinEdit.Minimum = 0;
						tbrHours_CSinEdit.Increment = 1;

						tbrMaxValueHrs_StaticText.Visible = true;
						tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0 min. (= 7 days)";
						tbrMaxValueMins_StaticText.Visible = false;
						tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
					}
				}
			}
		}

		/// <summary>
		/// Switches to the minutes-only view by combining hours and minutes into one total. The
		/// total is capped at the mode's maximum and shown in the single spinner, while the pair is
		/// hidden.
		/// </summary>
		private void tbrMinutes_RadioButton_CheckedChanged(object sender, System.EventArgs e)
		{
			if (tbrMinutes_RadioButton.Checked == true)
			{
				decimal max;
				// DGS mode uses whole minutes, and the total may reach 64800.
				if (DGS_Flg == true)
				{
					//verify if the spin on the minutes are less than 59 or setting this at 59 if not.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59))
					{
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59);
					}

					//to recalculate in min.
					max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;

					// The total comes from the hours and minutes pair and is capped at 64800, e.g.
					// 2 h 30 min gives 150.
					if (max > 64800)
					{
						tbrJustMinutes_CSpinEdit.Value = 64800;
					}
					else
					{
						tbrJustMinutes_CSpinEdit.Value = max;
					}

					//set the visible controls
					tbrJustMinutes_CSpinEdit.Visible = true;
					// Limits are applied after the value is set. The cap above has already kept
					// the value within 64800.
					tbrJustMinutes_CSpinEdit.Maximum = 64800;
					tbrJustMinutes_CSpinEdit.Minimum = 0;
					tbrJustMinutes_CSpinEdit.Increment = 1;
					tbrJustMinutes_CSpinEdit.DecimalPlaces = 0;

					//unvisible conrols
					tbrMinutes_CSpinEdit.Visible = false;
					tbrMinutes_CSpinEdit.Maximum = 59;
					tbrMinutes_CSpinEdit.Minimum = 0;
					tbrMinutes_CSpinEdit.Increment = 1;
					tbrMinutes_CSpinEdit.DecimalPlaces = 0;
					tbrMin10080_StaticText.Visible = true;
					tbrMin10080_StaticText.Text = "(0-64800) hr.";

					tbrMin59_StaticText.Visible = false;
					tbrMin59_StaticText.Text = "(0-59) min.";
					tbrHours_CSinEdit.Visible = false;
					tbrHours_CSinEdit.Maximum = 1080;
					tbrHours_CSinEdit.Minimum = 0;
					tbrHours_CSinEdit.Increment = 1;
					tbrHr_StaticText.Visible = false;
					tbrHr_StaticText.Text = "(0-1080) hr.";

					tbrMaxValueHrs_StaticText.Visible = false;
					tbrMaxValueHrs_StaticText.Text = "Maximum Value: 1080 hr. 0 min. (= 45 days)";
					tbrMaxValueMins_StaticText.Visible = true;
					tbrMaxValueMins_StaticText.Text = "Maximum Value: 64800 min. (= 45 days)";
				}
				else if (Mailbox_Flg == true)
				{
					//verify if the spin on the minutes are less than 60 or setting this at 60 if not.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
					{
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
					}

					//to recalculate in min.
					max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;

					if (max > 10080)
					{
						tbrJustMinutes_CSpinEdit.Value = 10080;
					}
					else
					{
						tbrJustMinutes_CSpinEdit.Value = max;
					}

					//set the visible controls
					tbrJustMinutes_CSpinEdit.Visible = true;
					tbrJustMinutes_CSpinEdit.Maximum = 10080;
					tbrJustMinutes_CSpinEdit.Minimum = 0;
					// The total takes half-minute steps with one decimal place, so values such as
					// 150.5 stay valid.
					tbrJustMinutes_CSpinEdit.Increment = (decimal)0.5;
					tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;

					//unvisible conrols
					tbrMinutes_CSpinEdit.Visible = false;
					tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
					tbrMinutes_CSpinEdit.Minimum = 0;
					tbrMinutes_CSpinEdit.Increment = (decimal)0.5;
					tbrMinutes_CSpinEdit.DecimalPlaces = 1;
					tbrMin10080_StaticText.Visible = true;
					tbrMin10080_StaticText.Text = "(0-10080) min.";

					tbrMin59_StaticText.Visible = false;
					tbrMin59_StaticText.Text = "(0-59.5) min.";
					tbrHours_CSinEdit.Visible = false;
					tbrHours_CSinEdit.Maximum = 168;
					tbrHours_CSinEdit.Minimum = 0;
					tbrHours_CSinEdit.Increment = 1;
					tbrHr_StaticText.Visible = false;
					tbrHr_StaticText.Text = "(0-168) hr.";

					tbrMaxValueHrs_StaticText.Visible = false;
					tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0 min. (= 7 days)";
					tbrMaxValueMins_StaticText.Visible = true;
					tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
					// Restates the lower limits of 0 for both minute spinners.
					tbrMinutes_CSpinEdit.Minimum = 0;
					tbrJustMinutes_CSpinEdit.Minimum = 0;
				}
				else
				{
					//verify if the spin on the minutes are less than 60 or setting this at 60 if not.
					if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
					{
						tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
					}

					//to recalculate in min.
					max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;

					if (max > 10080)
					{
						tbrJustMinutes_CSpinEdit.Value = 10080;
					}
					else
					{
						tbrJustMinutes_CSpinEdit.Value = max;
					}

					//set the visible controls
					tbrJustMinutes_CSpinEdit.Visible = true;
					tbrJustMinutes_CSpinEdit.Maximum = 10080;
					tbrJustMinutes_CSpinEdit.Minimum = 0;
					tbrJustMinutes_CSpinEdit.Increment = (decimal)0.5;
					tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;

					//unvisible conrols
					tbrMinutes_CSpinEdit.Visible = false;
					tbrMinutes_CSpinEdit.Maximum = (decimal)59.5;
					tbrMinutes_CSpinEdit.Minimum = 0;
					tbrMinutes_CSpinEdit.Increment = (decimal)0.5;
					tbrMinutes_CSpinEdit.DecimalPlaces = 1;
					tbrMin10080_StaticText.Visible = true;
					tbrMin10080_StaticText.Text = "(0-10080) min.";

					tbrMin59_StaticText.Visible = false;
					tbrMin59_StaticText.Text = "(0-59.5) min.";
					tbrHours_CSinEdit.Visible = false;
					tbrHours_CSinEdit.Maximum = 168;
					tbrHours_CSinEdit.Minimum = 0;
					tbrHours_CSinEdit.Increment = 1;
					tbrHr_StaticText.Visible = false;
					tbrHr_StaticText.Text = "(0-168) hr.";

					tbrMaxValueHrs_StaticText.Visible = false;
					tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0 min. (= 7 days)";
					tbrMaxValueMins_StaticText.Visible = true;
					tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
				}
			}
		}

		/// <summary>
		/// Recomputes the minutes total from hours × 60 + minutes whenever hours change in the
		/// Hour/Min view. At the maximum hours it also zeroes and hides the minutes part.
		/// </summary>
		private void tbrHours_CSinEdit_ValueChanged(object sender, System.EventArgs e)
		{
			// In the Minutes view the hours value is only a by-product of the total, so no work is
			// done here.
			if (tbrHoursMin_RadioButton.Checked == true)
			{
				if (DGS_Flg == true)
				{
					// At 1080 h the minutes are forced to 0, so the pair stands for exactly 64800
					// minutes.
					if (tbrHours_CSinEdit.Value == 1080)
					{
						tbrMinutes_CSpinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Visible = false;
						tbrMin59_StaticText.Visible = false;
					}
					else
					{
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMin59_StaticText.Visible = true;
					}

					// Only values below 1080 are recomputed here. At 1080, zeroing the minutes
					// raises the minutes handler, which sets the total.
					if (tbrHours_CSinEdit.Value < 1080)
					{
						tbrJustMinutes_CSpinEdit.Value = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
					}
				}
				else if (Mailbox_Flg == true)
				{
					// At 168 h the minutes are zeroed and hidden, and the total is set to 168 × 60
					// = 10080.
					if (this.tbrHours_CSinEdit.Value == 168)
					{
						tbrMinutes_CSpinEdit.Minimum = 0;
						tbrJustMinutes_CSpinEdit.Minimum = 0;

						tbrMinutes_CSpinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Visible = false;
						tbrMin59_StaticText.Visible = false;
						tbrJustMinutes_CSpinEdit.Value = ((tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value);
					}
					else
					{
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMin59_StaticText.Visible = true;
					}
					//for 2,001 it is converted to 2
					if (tbrHours_CSinEdit.Value < 168)
					{
						// Convert.ToInt16 rounds the hours to a whole number, for example 2.001 to
						// 2. Writing it back raises ValueChanged again only when the value
						// actually changes.
						tbrtest = System.Convert.ToInt16(tbrHours_CSinEdit.Value);
						this.tbrHours_CSinEdit.Value = tbrtest;
						// Example: 2 h and 30.5 min give a total of 150.5.
						tbrJustMinutes_CSpinEdit.Value = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
					}
					tbrMinutes_CSpinEdit.Minimum = 0;
					tbrJustMinutes_CSpinEdit.Minimum = 0;
				}
				else
				{
					// When neither flag is set, this follows the Mailbox logic: the 168 h maximum
					// hides the minutes, and smaller values are rounded and re-totalled.
					if (tbrHours_CSinEdit.Value == 168)
					{
						tbrMinutes_CSpinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Visible = false;
						tbrMin59_StaticText.Visible = false;
						tbrJustMinutes_CSpinEdit.Value = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
					}
					else
					{
						tbrMinutes_CSpinEdit.Visible = true;
						tbrMin59_StaticText.Visible = true;
					}

					if (tbrHours_CSinEdit.Value < 168)
					{
						tbrtest = System.Convert.ToInt16(tbrHours_CSinEdit.Value);
						this.tbrHours_CSinEdit.Value = tbrtest;
						tbrJustMinutes_CSpinEdit.Value = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
					}
				}
			}
		}

		/// <summary>
		/// Puts "0" back when the hours text is left empty or holds just a minus sign after focus
		/// leaves.
		/// </summary>
		private void tbrHours_CSinEdit_Validated(object sender, System.EventArgs e)
		{
			if (tbrHours_CSinEdit.Text == "" || tbrHours_CSinEdit.Text == "-")
			{
				tbrHours_CSinEdit.Text = "0";
			}
		}

		/// <summary>
		/// Puts "0" back when the total's text is left empty or holds just "-".
		/// </summary>
		private void tbrJustMinutes_CSpinEdit_Validated(object sender, System.EventArgs e)
		{
			if (tbrJustMinutes_CSpinEdit.Text == "" || tbrJustMinutes_CSpinEdit.Text == "-")
			{
				tbrJustMinutes_CSpinEdit.Text = "0";
			}
		}

		/// <summary>
		/// Puts "0" back when the minutes text is left empty or holds just "-".
		/// </summary>
		private void tbrMinutes_CSpinEdit_Validated(object sender, System.EventArgs e)
		{
			if (tbrMinutes_CSpinEdit.Text == "" || tbrMinutes_CSpinEdit.Text == "-")
			{
				tbrMinutes_CSpinEdit.Text = "0";
			}
		}

		/// <summary>
		/// Keeps the minutes total equal to hours × 60 + minutes each time the minutes part
		/// changes, clamping the minutes first.
		/// </summary>
		private void tbrMinutes_CSpinEdit_ValueChanged(object sender, System.EventArgs e)
		{
			decimal max;
			if (DGS_Flg == true)
			{
				// DGS clamps minutes to 59. Later code still caps the total at 10080 in every
				// branch of this handler.
				if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59))
				{
					tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59);
				}

				//to verify if the minutes are more(i.e. 10081) than the maximum, if so set the total at the maximum.
				max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;

				// Example: 168 h 30 min gives 10110, which is stored as 10080.
				if (max > 10080)
				{
					tbrJustMinutes_CSpinEdit.Value = 10080;
				}
				else
				{
					tbrJustMinutes_CSpinEdit.Value = (max);
				}
			}
			else if (Mailbox_Flg == true)
			{
				// Clamps at Convert.ToInt64(59.5), which is 60.
				if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
				{
					tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
				}

				//to verify if the minutes are more(i.e. 10081) than the maximum, if so set the total at the maximum.
				max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
				if (max > 10080)
				{
					tbrJustMinutes_CSpinEdit.Value = 10080;
				}
				else
				{
					tbrJustMinutes_CSpinEdit.Value = (max);
				}
				// Restates the lower limits after the total has been written.
				tbrMinutes_CSpinEdit.Minimum = 0;
				tbrJustMinutes_CSpinEdit.Minimum = 0;
			}
			else
			{
				if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
				{
					tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
				}

				//to verify if the minutes are more(i.e. 10081) than the maximum, if so set the total at the maximum.
				max = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;

				if (max > 10080)
				{
					tbrJustMinutes_CSpinEdit.Value = 10080;
				}
				else
				{
					tbrJustMinutes_CSpinEdit.Value = (max);
				}
			}
		}

		/// <summary>
		/// Splits a new minutes total back into hours and a remainder, the reverse of the handlers
		/// above.
		/// </summary>
		private void tbrJustMinutes_CSpinEdit_ValueChanged(object sender, System.EventArgs e)
		{
			if (DGS_Flg == true)
			{
				// DGS uses whole minutes up to 59; the other modes clamp at 60.
				if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59))
				{
					tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59);
				}

				//recalculate the hourglass and minutes spinedit
				if (tbrJustMinutes_CSpinEdit.Value >= 60)
				{
					// Example: a total of 125 gives hours 2 and minutes 5.
					tbrHours_CSinEdit.Value = System.Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
					tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
				}
				else
				{
					tbrHours_CSinEdit.Value = 0;
					tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
				}
			}
			else
			{
				if (tbrMinutes_CSpinEdit.Value > System.Convert.ToInt64(59.5))
				{
					tbrMinutes_CSpinEdit.Value = System.Convert.ToInt64(59.5);
				}

				//recalculate the hourglass and minutes spinedit
				if (tbrJustMinutes_CSpinEdit.Value >= 60)
				{
					tbrHours_CSinEdit.Value = System.Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
					tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
				}
				else
				{
					tbrHours_CSinEdit.Value = 0;
					tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
				}
			}
		}
		#endregion

		/// <summary>
		/// Snaps the minutes total to the nearest half minute by looking at its tenths digit, then
		/// re-splits it into hours and minutes. getTBRString calls it before reading the value.
		/// </summary>
		public void Decimal_Check()
		{
			//Check the value if it is decimal.
			if (tbrJustMinutes_CSpinEdit.InvokeRequired == true)
			{
				GetMessage job = delegate { Decimal_Check(); };
				this.Invoke(job);
			}
			else
			{
				if (tbrHoursMin_RadioButton.Checked == true)
				{
					// In the Hour/Min view the pair is the source, so the total is rebuilt first.
					// For example, 2 h 30.5 min gives 150.5.
					tbrJustMinutes_CSpinEdit.Value = (tbrHours_CSinEdit.Value * 60) + tbrMinutes_CSpinEdit.Value;
				}
				else    //Radio Minutes is checked.
				{
					// In the Minutes view, a total under an hour is copied straight into the
					// minutes part with hours set to 0.
					if (tbrJustMinutes_CSpinEdit.Value < 60)
					{
						tbrHours_CSinEdit.Value = 0;
						tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
						tbrMinutes_CSpinEdit.Visible = false;
						tbrJustMinutes_CSpinEdit.Visible = true;
					}
				}


				// Rounds to one decimal and formats with the en-US culture, so the tenths digit
				// always follows a ".". A value with no fractional digits has no "." and skips the
				// snapping.
				toconvert = Math.Round(tbrJustMinutes_CSpinEdit.Value, 1).ToString(new System.Globalization.CultureInfo("en-US", false));
				int conv = toconvert.IndexOf(".", 0);
				if (conv != -1)
				{
					m1 = toconvert.Substring(0, conv);
					int r = conv + 1;
					s1 = toconvert.Substring(r, toconvert.Length - r);
					// The whole part fits UInt16 because the totals are capped at 64800.
					m = System.Convert.ToUInt16(m1);
					s = System.Convert.ToUInt16(s1);

					//to round up and down the last rould off digit which is in decimal.
					if (s > 5)
					{
						if ((s - 5) <= 2)
						{
							tbrJustMinutes_CSpinEdit.Value = m + (decimal)0.5;
						}
						else
							tbrJustMinutes_CSpinEdit.Value = m + 1;
					}
					else
					{
						// Tenths 3, 4 or 5 become .5 and tenths 0, 1 or 2 round down. For example,
						// 12.3 gives 12.5 and 12.2 gives 12.
						if ((5 - s) <= 2)
						{
							tbrJustMinutes_CSpinEdit.Value = m + (decimal)0.5;
						}
						else
							tbrJustMinutes_CSpinEdit.Value = m;
					}

					// Re-splits the snapped total, for example 150.5 into 2 h and 30.5 min. Under
					// an hour only the minutes are updated.
					if (tbrJustMinutes_CSpinEdit.Value >= 60)
					{
						tbrHours_CSinEdit.Value = System.Math.Floor(tbrJustMinutes_CSpinEdit.Value / 60);
						tbrMinutes_CSpinEdit.Value = (tbrJustMinutes_CSpinEdit.Value) - (tbrHours_CSinEdit.Value * 60);
					}
					else
					{
						tbrMinutes_CSpinEdit.Value = tbrJustMinutes_CSpinEdit.Value;
					}
				}
			}
		}

		/// <summary>
		/// Encodes the selection as text: "0" for Continuous, "64801" for Never, and otherwise the
		/// snapped minutes total with at least one decimal place.
		/// </summary>
		public string getTBRString()
		{
			if (tbrContinuous_RadioButton.Checked == true)
				return to_return = "0";
			else if (tbrnever_RadioButton.Checked == true)
				return to_return = "64801";
			else if (tbrMinutes_RadioButton.Checked == true || tbrHoursMin_RadioButton.Checked == true)
			{
				Decimal_Check();
				// The en-US culture keeps "." as the separator, matching what setTBRString parses.
				to_return = tbrJustMinutes_CSpinEdit.Value.ToString(new System.Globalization.CultureInfo("en-US", false));
				if (to_return.IndexOf(".") == -1)
				{
					// A whole total gets ".0" appended, for example 150 becomes "150.0".
					to_return = tbrJustMinutes_CSpinEdit.Value.ToString().Insert(tbrJustMinutes_CSpinEdit.Value.ToString().Length, ".0");
				}
			}
			return to_return;
		}

		/// <summary>
		/// Decodes a value from getTBRString. It checks the matching radio button, whose handler
		/// reshapes the view, and then fills the spinners from the split hours and minutes.
		/// </summary>
		public void setTBRString(string LoadValue)
		{
			// Both string forms of zero select Continuous. Checking the button raises its handler,
			// which hides the inputs.
			if (LoadValue == "0" || LoadValue == "0.0")
			{
				this.tbrContinuous_RadioButton.Checked = true;
				return;
			}
			else if (LoadValue == "64801.0" || LoadValue == "64801")
			{
				this.tbrnever_RadioButton.Checked = true;
				return;
			}

			// Fills the Hours and Minutes fields. For example, "150.5" gives Hours 2 and Minutes
			// 30.5.
			ConvertToHrsMins(LoadValue); 

			decimal tbrHours = System.Convert.ToDecimal(Hours);
			decimal tbrMin = System.Convert.ToDecimal(Minutes);
			// Any whole hour selects the Hour/Min view. The radio is checked before the values are
			// set, so its split runs on the old total and these assignments then override it.
			if (Hours > 0)
			{
				tbrHoursMin_RadioButton.Checked = true;
				tbrHours_CSinEdit.Value = tbrHours;
				if (Minutes > 0)
				{
					tbrMinutes_CSpinEdit.Value = tbrMin;
					// Minutes is cleared after use, so a later load that parses nothing does not
					// reuse the old remainder.
					Minutes = 0;//Added for CR 3340
				}
				else
				{
					// With no remainder both minute spinners are zeroed.
					tbrMinutes_CSpinEdit.Value = 0; tbrJustMinutes_CSpinEdit.Value = 0;
				}

				tbrMaxValueHrs_StaticText.Visible = true;
				tbrMaxValueMins_StaticText.Visible = false;
			}
			else
			{
				// Under an hour the Minutes view is used, and the remainder is the whole total.
				tbrMinutes_RadioButton.Checked = true;
				tbrJustMinutes_CSpinEdit.Value = tbrMin;
				tbrMaxValueMins_StaticText.Visible = true;
				tbrMaxValueHrs_StaticText.Visible = false;
			}
		}

		/// <summary>
		/// Parses a minutes total using the en-US culture and splits it into whole hours and the
		/// remainder, rounded to two decimals. If parsing fails, TryParse leaves Minutes at 0, so
		/// both parts become 0.
		/// </summary>
		private void ConvertToHrsMins(string top)
		{
			Double.TryParse(top, System.Globalization.NumberStyles.Any, new System.Globalization.CultureInfo("en-US", false), out Minutes);
			// Example: 150.5 gives Hours = Floor(2.508) = 2 and Minutes = 150.5 % 60 = 30.5.
			Hours = Math.Floor(Minutes / 60);
			Minutes = Minutes % 60;
			Minutes = Math.Round(Minutes, 2);
			// Rounding can lift a remainder such as 59.999 to 60.00. This branch then recomputes
			// it as Floor(60/60) + 60 % 60 = 1.
			if (Minutes >= 60)
			{
				Minutes = Math.Floor(Minutes / 60) + Minutes % 60;
				Minutes = Math.Round(Minutes, 2);
			}

			Hrs = Hours.ToString();
			Minut = Minutes.ToString();
		}

		/// <summary>
		/// Parameterless delegate used to marshal Decimal_Check onto the UI thread.
		/// </summary>
		public delegate void GetMessage();


		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is disposed only on an explicit Dispose call, not from
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tbr_Panel = new System.Windows.Forms.Panel();
            this.tbrMinutes_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.tbrJustMinutes_CSpinEdit = new System.Windows.Forms.NumericUpDown();
            this.tbrMin10080_StaticText = new System.Windows.Forms.TextBox();
            this.tbrMaxValueMins_StaticText = new System.Windows.Forms.TextBox();
            this.tbrMaxValueHrs_StaticText = new System.Windows.Forms.TextBox();
            this.tbrTitle_StaticText = new System.Windows.Forms.TextBox();
            this.tbrMinutes_RadioButton = new System.Windows.Forms.RadioButton();
            this.tbrMin59_StaticText = new System.Windows.Forms.TextBox();
            this.tbrHours_CSinEdit = new System.Windows.Forms.NumericUpDown();
            this.tbrContinuous_RadioButton = new System.Windows.Forms.RadioButton();
            this.tbrHoursMin_RadioButton = new System.Windows.Forms.RadioButton();
            this.tbrHr_StaticText = new System.Windows.Forms.TextBox();
            this.tbrnever_RadioButton = new System.Windows.Forms.RadioButton();
            this.tbr_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrMinutes_CSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrJustMinutes_CSpinEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrHours_CSinEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // tbr_Panel
            // 
            this.tbr_Panel.AccessibleName = "tbr_Panel";
            this.tbr_Panel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tbr_Panel.Controls.Add(this.tbrMinutes_CSpinEdit);
            this.tbr_Panel.Controls.Add(this.tbrJustMinutes_CSpinEdit);
            this.tbr_Panel.Controls.Add(this.tbrMin10080_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrMaxValueMins_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrMaxValueHrs_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrTitle_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrMinutes_RadioButton);
            this.tbr_Panel.Controls.Add(this.tbrMin59_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrHours_CSinEdit);
            this.tbr_Panel.Controls.Add(this.tbrContinuous_RadioButton);
            this.tbr_Panel.Controls.Add(this.tbrHoursMin_RadioButton);
            this.tbr_Panel.Controls.Add(this.tbrHr_StaticText);
            this.tbr_Panel.Controls.Add(this.tbrnever_RadioButton);
            this.tbr_Panel.Location = new System.Drawing.Point(0, 0);
            this.tbr_Panel.Name = "tbr_Panel";
            this.tbr_Panel.Size = new System.Drawing.Size(276, 92);
            this.tbr_Panel.TabIndex = 3;
            // 
            // tbrMinutes_CSpinEdit
            // 
            this.tbrMinutes_CSpinEdit.DecimalPlaces = 1;
            this.tbrMinutes_CSpinEdit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.tbrMinutes_CSpinEdit.Location = new System.Drawing.Point(145, 49);
            this.tbrMinutes_CSpinEdit.Maximum = new decimal(new int[] {
            134567,
            0,
            0,
            0});
            this.tbrMinutes_CSpinEdit.Name = "tbrMinutes_CSpinEdit";
            this.tbrMinutes_CSpinEdit.Size = new System.Drawing.Size(51, 20);
            this.tbrMinutes_CSpinEdit.TabIndex = 5;
            this.tbrMinutes_CSpinEdit.ValueChanged += new System.EventHandler(this.tbrMinutes_CSpinEdit_ValueChanged);
            this.tbrMinutes_CSpinEdit.Validated += new System.EventHandler(this.tbrMinutes_CSpinEdit_Validated);
            // 
            // tbrJustMinutes_CSpinEdit
            // 
            this.tbrJustMinutes_CSpinEdit.DecimalPlaces = 1;
            this.tbrJustMinutes_CSpinEdit.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.tbrJustMinutes_CSpinEdit.Location = new System.Drawing.Point(132, 49);
            this.tbrJustMinutes_CSpinEdit.Maximum = new decimal(new int[] {
            134567,
            0,
            0,
            0});
            this.tbrJustMinutes_CSpinEdit.Name = "tbrJustMinutes_CSpinEdit";
            this.tbrJustMinutes_CSpinEdit.Size = new System.Drawing.Size(65, 20);
            this.tbrJustMinutes_CSpinEdit.TabIndex = 6;
            this.tbrJustMinutes_CSpinEdit.Validated += new System.EventHandler(this.tbrJustMinutes_CSpinEdit_Validated);
            // 
            // tbrMin10080_StaticText
            // 
            this.tbrMin10080_StaticText.AccessibleName = "";
            this.tbrMin10080_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMin10080_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMin10080_StaticText.Location = new System.Drawing.Point(199, 52);
            this.tbrMin10080_StaticText.Name = "tbrMin10080_StaticText";
            this.tbrMin10080_StaticText.ReadOnly = true;
            this.tbrMin10080_StaticText.Size = new System.Drawing.Size(67, 13);
            this.tbrMin10080_StaticText.TabIndex = 76;
            this.tbrMin10080_StaticText.TabStop = false;
            this.tbrMin10080_StaticText.Text = "(0-10080) min.";
            // 
            // tbrMaxValueMins_StaticText
            // 
            this.tbrMaxValueMins_StaticText.AccessibleName = "tbrMaxValueMins_StaticText";
            this.tbrMaxValueMins_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMaxValueMins_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMaxValueMins_StaticText.Location = new System.Drawing.Point(55, 73);
            this.tbrMaxValueMins_StaticText.Name = "tbrMaxValueMins_StaticText";
            this.tbrMaxValueMins_StaticText.ReadOnly = true;
            this.tbrMaxValueMins_StaticText.Size = new System.Drawing.Size(191, 13);
            this.tbrMaxValueMins_StaticText.TabIndex = 75;
            this.tbrMaxValueMins_StaticText.TabStop = false;
            this.tbrMaxValueMins_StaticText.Text = "Maximum Value: 10080 min. (= 7 days)";
            // 
            // tbrMaxValueHrs_StaticText
            // 
            this.tbrMaxValueHrs_StaticText.AccessibleName = "tbrMaxValueHrs_StaticText";
            this.tbrMaxValueHrs_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMaxValueHrs_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMaxValueHrs_StaticText.Location = new System.Drawing.Point(19, 73);
            this.tbrMaxValueHrs_StaticText.Name = "tbrMaxValueHrs_StaticText";
            this.tbrMaxValueHrs_StaticText.ReadOnly = true;
            this.tbrMaxValueHrs_StaticText.Size = new System.Drawing.Size(206, 13);
            this.tbrMaxValueHrs_StaticText.TabIndex = 74;
            this.tbrMaxValueHrs_StaticText.TabStop = false;
            this.tbrMaxValueHrs_StaticText.Text = "Maximum Value: 168 hr. 0 min. (= 7 days)";
            // 
            // tbrTitle_StaticText
            // 
            this.tbrTitle_StaticText.AccessibleName = "tbrTitle_StaticText";
            this.tbrTitle_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrTitle_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrTitle_StaticText.Location = new System.Drawing.Point(3, 3);
            this.tbrTitle_StaticText.Name = "tbrTitle_StaticText";
            this.tbrTitle_StaticText.ReadOnly = true;
            this.tbrTitle_StaticText.Size = new System.Drawing.Size(114, 13);
            this.tbrTitle_StaticText.TabIndex = 65;
            this.tbrTitle_StaticText.TabStop = false;
            this.tbrTitle_StaticText.Text = "Time Between Reports";
            // 
            // tbrMinutes_RadioButton
            // 
            this.tbrMinutes_RadioButton.AccessibleName = "tbrMinutes_RadioButton";
            this.tbrMinutes_RadioButton.AutoSize = true;
            this.tbrMinutes_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.tbrMinutes_RadioButton.Location = new System.Drawing.Point(209, 28);
            this.tbrMinutes_RadioButton.Name = "tbrMinutes_RadioButton";
            this.tbrMinutes_RadioButton.Size = new System.Drawing.Size(62, 17);
            this.tbrMinutes_RadioButton.TabIndex = 3;
            this.tbrMinutes_RadioButton.TabStop = true;
            this.tbrMinutes_RadioButton.Text = "Minutes";
            this.tbrMinutes_RadioButton.UseVisualStyleBackColor = false;
            this.tbrMinutes_RadioButton.CheckedChanged += new System.EventHandler(this.tbrMinutes_RadioButton_CheckedChanged);
            // 
            // tbrMin59_StaticText
            // 
            this.tbrMin59_StaticText.AccessibleName = "tbrMin59_StaticText";
            this.tbrMin59_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrMin59_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrMin59_StaticText.Location = new System.Drawing.Point(198, 52);
            this.tbrMin59_StaticText.Name = "tbrMin59_StaticText";
            this.tbrMin59_StaticText.ReadOnly = true;
            this.tbrMin59_StaticText.Size = new System.Drawing.Size(64, 13);
            this.tbrMin59_StaticText.TabIndex = 73;
            this.tbrMin59_StaticText.Text = "(0-59) min.";
            // 
            // tbrHours_CSinEdit
            // 
            this.tbrHours_CSinEdit.AccessibleName = "";
            this.tbrHours_CSinEdit.BackColor = System.Drawing.SystemColors.Window;
            this.tbrHours_CSinEdit.Location = new System.Drawing.Point(15, 49);
            this.tbrHours_CSinEdit.Maximum = new decimal(new int[] {
            134567,
            0,
            0,
            0});
            this.tbrHours_CSinEdit.Name = "tbrHours_CSinEdit";
            this.tbrHours_CSinEdit.Size = new System.Drawing.Size(61, 20);
            this.tbrHours_CSinEdit.TabIndex = 4;
            this.tbrHours_CSinEdit.ValueChanged += new System.EventHandler(this.tbrHours_CSinEdit_ValueChanged);
            this.tbrHours_CSinEdit.Validated += new System.EventHandler(this.tbrHours_CSinEdit_Validated);
            // 
            // tbrContinuous_RadioButton
            // 
            this.tbrContinuous_RadioButton.AccessibleName = "tbrContinuous_RadioButton";
            this.tbrContinuous_RadioButton.AutoSize = true;
            this.tbrContinuous_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.tbrContinuous_RadioButton.Location = new System.Drawing.Point(123, 12);
            this.tbrContinuous_RadioButton.Name = "tbrContinuous_RadioButton";
            this.tbrContinuous_RadioButton.Size = new System.Drawing.Size(78, 17);
            this.tbrContinuous_RadioButton.TabIndex = 0;
            this.tbrContinuous_RadioButton.TabStop = true;
            this.tbrContinuous_RadioButton.Text = "Continuous";
            this.tbrContinuous_RadioButton.UseVisualStyleBackColor = false;
            this.tbrContinuous_RadioButton.CheckedChanged += new System.EventHandler(this.tbrContinuous_RadioButton_CheckedChanged);
            // 
            // tbrHoursMin_RadioButton
            // 
            this.tbrHoursMin_RadioButton.AccessibleName = "tbrHoursMin_RadioButton";
            this.tbrHoursMin_RadioButton.AutoSize = true;
            this.tbrHoursMin_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.tbrHoursMin_RadioButton.Location = new System.Drawing.Point(123, 28);
            this.tbrHoursMin_RadioButton.Name = "tbrHoursMin_RadioButton";
            this.tbrHoursMin_RadioButton.Size = new System.Drawing.Size(70, 17);
            this.tbrHoursMin_RadioButton.TabIndex = 2;
            this.tbrHoursMin_RadioButton.TabStop = true;
            this.tbrHoursMin_RadioButton.Text = "Hour/Min";
            this.tbrHoursMin_RadioButton.UseVisualStyleBackColor = false;
            this.tbrHoursMin_RadioButton.CheckedChanged += new System.EventHandler(this.tbrHoursMin_RadioButton_CheckedChanged);
            // 
            // tbrHr_StaticText
            // 
            this.tbrHr_StaticText.AccessibleDescription = "tbrHr_StaticText";
            this.tbrHr_StaticText.AccessibleName = "tbrHr_StaticText";
            this.tbrHr_StaticText.BackColor = System.Drawing.SystemColors.Control;
            this.tbrHr_StaticText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbrHr_StaticText.Location = new System.Drawing.Point(78, 52);
            this.tbrHr_StaticText.Name = "tbrHr_StaticText";
            this.tbrHr_StaticText.ReadOnly = true;
            this.tbrHr_StaticText.Size = new System.Drawing.Size(53, 13);
            this.tbrHr_StaticText.TabIndex = 71;
            this.tbrHr_StaticText.TabStop = false;
            this.tbrHr_StaticText.Text = "(0-168 hr.)";
            // 
            // tbrnever_RadioButton
            // 
            this.tbrnever_RadioButton.AccessibleName = "tbrnever_RadioButton";
            this.tbrnever_RadioButton.AutoSize = true;
            this.tbrnever_RadioButton.BackColor = System.Drawing.Color.Transparent;
            this.tbrnever_RadioButton.Location = new System.Drawing.Point(209, 12);
            this.tbrnever_RadioButton.Name = "tbrnever_RadioButton";
            this.tbrnever_RadioButton.Size = new System.Drawing.Size(54, 17);
            this.tbrnever_RadioButton.TabIndex = 1;
            this.tbrnever_RadioButton.TabStop = true;
            this.tbrnever_RadioButton.Text = "Never";
            this.tbrnever_RadioButton.UseVisualStyleBackColor = false;
            this.tbrnever_RadioButton.CheckedChanged += new System.EventHandler(this.tbrnever_RadioButton_CheckedChanged);
            // 
            // TBR_Frame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tbr_Panel);
            this.Name = "TBR_Frame";
            this.Size = new System.Drawing.Size(280, 92);
            this.tbr_Panel.ResumeLayout(false);
            this.tbr_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbrMinutes_CSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrJustMinutes_CSpinEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbrHours_CSinEdit)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}

}
