using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SatTerm
{
    public partial class ConfigurationForm : Form
    {
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigurationForm));
            checkBox3.UseVisualStyleBackColor = true;
            //
            // checkBox4
            //
            checkBox4.AutoSize = true;
            checkBox4.Location = new System.Drawing.Point(165, 90);
            checkBox4.Name = "checkBox4";
            checkBox4.Size = new System.Drawing.Size(104, 17);
            checkBox4.TabIndex = 75;
            checkBox4.Text = "Start Emergency";
            checkBox4.UseVisualStyleBackColor = true;
            //
            // checkBox7
            //
            checkBox7.AutoSize = true;
            checkBox7.Location = new System.Drawing.Point(165, 70);
            checkBox7.Name = "checkBox7";
            checkBox7.Size = new System.Drawing.Size(86, 17);
            checkBox7.TabIndex = 74;
            checkBox7.Text = "Locator Alert";
            checkBox7.UseVisualStyleBackColor = true;
            //
            // label40
            //
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(6, 71);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(33, 13);
            label40.TabIndex = 73;
            label40.Text = "Alerts";
            //
            // label41
            //
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(228, 41);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(27, 13);
            label41.TabIndex = 72;
            label41.Text = "sec.";
            //
            // numericUpDown3
            //
            numericUpDown3.AccessibleName = "";
            numericUpDown3.BackColor = SystemColors.Window;
            numericUpDown3.Location = new System.Drawing.Point(165, 37);
            numericUpDown3.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericUpDown3.Name = "numericUpDown3";
            numericUpDown3.Size = new System.Drawing.Size(61, 20);
            numericUpDown3.TabIndex = 71;
            //
            // label42
            //
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(6, 41);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(109, 13);
            label42.TabIndex = 5;
            label42.Text = "Count Down Duration";
            //
            // panel3
            //
            panel3.Controls.Add(radioButton22);
            panel3.Controls.Add(radioButton27);
            panel3.Location = new System.Drawing.Point(159, 8);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(149, 21);
            panel3.TabIndex = 3;
            //
            // radioButton22
            //
            radioButton22.AutoSize = true;
            radioButton22.Location = new System.Drawing.Point(78, 1);
            radioButton22.Name = "radioButton22";
            radioButton22.Size = new System.Drawing.Size(66, 17);
            radioButton22.TabIndex = 1;
            radioButton22.TabStop = true;
            radioButton22.Text = "Disabled";
            radioButton22.UseVisualStyleBackColor = true;
            //
            // radioButton27
            //
            radioButton27.AutoSize = true;
            radioButton27.Location = new System.Drawing.Point(6, 2);
            radioButton27.Name = "radioButton27";
            radioButton27.Size = new System.Drawing.Size(64, 17);
            radioButton27.TabIndex = 0;
            radioButton27.TabStop = true;
            radioButton27.Text = "Enabled";
            radioButton27.UseVisualStyleBackColor = true;
            //
            // label43
            //
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(6, 139);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(104, 13);
            label43.TabIndex = 2;
            label43.Text = "Time Down Duration";
            //
            // label44
            //
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(6, 13);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(62, 13);
            label44.TabIndex = 0;
            label44.Text = "Man Down ";
            //
            // panel29
            //
            panel29.BorderStyle = BorderStyle.Fixed3D;
            panel29.Controls.Add(panel30);
            panel29.Controls.Add(panel31);
            panel29.Controls.Add(label45);
            panel29.Controls.Add(label46);
            panel29.Controls.Add(label47);
            panel29.Location = new System.Drawing.Point(9, 222);
            panel29.Name = "panel29";
            panel29.Size = new System.Drawing.Size(344, 81);
            panel29.TabIndex = 10;
            //
            // panel30
            //
            panel30.Controls.Add(radioButton28);
            panel30.Controls.Add(radioButton29);
            panel30.Location = new System.Drawing.Point(176, 51);
            panel30.Name = "panel30";
            panel30.Size = new System.Drawing.Size(149, 21);
            panel30.TabIndex = 4;
            //
            // radioButton28
            //
            radioButton28.AutoSize = true;
            radioButton28.Location = new System.Drawing.Point(85, 1);
            radioButton28.Name = "radioButton28";
            radioButton28.Size = new System.Drawing.Size(39, 17);
            radioButton28.TabIndex = 2;
            radioButton28.TabStop = true;
            radioButton28.Text = "No";
            radioButton28.UseVisualStyleBackColor = true;
            //
            // radioButton29
            //
            radioButton29.AutoSize = true;
            radioButton29.Location = new System.Drawing.Point(19, 2);
            radioButton29.Name = "radioButton29";
            radioButton29.Size = new System.Drawing.Size(43, 17);
            radioButton29.TabIndex = 1;
            radioButton29.TabStop = true;
            radioButton29.Text = "Yes";
            radioButton29.UseVisualStyleBackColor = true;
            //
            // panel31
            //
            panel31.Controls.Add(radioButton30);
            panel31.Controls.Add(radioButton31);
            panel31.Location = new System.Drawing.Point(176, 24);
            panel31.Name = "panel31";
            panel31.Size = new System.Drawing.Size(149, 21);
            panel31.TabIndex = 3;
            //
            // radioButton30
            //
            radioButton30.AutoSize = true;
            radioButton30.Location = new System.Drawing.Point(84, 1);
            radioButton30.Name = "radioButton30";
            radioButton30.Size = new System.Drawing.Size(39, 17);
            radioButton30.TabIndex = 1;
            radioButton30.TabStop = true;
            radioButton30.Text = "No";
            radioButton30.UseVisualStyleBackColor = true;
            //
            // radioButton31
            //
            radioButton31.AutoSize = true;
            radioButton31.Location = new System.Drawing.Point(19, 2);
            radioButton31.Name = "radioButton31";
            radioButton31.Size = new System.Drawing.Size(43, 17);
            radioButton31.TabIndex = 0;
            radioButton31.TabStop = true;
            radioButton31.Text = "Yes";
            radioButton31.UseVisualStyleBackColor = true;
            //
            // label45
            //
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(6, 54);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(114, 13);
            label45.TabIndex = 2;
            label45.Text = "Report on Motion Stop";
            //
            // label46
            //
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(6, 32);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(114, 13);
            label46.TabIndex = 1;
            label46.Text = "Report on Motion Start";
            //
            // label47
            //
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(6, 8);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(124, 13);
            label47.TabIndex = 0;
            label47.Text = "Motion Sensor Reporting";
            //
            // panel32
            //
            panel32.Controls.Add(label37);
            panel32.Controls.Add(label48);
            panel32.Controls.Add(numericUpDown4);
            panel32.Location = new System.Drawing.Point(9, 101);
            panel32.Name = "panel32";
            panel32.Size = new System.Drawing.Size(249, 34);
            panel32.TabIndex = 9;
            //
            // label48
            //
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(157, 12);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(57, 13);
            label48.TabIndex = 7;
            label48.Text = "(1-60) sec.";
            //
            // numericUpDown4
            //
            numericUpDown4.Location = new System.Drawing.Point(99, 10);
            numericUpDown4.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            numericUpDown4.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown4.Name = "numericUpDown4";
            numericUpDown4.Size = new System.Drawing.Size(49, 20);
            numericUpDown4.TabIndex = 8;
            numericUpDown4.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // label49
            //
            label49.AutoSize = true;
            label49.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label49.Location = new System.Drawing.Point(3, 12);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(89, 13);
            label49.TabIndex = 6;
            label49.Text = "Window Duration";
            //
            // panel33
            //
            panel33.BorderStyle = BorderStyle.Fixed3D;
            panel33.Controls.Add(radioButton32);
            panel33.Controls.Add(radioButton33);
            panel33.Controls.Add(radioButton34);
            panel33.Controls.Add(label50);
            panel33.Controls.Add(label51);
            panel33.Controls.Add(numericUpDown5);
            panel33.Controls.Add(checkBox8);
            panel33.Controls.Add(checkBox9);
            panel33.Controls.Add(checkBox10);
            panel33.Controls.Add(label52);
            panel33.Controls.Add(label53);
            panel33.Controls.Add(numericUpDown6);
            panel33.Controls.Add(label54);
            panel33.Controls.Add(panel34);
            panel33.Controls.Add(label55);
            panel33.Controls.Add(label56);
            panel33.Location = new System.Drawing.Point(430, 118);
            panel33.Name = "panel33";
            panel33.Size = new System.Drawing.Size(343, 197);
            panel33.TabIndex = 11;
            //
            // radioButton32
            //
            radioButton32.AutoSize = true;
            radioButton32.Location = new System.Drawing.Point(278, 166);
            radioButton32.Name = "radioButton32";
            radioButton32.Size = new System.Drawing.Size(47, 17);
            radioButton32.TabIndex = 82;
            radioButton32.TabStop = true;
            radioButton32.Text = "Shrill";
            radioButton32.UseVisualStyleBackColor = true;
            //
            // radioButton33
            //
            radioButton33.AutoSize = true;
            radioButton33.Location = new System.Drawing.Point(223, 166);
            radioButton33.Name = "radioButton33";
            radioButton33.Size = new System.Drawing.Size(49, 17);
            radioButton33.TabIndex = 81;
            radioButton33.TabStop = true;
            radioButton33.Text = "Siren";
            radioButton33.UseVisualStyleBackColor = true;
            //
            // radioButton34
            //
            radioButton34.AutoSize = true;
            radioButton34.Location = new System.Drawing.Point(165, 166);
            radioButton34.Name = "radioButton34";
            radioButton34.Size = new System.Drawing.Size(53, 17);
            radioButton34.TabIndex = 80;
            radioButton34.TabStop = true;
            radioButton34.Text = "S.O.S";
            radioButton34.UseVisualStyleBackColor = true;
            //
            // label50
            //
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(6, 168);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(67, 13);
            label50.TabIndex = 79;
            label50.Text = "Locator Alert";
            //
            // label51
            //
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(227, 141);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(27, 13);
            label51.TabIndex = 78;
            label51.Text = "sec.";
            //
            // numericUpDown5
            //
            numericUpDown5.AccessibleName = "";
            numericUpDown5.BackColor = SystemColors.Window;
            numericUpDown5.Location = new System.Drawing.Point(165, 137);
            numericUpDown5.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericUpDown5.Name = "numericUpDown5";
            numericUpDown5.Size = new System.Drawing.Size(61, 20);
            numericUpDown5.TabIndex = 77;
            //
            // checkBox8
            //
            checkBox8.AutoSize = true;
            checkBox8.Location = new System.Drawing.Point(165, 111);
            checkBox8.Name = "checkBox8";
            checkBox8.Size = new System.Drawing.Size(136, 17);
            checkBox8.TabIndex = 76;
            checkBox8.Text = "Send Mandown Report";
            checkBox8.UseVisualStyleBackColor = true;
            //
            // checkBox9
            //
            checkBox9.AutoSize = true;
            checkBox9.Location = new System.Drawing.Point(165, 90);
            checkBox9.Name = "checkBox9";
            checkBox9.Size = new System.Drawing.Size(104, 17);
            checkBox9.TabIndex = 75;
            checkBox9.Text = "Start Emergency";
            checkBox9.UseVisualStyleBackColor = true;
            //
            // checkBox10
            //
            checkBox10.AutoSize = true;
            checkBox10.Location = new System.Drawing.Point(165, 70);
            checkBox10.Name = "checkBox10";
            checkBox10.Size = new System.Drawing.Size(86, 17);
            checkBox10.TabIndex = 74;
            checkBox10.Text = "Locator Alert";
            checkBox10.UseVisualStyleBackColor = true;
            //
            // label52
            //
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(6, 71);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(33, 13);
            label52.TabIndex = 73;
            label52.Text = "Alerts";
            //
            // label53
            //
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(228, 41);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(27, 13);
            label53.TabIndex = 72;
            label53.Text = "sec.";
            //
            // numericUpDown6
            //
            numericUpDown6.AccessibleName = "";
            numericUpDown6.BackColor = SystemColors.Window;
            numericUpDown6.Location = new System.Drawing.Point(165, 37);
            numericUpDown6.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            numericUpDown6.Name = "numericUpDown6";
            numericUpDown6.Size = new System.Drawing.Size(61, 20);
            numericUpDown6.TabIndex = 71;
            //
            // label54
            //
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(6, 41);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(109, 13);
            label54.TabIndex = 5;
            label54.Text = "Count Down Duration";
            //
            // panel34
            //
            panel34.Controls.Add(radioButton35);
            panel34.Controls.Add(radioButton36);
            panel34.Location = new System.Drawing.Point(159, 8);
            panel34.Name = "panel34";
            panel34.Size = new System.Drawing.Size(149, 21);
            panel34.TabIndex = 3;
            //
            // radioButton35
            //
            radioButton35.AutoSize = true;
            radioButton35.Location = new System.Drawing.Point(78, 1);
            radioButton35.Name = "radioButton35";
            radioButton35.Size = new System.Drawing.Size(66, 17);
            radioButton35.TabIndex = 1;
            radioButton35.TabStop = true;
            radioButton35.Text = "Disabled";
            radioButton35.UseVisualStyleBackColor = true;
            //
            // radioButton36
            //
            radioButton36.AutoSize = true;
            radioButton36.Location = new System.Drawing.Point(6, 2);
            radioButton36.Name = "radioButton36";
            radioButton36.Size = new System.Drawing.Size(64, 17);
            radioButton36.TabIndex = 0;
            radioButton36.TabStop = true;
            radioButton36.Text = "Enabled";
            radioButton36.UseVisualStyleBackColor = true;
            //
            // label55
            //
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(6, 139);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(104, 13);
            label55.TabIndex = 2;
            label55.Text = "Time Down Duration";
            //
            // label56
            //
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(6, 13);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(62, 13);
            label56.TabIndex = 0;
            label56.Text = "Man Down ";
            //
            // panel35
            //
            panel35.BorderStyle = BorderStyle.Fixed3D;
            panel35.Controls.Add(panel36);
            panel35.Controls.Add(panel37);
            panel35.Controls.Add(label57);
            panel35.Controls.Add(label58);
            panel35.Controls.Add(label59);
            panel35.Location = new System.Drawing.Point(9, 222);
            panel35.Name = "panel35";
            panel35.Size = new System.Drawing.Size(344, 81);
            panel35.TabIndex = 10;
            //
            // panel36
            //
            panel36.Controls.Add(radioButton37);
            panel36.Controls.Add(radioButton38);
            panel36.Location = new System.Drawing.Point(176, 51);
            panel36.Name = "panel36";
            panel36.Size = new System.Drawing.Size(149, 21);
            panel36.TabIndex = 4;
            //
            // radioButton37
            //
            radioButton37.AutoSize = true;
            radioButton37.Location = new System.Drawing.Point(85, 1);
            radioButton37.Name = "radioButton37";
            radioButton37.Size = new System.Drawing.Size(39, 17);
            radioButton37.TabIndex = 2;
            radioButton37.TabStop = true;
            radioButton37.Text = "No";
            radioButton37.UseVisualStyleBackColor = true;
            //
            // radioButton38
            //
            radioButton38.AutoSize = true;
            radioButton38.Location = new System.Drawing.Point(19, 2);
            radioButton38.Name = "radioButton38";
            radioButton38.Size = new System.Drawing.Size(43, 17);
            radioButton38.TabIndex = 1;
            radioButton38.TabStop = true;
            radioButton38.Text = "Yes";
            radioButton38.UseVisualStyleBackColor = true;
            //
            // panel37
            //
            panel37.Controls.Add(radioButton39);
            panel37.Controls.Add(radioButton40);
            panel37.Location = new System.Drawing.Point(176, 24);
            panel37.Name = "panel37";
            panel37.Size = new System.Drawing.Size(149, 21);
            panel37.TabIndex = 3;
            //
            // radioButton39
            //
            radioButton39.AutoSize = true;
            radioButton39.Location = new System.Drawing.Point(84, 1);
            radioButton39.Name = "radioButton39";
            radioButton39.Size = new System.Drawing.Size(39, 17);
            radioButton39.TabIndex = 1;
            radioButton39.TabStop = true;
            radioButton39.Text = "No";
            radioButton39.UseVisualStyleBackColor = true;
            //
            // radioButton40
            //
            radioButton40.AutoSize = true;
            radioButton40.Location = new System.Drawing.Point(19, 2);
            radioButton40.Name = "radioButton40";
            radioButton40.Size = new System.Drawing.Size(43, 17);
            radioButton40.TabIndex = 0;
            radioButton40.TabStop = true;
            radioButton40.Text = "Yes";
            radioButton40.UseVisualStyleBackColor = true;
            //
            // label57
            //
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(6, 54);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(114, 13);
            label57.TabIndex = 2;
            label57.Text = "Report on Motion Stop";
            //
            // label58
            //
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(6, 32);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(114, 13);
            label58.TabIndex = 1;
            label58.Text = "Report on Motion Start";
            //
            // label59
            //
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(6, 8);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(124, 13);
            label59.TabIndex = 0;
            label59.Text = "Motion Sensor Reporting";
            //
            // panel38
            //
            panel38.Controls.Add(label49);
            panel38.Controls.Add(label60);
            panel38.Controls.Add(numericUpDown7);
            panel38.Location = new System.Drawing.Point(9, 101);
            panel38.Name = "panel38";
            panel38.Size = new System.Drawing.Size(249, 34);
            panel38.TabIndex = 9;
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(157, 12);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(57, 13);
            label60.TabIndex = 7;
            label60.Text = "(1-60) sec.";
            //
            // numericUpDown7
            //
            numericUpDown7.Location = new System.Drawing.Point(99, 10);
            numericUpDown7.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            numericUpDown7.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown7.Name = "numericUpDown7";
            numericUpDown7.Size = new System.Drawing.Size(49, 20);
            numericUpDown7.TabIndex = 8;
            numericUpDown7.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // SaveAs_ComboBox
            //
            SaveAs_ComboBox.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            SaveAs_ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            SaveAs_ComboBox.FormattingEnabled = true;
            SaveAs_ComboBox.Items.AddRange(new object[] { "Normal", "Secure" });
            SaveAs_ComboBox.Location = new System.Drawing.Point(484, 669);
            SaveAs_ComboBox.Name = "SaveAs_ComboBox";
            SaveAs_ComboBox.Size = new System.Drawing.Size(57, 21);
            SaveAs_ComboBox.TabIndex = 79;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(panel41);
            panel1.Controls.Add(panel42);
            panel1.Location = new System.Drawing.Point(9, 242);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(289, 85);
            panel1.TabIndex = 28;
            //
            // panel41
            //
            panel41.Controls.Add(checkBox13);
            panel41.Controls.Add(checkBox14);
            panel41.Controls.Add(textBox97);
            panel41.Location = new System.Drawing.Point(4, 41);
            panel41.Name = "panel41";
            panel41.Size = new System.Drawing.Size(276, 38);
            panel41.TabIndex = 28;
            //
            // checkBox13
            //
            checkBox13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox13.AutoSize = true;
            checkBox13.BackColor = Color.Transparent;
            checkBox13.Location = new System.Drawing.Point(125, 10);
            checkBox13.Name = "checkBox13";
            checkBox13.Size = new System.Drawing.Size(40, 17);
            checkBox13.TabIndex = 11;
            checkBox13.Text = "On";
            checkBox13.UseVisualStyleBackColor = false;
            //
            // checkBox14
            //
            checkBox14.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox14.AutoSize = true;
            checkBox14.BackColor = Color.Transparent;
            checkBox14.Location = new System.Drawing.Point(205, 9);
            checkBox14.Name = "checkBox14";
            checkBox14.Size = new System.Drawing.Size(40, 17);
            checkBox14.TabIndex = 12;
            checkBox14.Text = "Off";
            checkBox14.UseVisualStyleBackColor = false;
            //
            // textBox97
            //
            textBox97.BackColor = SystemColors.Control;
            textBox97.BorderStyle = BorderStyle.None;
            textBox97.Location = new System.Drawing.Point(3, 10);
            textBox97.Name = "textBox97";
            textBox97.ReadOnly = true;
            textBox97.Size = new System.Drawing.Size(86, 13);
            textBox97.TabIndex = 1;
            textBox97.Text = "Way Point";
            //
            // panel42
            //
            panel42.Controls.Add(checkBox15);
            panel42.Controls.Add(checkBox16);
            panel42.Controls.Add(textBox98);
            panel42.Location = new System.Drawing.Point(4, 3);
            panel42.Name = "panel42";
            panel42.Size = new System.Drawing.Size(276, 38);
            panel42.TabIndex = 27;
            //
            // checkBox15
            //
            checkBox15.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox15.AutoSize = true;
            checkBox15.BackColor = Color.Transparent;
            checkBox15.Location = new System.Drawing.Point(125, 10);
            checkBox15.Name = "checkBox15";
            checkBox15.Size = new System.Drawing.Size(40, 17);
            checkBox15.TabIndex = 11;
            checkBox15.Text = "On";
            checkBox15.UseVisualStyleBackColor = false;
            //
            // checkBox16
            //
            checkBox16.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox16.AutoSize = true;
            checkBox16.BackColor = Color.Transparent;
            checkBox16.Location = new System.Drawing.Point(205, 9);
            checkBox16.Name = "checkBox16";
            checkBox16.Size = new System.Drawing.Size(40, 17);
            checkBox16.TabIndex = 12;
            checkBox16.Text = "Off";
            checkBox16.UseVisualStyleBackColor = false;
            //
            // textBox98
            //
            textBox98.BackColor = SystemColors.Control;
            textBox98.BorderStyle = BorderStyle.None;
            textBox98.Location = new System.Drawing.Point(3, 10);
            textBox98.Name = "textBox98";
            textBox98.ReadOnly = true;
            textBox98.Size = new System.Drawing.Size(86, 13);
            textBox98.TabIndex = 1;
            textBox98.Text = "Check-In";
            //
            // panel43
            //
            panel43.BorderStyle = BorderStyle.Fixed3D;
            panel43.Controls.Add(label66);
            panel43.Controls.Add(comboBox4);
            panel43.Location = new System.Drawing.Point(9, 201);
            panel43.Name = "panel43";
            panel43.Size = new System.Drawing.Size(278, 35);
            panel43.TabIndex = 1;
            //
            // label66
            //
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(5, 9);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(123, 13);
            label66.TabIndex = 1;
            label66.Text = "Minimum Signal Strength";
            //
            // comboBox4
            //
            comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox4.FormattingEnabled = true;
            comboBox4.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "Disabled" });
            comboBox4.Location = new System.Drawing.Point(161, 5);
            comboBox4.Name = "comboBox4";
            comboBox4.Size = new System.Drawing.Size(78, 21);
            comboBox4.TabIndex = 0;
            //
            // panel44
            //
            panel44.BorderStyle = BorderStyle.Fixed3D;
            panel44.Controls.Add(panel45);
            panel44.Controls.Add(panel46);
            panel44.Location = new System.Drawing.Point(9, 242);
            panel44.Name = "panel44";
            panel44.Size = new System.Drawing.Size(289, 85);
            panel44.TabIndex = 28;
            //
            // panel45
            //
            panel45.Controls.Add(checkBox17);
            panel45.Controls.Add(checkBox18);
            panel45.Controls.Add(textBox99);
            panel45.Location = new System.Drawing.Point(4, 41);
            panel45.Name = "panel45";
            panel45.Size = new System.Drawing.Size(276, 38);
            panel45.TabIndex = 28;
            //
            // checkBox17
            //
            checkBox17.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox17.AutoSize = true;
            checkBox17.BackColor = Color.Transparent;
            checkBox17.Location = new System.Drawing.Point(125, 10);
            checkBox17.Name = "checkBox17";
            checkBox17.Size = new System.Drawing.Size(40, 17);
            checkBox17.TabIndex = 11;
            checkBox17.Text = "On";
            checkBox17.UseVisualStyleBackColor = false;
            //
            // checkBox18
            //
            checkBox18.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox18.AutoSize = true;
            checkBox18.BackColor = Color.Transparent;
            checkBox18.Location = new System.Drawing.Point(205, 9);
            checkBox18.Name = "checkBox18";
            checkBox18.Size = new System.Drawing.Size(40, 17);
            checkBox18.TabIndex = 12;
            checkBox18.Text = "Off";
            checkBox18.UseVisualStyleBackColor = false;
            //
            // textBox99
            //
            textBox99.BackColor = SystemColors.Control;
            textBox99.BorderStyle = BorderStyle.None;
            textBox99.Location = new System.Drawing.Point(3, 10);
            textBox99.Name = "textBox99";
            textBox99.ReadOnly = true;
            textBox99.Size = new System.Drawing.Size(86, 13);
            textBox99.TabIndex = 1;
            textBox99.Text = "Way Point";
            //
            // panel46
            //
            panel46.Controls.Add(checkBox19);
            panel46.Controls.Add(checkBox20);
            panel46.Controls.Add(textBox100);
            panel46.Location = new System.Drawing.Point(4, 3);
            panel46.Name = "panel46";
            panel46.Size = new System.Drawing.Size(276, 38);
            panel46.TabIndex = 27;
            //
            // checkBox19
            //
            checkBox19.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox19.AutoSize = true;
            checkBox19.BackColor = Color.Transparent;
            checkBox19.Location = new System.Drawing.Point(125, 10);
            checkBox19.Name = "checkBox19";
            checkBox19.Size = new System.Drawing.Size(40, 17);
            checkBox19.TabIndex = 11;
            checkBox19.Text = "On";
            checkBox19.UseVisualStyleBackColor = false;
            //
            // checkBox20
            //
            checkBox20.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            checkBox20.AutoSize = true;
            checkBox20.BackColor = Color.Transparent;
            checkBox20.Location = new System.Drawing.Point(205, 9);
            checkBox20.Name = "checkBox20";
            checkBox20.Size = new System.Drawing.Size(40, 17);
            checkBox20.TabIndex = 12;
            checkBox20.Text = "Off";
            checkBox20.UseVisualStyleBackColor = false;
            //
            // textBox100
            //
            textBox100.BackColor = SystemColors.Control;
            textBox100.BorderStyle = BorderStyle.None;
            textBox100.Location = new System.Drawing.Point(3, 10);
            textBox100.Name = "textBox100";
            textBox100.ReadOnly = true;
            textBox100.Size = new System.Drawing.Size(86, 13);
            textBox100.TabIndex = 1;
            textBox100.Text = "Check-In";
            //
            // panel47
            //
            panel47.BorderStyle = BorderStyle.Fixed3D;
            panel47.Controls.Add(label67);
            panel47.Controls.Add(comboBox5);
            panel47.Location = new System.Drawing.Point(9, 201);
            panel47.Name = "panel47";
            panel47.Size = new System.Drawing.Size(278, 35);
            panel47.TabIndex = 1;
            //
            // label67
            //
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(5, 9);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(123, 13);
            label67.TabIndex = 1;
            label67.Text = "Minimum Signal Strength";
            //
            // comboBox5
            //
            comboBox5.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox5.FormattingEnabled = true;
            comboBox5.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "Disabled" });
            comboBox5.Location = new System.Drawing.Point(161, 5);
            comboBox5.Name = "comboBox5";
            comboBox5.Size = new System.Drawing.Size(78, 21);
            comboBox5.TabIndex = 0;
            //
            // radioButton43
            //
            radioButton43.AutoSize = true;
            radioButton43.Location = new System.Drawing.Point(220, 10);
            radioButton43.Name = "radioButton43";
            radioButton43.Size = new System.Drawing.Size(39, 17);
            radioButton43.TabIndex = 10;
            radioButton43.TabStop = true;
            radioButton43.Text = "Off";
            radioButton43.UseVisualStyleBackColor = true;
            //
            // textBox101
            //
            textBox101.BackColor = SystemColors.Control;
            textBox101.BorderStyle = BorderStyle.None;
            textBox101.Location = new System.Drawing.Point(6, 12);
            textBox101.Name = "textBox101";
            textBox101.ReadOnly = true;
            textBox101.Size = new System.Drawing.Size(92, 13);
            textBox101.TabIndex = 4;
            textBox101.Text = "Initial Power State";
            //
            // radioButton44
            //
            radioButton44.AutoSize = true;
            radioButton44.Location = new System.Drawing.Point(136, 10);
            radioButton44.Name = "radioButton44";
            radioButton44.Size = new System.Drawing.Size(39, 17);
            radioButton44.TabIndex = 9;
            radioButton44.TabStop = true;
            radioButton44.Text = "On";
            radioButton44.UseVisualStyleBackColor = true;
            //
            // radioButton41
            //
            radioButton41.AutoSize = true;
            radioButton41.Location = new System.Drawing.Point(216, 10);
            radioButton41.Name = "radioButton41";
            radioButton41.Size = new System.Drawing.Size(60, 17);
            radioButton41.TabIndex = 10;
            radioButton41.TabStop = true;
            radioButton41.Text = "Disable";
            radioButton41.UseVisualStyleBackColor = true;
            //
            // textBox114
            //
            textBox114.BackColor = SystemColors.Control;
            textBox114.BorderStyle = BorderStyle.None;
            textBox114.Location = new System.Drawing.Point(6, 12);
            textBox114.Name = "textBox114";
            textBox114.ReadOnly = true;
            textBox114.Size = new System.Drawing.Size(111, 13);
            textBox114.TabIndex = 4;
            textBox114.TabStop = false;
            textBox114.Text = "SMS Remote Update";
            //
            // radioButton42
            //
            radioButton42.AutoSize = true;
            radioButton42.Location = new System.Drawing.Point(139, 10);
            radioButton42.Name = "radioButton42";
            radioButton42.Size = new System.Drawing.Size(58, 17);
            radioButton42.TabIndex = 9;
            radioButton42.TabStop = true;
            radioButton42.Text = "Enable";
            radioButton42.UseVisualStyleBackColor = true;
            //
            // comboBox6
            //
            comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox6.FormattingEnabled = true;
            comboBox6.Items.AddRange(new object[] { "GPS only", "AltNav only", "GPS and AltNav both stays on", "GPS and AltNav with GPS as primary " });
            comboBox6.Location = new System.Drawing.Point(129, 7);
            comboBox6.Name = "comboBox6";
            comboBox6.Size = new System.Drawing.Size(108, 21);
            comboBox6.TabIndex = 4;
            //
            // textBox117
            //
            textBox117.BackColor = SystemColors.Control;
            textBox117.BorderStyle = BorderStyle.None;
            textBox117.Location = new System.Drawing.Point(3, 12);
            textBox117.Name = "textBox117";
            textBox117.ReadOnly = true;
            textBox117.Size = new System.Drawing.Size(124, 13);
            textBox117.TabIndex = 2;
            textBox117.TabStop = false;
            textBox117.Text = "Tracking Position Source ";
            //
            // panel69
            //
            panel69.Controls.Add(radioButton45);
            panel69.Controls.Add(radioButton46);
            panel69.Controls.Add(textBox119);
            panel69.Location = new System.Drawing.Point(0, 29);
            panel69.Name = "panel69";
            panel69.Size = new System.Drawing.Size(313, 30);
            panel69.TabIndex = 28;
            //
            // radioButton45
            //
            radioButton45.AutoSize = true;
            radioButton45.Location = new System.Drawing.Point(132, 5);
            radioButton45.Name = "radioButton45";
            radioButton45.Size = new System.Drawing.Size(39, 17);
            radioButton45.TabIndex = 14;
            radioButton45.TabStop = true;
            radioButton45.Text = "On";
            radioButton45.UseVisualStyleBackColor = true;
            //
            // radioButton46
            //
            radioButton46.AutoSize = true;
            radioButton46.Location = new System.Drawing.Point(208, 5);
            radioButton46.Name = "radioButton46";
            radioButton46.Size = new System.Drawing.Size(39, 17);
            radioButton46.TabIndex = 13;
            radioButton46.TabStop = true;
            radioButton46.Text = "Off";
            radioButton46.UseVisualStyleBackColor = true;
            //
            // textBox119
            //
            textBox119.BackColor = SystemColors.Control;
            textBox119.BorderStyle = BorderStyle.None;
            textBox119.Location = new System.Drawing.Point(3, 7);
            textBox119.Name = "textBox119";
            textBox119.ReadOnly = true;
            textBox119.Size = new System.Drawing.Size(99, 13);
            textBox119.TabIndex = 0;
            textBox119.TabStop = false;
            textBox119.Text = "Soft Keys Way Point";
            //
            // panel70
            //
            panel70.Controls.Add(radioButton47);
            panel70.Controls.Add(radioButton48);
            panel70.Controls.Add(textBox120);
            panel70.Location = new System.Drawing.Point(0, 0);
            panel70.Name = "panel70";
            panel70.Size = new System.Drawing.Size(313, 38);
            panel70.TabIndex = 27;
            //
            // radioButton47
            //
            radioButton47.AutoSize = true;
            radioButton47.Location = new System.Drawing.Point(208, 5);
            radioButton47.Name = "radioButton47";
            radioButton47.Size = new System.Drawing.Size(39, 17);
            radioButton47.TabIndex = 11;
            radioButton47.TabStop = true;
            radioButton47.Text = "Off";
            radioButton47.UseVisualStyleBackColor = true;
            //
            // radioButton48
            //
            radioButton48.AutoSize = true;
            radioButton48.Location = new System.Drawing.Point(134, 5);
            radioButton48.Name = "radioButton48";
            radioButton48.Size = new System.Drawing.Size(39, 17);
            radioButton48.TabIndex = 10;
            radioButton48.TabStop = true;
            radioButton48.Text = "On";
            radioButton48.UseVisualStyleBackColor = true;
            //
            // textBox120
            //
            textBox120.BackColor = SystemColors.Control;
            textBox120.BorderStyle = BorderStyle.None;
            textBox120.Location = new System.Drawing.Point(3, 7);
            textBox120.Name = "textBox120";
            textBox120.ReadOnly = true;
            textBox120.Size = new System.Drawing.Size(99, 13);
            textBox120.TabIndex = 0;
            textBox120.TabStop = false;
            textBox120.Text = "Soft Keys Check-In";
            //
            // panel71
            //
            panel71.Controls.Add(radioButton49);
            panel71.Controls.Add(radioButton50);
            panel71.Controls.Add(textBox121);
            panel71.Location = new System.Drawing.Point(0, 29);
            panel71.Name = "panel71";
            panel71.Size = new System.Drawing.Size(313, 30);
            panel71.TabIndex = 28;
            //
            // radioButton49
            //
            radioButton49.AutoSize = true;
            radioButton49.Location = new System.Drawing.Point(132, 5);
            radioButton49.Name = "radioButton49";
            radioButton49.Size = new System.Drawing.Size(39, 17);
            radioButton49.TabIndex = 14;
            radioButton49.TabStop = true;
            radioButton49.Text = "On";
            radioButton49.UseVisualStyleBackColor = true;
            //
            // radioButton50
            //
            radioButton50.AutoSize = true;
            radioButton50.Location = new System.Drawing.Point(208, 5);
            radioButton50.Name = "radioButton50";
            radioButton50.Size = new System.Drawing.Size(39, 17);
            radioButton50.TabIndex = 13;
            radioButton50.TabStop = true;
            radioButton50.Text = "Off";
            radioButton50.UseVisualStyleBackColor = true;
            //
            // textBox121
            //
            textBox121.BackColor = SystemColors.Control;
            textBox121.BorderStyle = BorderStyle.None;
            textBox121.Location = new System.Drawing.Point(3, 7);
            textBox121.Name = "textBox121";
            textBox121.ReadOnly = true;
            textBox121.Size = new System.Drawing.Size(99, 13);
            textBox121.TabIndex = 0;
            textBox121.TabStop = false;
            textBox121.Text = "Soft Keys Way Point";
            //
            // panel72
            //
            panel72.Controls.Add(radioButton51);
            panel72.Controls.Add(radioButton52);
            panel72.Controls.Add(textBox122);
            panel72.Location = new System.Drawing.Point(0, 0);
            panel72.Name = "panel72";
            panel72.Size = new System.Drawing.Size(313, 38);
            panel72.TabIndex = 27;
            //
            // radioButton51
            //
            radioButton51.AutoSize = true;
            radioButton51.Location = new System.Drawing.Point(208, 5);
            radioButton51.Name = "radioButton51";
            radioButton51.Size = new System.Drawing.Size(39, 17);
            radioButton51.TabIndex = 11;
            radioButton51.TabStop = true;
            radioButton51.Text = "Off";
            radioButton51.UseVisualStyleBackColor = true;
            //
            // radioButton52
            //
            radioButton52.AutoSize = true;
            radioButton52.Location = new System.Drawing.Point(134, 5);
            radioButton52.Name = "radioButton52";
            radioButton52.Size = new System.Drawing.Size(39, 17);
            radioButton52.TabIndex = 10;
            radioButton52.TabStop = true;
            radioButton52.Text = "On";
            radioButton52.UseVisualStyleBackColor = true;
            //
            // textBox122
            //
            textBox122.BackColor = SystemColors.Control;
            textBox122.BorderStyle = BorderStyle.None;
            textBox122.Location = new System.Drawing.Point(3, 7);
            textBox122.Name = "textBox122";
            textBox122.ReadOnly = true;
            textBox122.Size = new System.Drawing.Size(99, 13);
            textBox122.TabIndex = 0;
            textBox122.TabStop = false;
            textBox122.Text = "Soft Keys Check-In";
            //
            // textBox128
            //
            textBox128.BackColor = SystemColors.Control;
            textBox128.BorderStyle = BorderStyle.None;
            textBox128.Location = new System.Drawing.Point(260, 15);
            textBox128.Name = "textBox128";
            textBox128.ReadOnly = true;
            textBox128.Size = new System.Drawing.Size(53, 13);
            textBox128.TabIndex = 10;
            textBox128.Text = "(1 - 600)";
            //
            // numericUpDown8
            //
            numericUpDown8.Location = new System.Drawing.Point(189, 11);
            numericUpDown8.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            numericUpDown8.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numericUpDown8.Name = "numericUpDown8";
            numericUpDown8.Size = new System.Drawing.Size(65, 20);
            numericUpDown8.TabIndex = 5;
            numericUpDown8.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // textBox129
            //
            textBox129.BackColor = SystemColors.Control;
            textBox129.BorderStyle = BorderStyle.None;
            textBox129.Location = new System.Drawing.Point(4, 13);
            textBox129.Name = "textBox129";
            textBox129.ReadOnly = true;
            textBox129.Size = new System.Drawing.Size(106, 13);
            textBox129.TabIndex = 4;
            textBox129.TabStop = false;
            textBox129.Text = "Packets Send Timer";
            //
            // radioButton53
            //
            radioButton53.AutoSize = true;
            radioButton53.Location = new System.Drawing.Point(232, 7);
            radioButton53.Name = "radioButton53";
            radioButton53.Size = new System.Drawing.Size(58, 17);
            radioButton53.TabIndex = 6;
            radioButton53.TabStop = true;
            radioButton53.Text = "Enable";
            radioButton53.UseVisualStyleBackColor = true;
            //
            // radioButton54
            //
            radioButton54.AutoSize = true;
            radioButton54.Location = new System.Drawing.Point(144, 7);
            radioButton54.Name = "radioButton54";
            radioButton54.Size = new System.Drawing.Size(60, 17);
            radioButton54.TabIndex = 5;
            radioButton54.TabStop = true;
            radioButton54.Text = "Disable";
            radioButton54.UseVisualStyleBackColor = true;
            //
            // richTextBox4
            //
            richTextBox4.BackColor = SystemColors.Control;
            richTextBox4.BorderStyle = BorderStyle.None;
            richTextBox4.Location = new System.Drawing.Point(3, 8);
            richTextBox4.Name = "richTextBox4";
            richTextBox4.ReadOnly = true;
            richTextBox4.Size = new System.Drawing.Size(121, 20);
            richTextBox4.TabIndex = 4;
            richTextBox4.TabStop = false;
            richTextBox4.Text = "Base Station Low Power";
            //
            // radioButton55
            //
            radioButton55.AutoSize = true;
            radioButton55.Location = new System.Drawing.Point(232, 7);
            radioButton55.Name = "radioButton55";
            radioButton55.Size = new System.Drawing.Size(58, 17);
            radioButton55.TabIndex = 6;
            radioButton55.TabStop = true;
            radioButton55.Text = "Enable";
            radioButton55.UseVisualStyleBackColor = true;
            //
            // radioButton56
            //
            radioButton56.AutoSize = true;
            radioButton56.Location = new System.Drawing.Point(144, 7);
            radioButton56.Name = "radioButton56";
            radioButton56.Size = new System.Drawing.Size(60, 17);
            radioButton56.TabIndex = 5;
            radioButton56.TabStop = true;
            radioButton56.Text = "Disable";
            radioButton56.UseVisualStyleBackColor = true;
            //
            // richTextBox5
            //
            richTextBox5.BackColor = SystemColors.Control;
            richTextBox5.BorderStyle = BorderStyle.None;
            richTextBox5.Location = new System.Drawing.Point(3, 8);
            richTextBox5.Name = "richTextBox5";
            richTextBox5.ReadOnly = true;
            richTextBox5.Size = new System.Drawing.Size(121, 20);
            richTextBox5.TabIndex = 4;
            richTextBox5.TabStop = false;
            richTextBox5.Text = "Base Station Low Power";
            //
            // TTKT_Frame_In_Config
            //
            TTKT_Frame_In_Config.AutoScroll = true;
            TTKT_Frame_In_Config.Location = new System.Drawing.Point(587, 111);
            TTKT_Frame_In_Config.Name = "TTKT_Frame_In_Config";
            TTKT_Frame_In_Config.Size = new System.Drawing.Size(276, 92);
            TTKT_Frame_In_Config.TabIndex = 74;
            //
            // TBR_Frame_In_Config
            //
            TBR_Frame_In_Config.AutoScroll = true;
            TBR_Frame_In_Config.Location = new System.Drawing.Point(587, 10);
            TBR_Frame_In_Config.Name = "TBR_Frame_In_Config";
            TBR_Frame_In_Config.Size = new System.Drawing.Size(276, 92);
            TBR_Frame_In_Config.TabIndex = 75;
            //
            // BufferSendReport_Frame_InConfiguration
            //
            BufferSendReport_Frame_InConfiguration.BorderStyle = BorderStyle.Fixed3D;
            BufferSendReport_Frame_InConfiguration.Location = new System.Drawing.Point(2, 571);
            BufferSendReport_Frame_InConfiguration.Name = "BufferSendReport_Frame_InConfiguration";
            BufferSendReport_Frame_InConfiguration.Size = new System.Drawing.Size(574, 43);
            BufferSendReport_Frame_InConfiguration.TabIndex = 76;
            //
            // motionDetect_Frame_InConfiguration
            //
            motionDetect_Frame_InConfiguration.BorderStyle = BorderStyle.Fixed3D;
            motionDetect_Frame_InConfiguration.Location = new System.Drawing.Point(2, 431);
            motionDetect_Frame_InConfiguration.Name = "motionDetect_Frame_InConfiguration";
            motionDetect_Frame_InConfiguration.Size = new System.Drawing.Size(574, 74);
            motionDetect_Frame_InConfiguration.TabIndex = 28;
            //
            // signalingPin_Frame_InConfiguration
            //
            signalingPin_Frame_InConfiguration.BorderStyle = BorderStyle.Fixed3D;
            signalingPin_Frame_InConfiguration.Location = new System.Drawing.Point(2, 306);
            signalingPin_Frame_InConfiguration.Name = "signalingPin_Frame_InConfiguration";
            signalingPin_Frame_InConfiguration.Size = new System.Drawing.Size(574, 44);
            signalingPin_Frame_InConfiguration.TabIndex = 29;
            //
            // tbrSec_Frame1
            //
            tbrSec_Frame1.Location = new System.Drawing.Point(297, 9);
            tbrSec_Frame1.Name = "tbrSec_Frame1";
            tbrSec_Frame1.Size = new System.Drawing.Size(381, 101);
            tbrSec_Frame1.TabIndex = 2;
            //
            // link_Frame1
            //
            link_Frame1.BorderStyle = BorderStyle.Fixed3D;
            link_Frame1.Location = new System.Drawing.Point(9, 9);
            link_Frame1.Name = "link_Frame1";
            link_Frame1.Size = new System.Drawing.Size(282, 187);
            link_Frame1.TabIndex = 0;
            //
            // tbrSec_Frame2
            //
            tbrSec_Frame2.Location = new System.Drawing.Point(297, 9);
            tbrSec_Frame2.Name = "tbrSec_Frame2";
            tbrSec_Frame2.Size = new System.Drawing.Size(381, 101);
            tbrSec_Frame2.TabIndex = 2;
            //
            // link_Frame2
            //
            link_Frame2.BorderStyle = BorderStyle.Fixed3D;
            link_Frame2.Location = new System.Drawing.Point(9, 9);
            link_Frame2.Name = "link_Frame2";
            link_Frame2.Size = new System.Drawing.Size(282, 187);
            link_Frame2.TabIndex = 0;
            //
            // NEState_PageControl_InConfig
            //
            NEState_PageControl_InConfig.BackColor = SystemColors.Control;
            NEState_PageControl_InConfig.BorderStyle = BorderStyle.Fixed3D;
            NEState_PageControl_InConfig.Location = new System.Drawing.Point(9, 9);
            NEState_PageControl_InConfig.Name = "NEState_PageControl_InConfig";
            NEState_PageControl_InConfig.Size = new System.Drawing.Size(326, 416);
            NEState_PageControl_InConfig.TabIndex = 0;
            //
            // successfulSendReq_Frame_InConfiguration
            //
            successfulSendReq_Frame_InConfiguration.BorderStyle = BorderStyle.Fixed3D;
            successfulSendReq_Frame_InConfiguration.Location = new System.Drawing.Point(2, 508);
            successfulSendReq_Frame_InConfiguration.Name = "successfulSendReq_Frame_InConfiguration";
            successfulSendReq_Frame_InConfiguration.Size = new System.Drawing.Size(574, 57);
            successfulSendReq_Frame_InConfiguration.TabIndex = 25;
            //
            // Radios_Tab
            //
            Radios_Tab.Location = new System.Drawing.Point(4, 22);
            Radios_Tab.Name = "Radios_Tab";
            Radios_Tab.Padding = new Padding(3);
            Radios_Tab.Size = new System.Drawing.Size(842, 428);
            Radios_Tab.TabIndex = 16;
            Radios_Tab.Text = "Radios";
            Radios_Tab.UseVisualStyleBackColor = true;
            //
            // ConfigurationForm
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1444, 722);
            Controls.Add(SaveAs_ComboBox);
            Controls.Add(SetnoneIcons_Button);
            Controls.Add(SetallIcons_Button);
            Controls.Add(Configuration_TabControl);
            Controls.Add(PT_Panel);
            Controls.Add(SP_Panel);
            Controls.Add(LP_Password_Panel);
            Controls.Add(BIGR_Panel);
            Controls.Add(LP_StartUpMode_Panel);
            Controls.Add(ERF_Panel);
            Controls.Add(LP_RMF_Panel);
            Controls.Add(LP_TMD_Panel);
            Controls.Add(LP_GAO_Panel);
            Controls.Add(Cal_Panel);
            Controls.Add(TTKT_Frame_In_Config);
            Controls.Add(TBR_Frame_In_Config);
            Controls.Add(BufferSendReport_Frame_InConfiguration);
            Controls.Add(motionDetect_Frame_InConfiguration);
            Controls.Add(signalingPin_Frame_InConfiguration);
            Controls.Add(Encryption_Frame);
            Controls.Add(IdentifierInReport_Frame);
            Controls.Add(NTEState_PageControl);
            Controls.Add(Close_Button);
            Controls.Add(Save_Button);
            Controls.Add(Config_Button);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "ConfigurationForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "     ";
            FormClosing += new FormClosingEventHandler(ConfigurationForm_FormClosing);
            ((ISupportInitialize)(tbrMinutes_CSpinEdit)).EndInit();
            ((ISupportInitialize)(tbrJustMinutes_CSpinEdit)).EndInit();
            ((ISupportInitialize)(tbrHours_CSinEdit)).EndInit();
            NTEState_PageControl.ResumeLayout(false);
            normal_TabSheet.ResumeLayout(false);
            test_TabSheet.ResumeLayout(false);
            emer_TabSheet.ResumeLayout(false);
            IdentifierInReport_Frame.ResumeLayout(false);
            IdentifierInReport_Frame.PerformLayout();
            IDChar_Panel.ResumeLayout(false);
            IDChar_Panel.PerformLayout();
            ID_Radiogroup_Panel.ResumeLayout(false);
            ID_Radiogroup_Panel.PerformLayout();
            Encryption_Frame.ResumeLayout(false);
            Encryption_Frame.PerformLayout();
            BIGR_Panel.ResumeLayout(false);
            BIGR_Panel.PerformLayout();
            E_Panel.ResumeLayout(false);
            E_Panel.PerformLayout();
            T_Panel.ResumeLayout(false);
            T_Panel.PerformLayout();
            N_Panel.ResumeLayout(false);
            N_Panel.PerformLayout();
            LP_RMF_Panel.ResumeLayout(false);
            LP_RMF_Panel.PerformLayout();
            LP_TMD_Panel.ResumeLayout(false);
            LP_TMD_Panel.PerformLayout();
            ERF_Panel.ResumeLayout(false);
            ERF_Panel.PerformLayout();
            ((ISupportInitialize)(ERF_Reports)).EndInit();
            LP_GAO_Panel.ResumeLayout(false);
            LP_GAO_Panel.PerformLayout();
            LP_StartUpMode_Panel.ResumeLayout(false);
            LP_StartUpMode_Panel.PerformLayout();
            STL_Activation_Panel.ResumeLayout(false);
            STL_Activation_Panel.PerformLayout();
            LP_Password_Panel.ResumeLayout(false);
            LP_Password_Panel.PerformLayout();
            Cal_Panel.ResumeLayout(false);
            Cal_Panel.PerformLayout();
            SP_Panel.ResumeLayout(false);
            SP_Panel.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((ISupportInitialize)(numericUpDown1)).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel17.ResumeLayout(false);
            panel17.PerformLayout();
            panel26.ResumeLayout(false);
            panel26.PerformLayout();
            panel27.ResumeLayout(false);
            panel27.PerformLayout();
            Link_Tab.ResumeLayout(false);
            AudioMute_Panel.ResumeLayout(false);
            AudioMute_Panel.PerformLayout();
            Mute_Panel.ResumeLayout(false);
            Mute_Panel.PerformLayout();
            SftKeyPanel.ResumeLayout(false);
            panel39.ResumeLayout(false);
            panel39.PerformLayout();
            LinkA_Panel.ResumeLayout(false);
            LinkA_Panel.PerformLayout();
            LinkSigStrPanel.ResumeLayout(false);
            LinkSigStrPanel.PerformLayout();
            Geofence_Tab.ResumeLayout(false);
            GeofenceCFNormal_Frame.ResumeLayout(false);
            GeofenceCFNormal_Frame.PerformLayout();
            ((ISupportInitialize)(GFCF_NumericUpDown)).EndInit();
            Pwrupdelay_frame.ResumeLayout(false);
            Pwrupdelay_frame.PerformLayout();
            IO_Tab.ResumeLayout(false);
            S_3Gpanel.ResumeLayout(false);
            S3_3GPanel.ResumeLayout(false);
            S3_3GPanel.PerformLayout();
            panel61.ResumeLayout(false);
            panel61.PerformLayout();
            S3GenPanel.ResumeLayout(false);
            panel63.ResumeLayout(false);
            panel63.PerformLayout();
            panel65.ResumeLayout(false);
            panel65.PerformLayout();
            panel62.ResumeLayout(false);
            panel62.PerformLayout();
            panel64.ResumeLayout(false);
            panel64.PerformLayout();
            S2_3GPanel.ResumeLayout(false);
            S2_3GPanel.PerformLayout();
            panel57.ResumeLayout(false);
            panel57.PerformLayout();
            S2GenPanel.ResumeLayout(false);
            panel59.ResumeLayout(false);
            panel59.PerformLayout();
            panel66.ResumeLayout(false);
            panel66.PerformLayout();
            panel58.ResumeLayout(false);
            panel58.PerformLayout();
            panel60.ResumeLayout(false);
            panel60.PerformLayout();
            S1_3GPanel.ResumeLayout(false);
            S1_3GPanel.PerformLayout();
            panel53.ResumeLayout(false);
            panel53.PerformLayout();
            S1GenPanel.ResumeLayout(false);
            panel54.ResumeLayout(false);
            panel54.PerformLayout();
            panel56.ResumeLayout(false);
            panel56.PerformLayout();
            panel67.ResumeLayout(false);
            panel67.PerformLayout();
            panel55.ResumeLayout(false);
            panel55.PerformLayout();
            S0_3GPanel.ResumeLayout(false);
            S0_3GPanel.PerformLayout();
            panel48.ResumeLayout(false);
            panel48.PerformLayout();
            S0GenPanel.ResumeLayout(false);
            panel68.ResumeLayout(false);
            panel68.PerformLayout();
            panel50.ResumeLayout(false);
            panel50.PerformLayout();
            panel51.ResumeLayout(false);
            panel51.PerformLayout();
            panel52.ResumeLayout(false);
            panel52.PerformLayout();
            EmerOutputPin_Panel.ResumeLayout(false);
            EmerOutputPin_Panel.PerformLayout();
            S3_Panel.ResumeLayout(false);
            S3_Panel.PerformLayout();
            STS3_Panel.ResumeLayout(false);
            STS3_Panel.PerformLayout();
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            S1_Panel.ResumeLayout(false);
            S1_Panel.PerformLayout();
            STS1_Panel.ResumeLayout(false);
            STS1_Panel.PerformLayout();
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            S2_Panel.ResumeLayout(false);
            S2_Panel.PerformLayout();
            STS2_Panel.ResumeLayout(false);
            STS2_Panel.PerformLayout();
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            S0_Panel.ResumeLayout(false);
            S0_Panel.PerformLayout();
            STS0_Panel.ResumeLayout(false);
            STS0_Panel.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
        }
    }
}
