/*
 * A modal dialog for connection design criteria: for each connection type, whether to neglect bolt
 * or weld eccentricity at the beam or the support, plus the steel design code and the
 * load-combination code. The settings live in internal string fields, "y"/"n" flags and code
 * names, which the caller presets and reads back. On Load, UpdateInput pushes the fields into the
 * controls. The OK button's handler, AssignValues, copies the check boxes back, and the button's
 * OK DialogResult then closes the dialog. The code and save-as-default fields work differently:
 * their CheckedChanged handlers write them as soon as a selection changes, so they can change even
 * when the dialog is then cancelled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Connections
{
	/// <summary>
	/// Summary description for Criteria.
	/// </summary>
	public class Criteria : System.Windows.Forms.Form
	{

		/// <summary>
		/// Released by Dispose when it has been set.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button OKbutton;
		/// <summary>
		/// Set as the form's CancelButton with DialogResult Cancel, so pressing Escape closes the
		/// dialog as cancelled without running AssignValues.
		/// </summary>
		private System.Windows.Forms.Button Cancelbutton;
		/// <summary>
		/// Its CheckedChanged handler keeps saveDefault in step immediately.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBoxSaveDefault;
        private HelpProvider helpProvider1;
        /// <summary>
        /// The visible OK button: it has DialogResult OK, and its Click runs button_OK_Click.
        /// </summary>
        private Button button1;
        /// <summary>
        /// The visible Cancel button: it has DialogResult Cancel, and its Click runs
        /// button_Cancel_Click.
        /// </summary>
        private Button button2;
        /// <summary>
        /// Holds the six bolt check boxes, each paired one-to-one with the neglectBolts field of
        /// the same suffix.
        /// </summary>
        private TabPage tabPageBolted;
        private Label label6;
        private CheckBox checkBoxNeglectBoltsEccBeamTee;
        private Label label5;
        private Label label4;
        private Label label3;
        private CheckBox checkBoxNeglectBoltsEccBeamSingleAngle;
        private CheckBox checkBoxNeglectBoltsEccBeamSinglePlate;
        private CheckBox checkBoxNeglectBoltsEccBeamDoubleAngle;
        private CheckBox checkBoxNeglectBoltsEccSupportSingleAngle;
        private TabControl tabControl1;
        private CheckBox checkBoxNeglectBoltsEccSupportDoubleAngle;
        /// <summary>
        /// Holds the six weld check boxes, each paired one-to-one with the neglectWeld field of the
        /// same suffix.
        /// </summary>
        private TabPage tabPageWelded;
        private CheckBox checkBoxNeglectWeldEccSupportDoubleAngle;
        private Label label1;
        private CheckBox checkBoxNeglectWeldEccBeamTee;
        private Label label2;
        private Label label7;
        private Label label8;
        private CheckBox checkBoxNeglectWeldEccBeamSingleAngle;
        private CheckBox checkBoxNeglectWeldEccBeamSinglePlate;
        private CheckBox checkBoxNeglectWeldEccBeamDoubleAngle;
        private CheckBox checkBoxNeglectWeldEccSupportSingleAngle;
        /// <summary>
        /// Holds two radio groups, groupBox3 for the steel code and groupBox2 for load
        /// combinations; within each group WinForms keeps only one button checked.
        /// </summary>
        private TabPage tabPage_Codes;
        private GroupBox groupBox3;
        private RadioButton radioButton_AISC360_16;
        private RadioButton radioButton_AISC360_10;
        private GroupBox groupBox2;
        private RadioButton radioButton_UserDefined;
        private RadioButton radioButton_ASCE7_16;
        private RadioButton radioButton_ASCE7_05;
        private RadioButton radioButton_CSA_19;
        private RadioButton radioButton_CSA_19_Comb;

        /// <summary>
        /// Horizontal DPI, read in the constructor; at 96 the font sizes are left unchanged.
        /// </summary>
        int currentDPI = 96;

        #region ValuesPassedFromClassCriteria
        
        /// <summary>
        /// Flags are "y" to neglect and "n" otherwise; UpdateInput treats any value other than
        /// exactly "y", including null or "Y", as unchecked.
        /// </summary>
        internal string neglectBoltsEccSupportSingleAngle = "n";
        internal string neglectBoltsEccBeamSingleAngle = "n";
        internal string neglectBoltsEccSupportDoubleAngle = "n"; 
        internal string neglectBoltsEccBeamDoubleAngle = "n";
        internal string neglectBoltsEccBeamSinglePlate = "n";
        internal string neglectBoltsEccBeamTee = "n";

        /// <summary>
        /// Same "y"/"n" convention as the bolt flags, mapped to the Welded tab.
        /// </summary>
        internal string neglectWeldEccSupportSingleAngle = "n";
        internal string neglectWeldEccBeamSingleAngle = "n";
        internal string neglectWeldEccSupportDoubleAngle = "n";
        internal string neglectWeldEccBeamDoubleAngle = "n";
        internal string neglectWeldEccBeamSinglePlate = "n";
        internal string neglectWeldEccBeamTee = "n";

        /// <summary>
        /// Must equal one of the exact strings UpdateInput compares against; these defaults match
        /// the radio buttons checked in InitializeComponent.
        /// </summary>
        internal string steelCode = "AISC 360-16";
        internal string combinationsCode = "ASCE 7-10/16";

        /// <summary>
        /// Written from checkBoxSaveDefault as it toggles; UpdateInput never reads it, so a preset
        /// value is not shown on the check box.
        /// </summary>
        internal string saveDefault = "n";

        #endregion

		/// <summary>
		/// Builds the controls, then rescales fonts by 96 / DPI so that text set in points keeps
		/// the pixel size the fixed pixel layout was drawn for. Example: at 144 DPI the factor is
		/// 96/144, so an 8.25 pt font becomes 5.5 pt; at 96 DPI nothing changes.
		/// </summary>
		public Criteria()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            // Runs after InitializeComponent so the form exists to measure; the using block
            // releases the Graphics object.
            using (Graphics g = this.CreateGraphics())
                currentDPI = (int)g.DpiX;
            this.Font = new Font(this.Font.FontFamily, this.Font.Size * 96f / currentDPI);

            // The tab control, the save check box and both visible buttons get new fonts of the
            // same scaled size instead of inheriting the form's scaled font.
            this.tabControl1.Font = new Font("Microsoft Sans Serif", (float)(8.25 * 96.0 / currentDPI));
            this.checkBoxSaveDefault.Font = new Font("Microsoft Sans Serif", (float)(8.25 * 96.0 / currentDPI));
            this.button1.Font = this.button2.Font = new Font("Microsoft Sans Serif", (float)(8.25 * 96.0 / currentDPI));

        }

        /// <summary>
        /// Round-trips the controls through the fields: the check boxes are captured first and then
        /// written back, and the radio buttons are set from the code fields, which their own
        /// handlers already keep current.
        /// </summary>
        private void Refreshing()
        {
            this.AssignValues();
            this.UpdateInput();
        }

        /// <summary>
        /// Copies each of the twelve eccentricity check boxes into its matching field as "y" or
        /// "n". It reads no radio button and not the save check box, because those fields are
        /// written by their own handlers.
        /// </summary>
        private void AssignValues()
        {
            if(this.checkBoxNeglectBoltsEccSupportSingleAngle.Checked == true)
            {
                this.neglectBoltsEccSupportSingleAngle = "y";
            }
            else 
            {
                this.neglectBoltsEccSupportSingleAngle = "n";
            }
            if(this.checkBoxNeglectBoltsEccBeamSingleAngle.Checked == true)
            {
                this.neglectBoltsEccBeamSingleAngle = "y";
            }
            else
            {
                this.neglectBoltsEccBeamSingleAngle = "n";
            }

            if (this.checkBoxNeglectBoltsEccSupportDoubleAngle.Checked == true)
                this.neglectBoltsEccSupportDoubleAngle = "y";
            else
                this.neglectBoltsEccSupportDoubleAngle = "n";

            if(this.checkBoxNeglectBoltsEccBeamDoubleAngle.Checked == true)
            {
                this.neglectBoltsEccBeamDoubleAngle = "y";
            }
            else
            {
                this.neglectBoltsEccBeamDoubleAngle = "n";
            }

            if(this.checkBoxNeglectBoltsEccBeamSinglePlate.Checked == true)
            {
                this.neglectBoltsEccBeamSinglePlate = "y";
            }
            else 
            {
                this.neglectBoltsEccBeamSinglePlate = "n";
            }

            if(this.checkBoxNeglectBoltsEccBeamTee.Checked == true)
            {
                this.neglectBoltsEccBeamTee = "y";
            }
            else 
            {
                this.neglectBoltsEccBeamTee = "n";
            }

            if(this.checkBoxNeglectWeldEccSupportSingleAngle.Checked == true)
            {
                this.neglectWeldEccSupportSingleAngle = "y";
            }
            else 
            {
                this.neglectWeldEccSupportSingleAngle = "n";
            }
            if(this.checkBoxNeglectWeldEccBeamSingleAngle.Checked == true)
            {
                this.neglectWeldEccBeamSingleAngle = "y";
            }
            else
            {
                this.neglectWeldEccBeamSingleAngle = "n";
            }

            if (this.checkBoxNeglectWeldEccSupportDoubleAngle.Checked == true)
                this.neglectWeldEccSupportDoubleAngle = "y";
            else
                this.neglectWeldEccSupportDoubleAngle = "n";

            if(this.checkBoxNeglectWeldEccBeamDoubleAngle.Checked == true)
            {
                this.neglectWeldEccBeamDoubleAngle = "y";
            }
            else
            {
                this.neglectWeldEccBeamDoubleAngle = "n";
            }

            if(this.checkBoxNeglectWeldEccBeamSinglePlate.Checked == true)
            {
                this.neglectWeldEccBeamSinglePlate = "y";
            }
            else 
            {
                this.neglectWeldEccBeamSinglePlate = "n";
            }

            if(this.checkBoxNeglectWeldEccBeamTee.Checked == true)
            {
                this.neglectWeldEccBeamTee = "y";
            }
            else 
            {
                this.neglectWeldEccBeamTee = "n";
            }
        }

        /// <summary>
        /// The reverse of AssignValues for the twelve flags; it then selects one radio button per
        /// group from steelCode and combinationsCode. Setting Checked fires CheckedChanged, so the
        /// selected button's handler writes its own string back into the field.
        /// </summary>
        private void UpdateInput()
        {
            if(this.neglectBoltsEccSupportSingleAngle == "y")
            {
                this.checkBoxNeglectBoltsEccSupportSingleAngle.Checked = true;
            }
            else 
            {
                this.checkBoxNeglectBoltsEccSupportSingleAngle.Checked = false;
            }
            if(this.neglectBoltsEccBeamSingleAngle == "y")
            {
                this.checkBoxNeglectBoltsEccBeamSingleAngle.Checked = true;
            }
            else 
            {
                this.checkBoxNeglectBoltsEccBeamSingleAngle.Checked = false;
            }

            if (this.neglectBoltsEccSupportDoubleAngle == "y")
                this.checkBoxNeglectBoltsEccSupportDoubleAngle.Checked = true;
            else
                this.checkBoxNeglectBoltsEccSupportDoubleAngle.Checked = false;

            if(this.neglectBoltsEccBeamDoubleAngle == "y")
            {
                this.checkBoxNeglectBoltsEccBeamDoubleAngle.Checked = true;
            }
            else
            {
                this.checkBoxNeglectBoltsEccBeamDoubleAngle.Checked = false;
            }

            if(this.neglectBoltsEccBeamSinglePlate == "y")
            {
                this.checkBoxNeglectBoltsEccBeamSinglePlate.Checked = true;
            }
            else
            {
                this.checkBoxNeglectBoltsEccBeamSinglePlate.Checked = false;
            }

            if(this.neglectBoltsEccBeamTee == "y")
            {
                this.checkBoxNeglectBoltsEccBeamTee.Checked = true;
            }
            else
            {
                this.checkBoxNeglectBoltsEccBeamTee.Checked = false;
            }

            // Welded.
            if(this.neglectWeldEccSupportSingleAngle == "y")
            {
                this.checkBoxNeglectWeldEccSupportSingleAngle.Checked = true;
            }
            else 
            {
                this.checkBoxNeglectWeldEccSupportSingleAngle.Checked = false;
            }
            if(this.neglectWeldEccBeamSingleAngle == "y")
            {
                this.checkBoxNeglectWeldEccBeamSingleAngle.Checked = true;
            }
            else 
            {
                this.checkBoxNeglectWeldEccBeamSingleAngle.Checked = false;
            }

            if (this.neglectWeldEccSupportDoubleAngle == "y")
                this.checkBoxNeglectWeldEccSupportDoubleAngle.Checked = true;
            else
                this.checkBoxNeglectWeldEccSupportDoubleAngle.Checked = false;

            if(this.neglectWeldEccBeamDoubleAngle == "y")
            {
                this.checkBoxNeglectWeldEccBeamDoubleAngle.Checked = true;
            }
            else
            {
                this.checkBoxNeglectWeldEccBeamDoubleAngle.Checked = false;
            }

            if(this.neglectWeldEccBeamSinglePlate == "y")
            {
                this.checkBoxNeglectWeldEccBeamSinglePlate.Checked = true;
            }
            else
            {
                this.checkBoxNeglectWeldEccBeamSinglePlate.Checked = false;
            }

            if(this.neglectWeldEccBeamTee == "y")
            {
                this.checkBoxNeglectWeldEccBeamTee.Checked = true;
            }
            else
            {
                this.checkBoxNeglectWeldEccBeamTee.Checked = false;
            }

            // Design Codes.
            if (this.steelCode == "CSA S16-19")
            {
                this.radioButton_CSA_19.Checked = true;
                // Clearing the other buttons raises their CheckedChanged as well, but those
                // handlers act only when Checked is true, so the field is left alone.
                this.radioButton_AISC360_16.Checked = false;
                this.radioButton_AISC360_10.Checked = false;
            }
            else if (this.steelCode == "AISC 360-16")
            {
                this.radioButton_CSA_19.Checked = false;
                this.radioButton_AISC360_16.Checked = true;
                this.radioButton_AISC360_10.Checked = false;
            }
            else
            {
                // Fallback for any other value, null included: AISC 360-10 is selected and its
                // handler then overwrites steelCode with "AISC 360-10", so a null steelCode comes
                // out as "AISC 360-10".
                this.radioButton_CSA_19.Checked = false;
                this.radioButton_AISC360_16.Checked = false;
                this.radioButton_AISC360_10.Checked = true;
            }

            // Load Combinations.
            if (this.combinationsCode == "CSA S16-19")
            {
                this.radioButton_CSA_19_Comb.Checked = true;
                this.radioButton_ASCE7_16.Checked = false;
                this.radioButton_ASCE7_05.Checked = false;
                this.radioButton_UserDefined.Checked = false;
            }
            else if (this.combinationsCode == "ASCE 7-10/16")
            {
                this.radioButton_CSA_19_Comb.Checked = false;
                this.radioButton_ASCE7_16.Checked = true;
                this.radioButton_ASCE7_05.Checked = false;
                this.radioButton_UserDefined.Checked = false;
            }
            else if (this.combinationsCode == "ASCE 7-05")
            {
                this.radioButton_CSA_19_Comb.Checked = false;
                this.radioButton_ASCE7_16.Checked = false;
                this.radioButton_ASCE7_05.Checked = true;
                this.radioButton_UserDefined.Checked = false;
            }
            else
            {
                // Any unmatched combinationsCode, such as null, selects User-defined, whose
                // handler then sets the field to "User-defined".
                this.radioButton_CSA_19_Comb.Checked = false;
                this.radioButton_ASCE7_16.Checked = false;
                this.radioButton_ASCE7_05.Checked = false;
                this.radioButton_UserDefined.Checked = true;
            }
        }

        /// <summary>
        /// Runs before the dialog is first shown, so fields the caller sets after construction
        /// appear in the controls.
        /// </summary>
        private void Criteria_Load(object sender, System.EventArgs e)
        {
            this.UpdateInput();
        }

        /// <summary>
        /// Captures the check boxes; the button's OK DialogResult then closes a modally shown
        /// dialog, so the fields hold the final values when ShowDialog returns.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.AssignValues();
        }

        /// <summary>
        /// Skips AssignValues, so the twelve flag fields keep their earlier values; steelCode,
        /// combinationsCode and saveDefault may already have changed through their handlers.
        /// </summary>
        private void button_Cancel_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Updates saveDefault on every toggle rather than on OK.
        /// </summary>
        private void checkBoxSaveDefault_CheckedChanged(object sender, EventArgs e)
        {
            if(this.checkBoxSaveDefault.Checked == true)
            {
                this.saveDefault = "y";
            }
            else
            {
                this.saveDefault = "n";
            }
        }

        /// <summary>
        /// Each radio handler acts only when its own button becomes checked and ignores the sibling
        /// that is being unchecked, so each change of selection writes the field once.
        /// </summary>
        private void radioButton_CSA_19_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_CSA_19.Checked == true)
                this.steelCode = "CSA S16-19";
        }

        private void radioButton_AISC360_16_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_AISC360_16.Checked == true)
                this.steelCode = "AISC 360-16";
        }

        private void radioButton_AISC360_10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_AISC360_10.Checked == true)
                this.steelCode = "AISC 360-10";
        }

        /// <summary>
        /// The load-combination handlers follow the same rule; their strings are the ones
        /// UpdateInput matches, so a change to one string must be made in both places.
        /// </summary>
        private void radioButton_CSA_19_Comb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_CSA_19_Comb.Checked == true)
                this.combinationsCode = "CSA S16-19";
        }

        private void radioButton_ASCE7_16_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ASCE7_16.Checked == true)
                this.combinationsCode = "ASCE 7-10/16";
        }

        private void radioButton_ASCE7_05_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_ASCE7_05.Checked == true)
                this.combinationsCode = "ASCE 7-05";
        }

        private void radioButton_UserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_UserDefined.Checked == true)
                this.combinationsCode = "User-defined";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; the base call always runs
			// and releases the form's own resources.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.OKbutton = new System.Windows.Forms.Button();
			this.Cancelbutton = new System.Windows.Forms.Button();
			this.checkBoxSaveDefault = new System.Windows.Forms.CheckBox();
			this.helpProvider1 = new HelpProvider();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tabPageBolted = new System.Windows.Forms.TabPage();
			this.label6 = new System.Windows.Forms.Label();
			this.checkBoxNeglectBoltsEccBeamTee = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.checkBoxNeglectBoltsEccBeamSingleAngle = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectBoltsEccBeamSinglePlate = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectBoltsEccBeamDoubleAngle = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectBoltsEccSupportSingleAngle = new System.Windows.Forms.CheckBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.checkBoxNeglectBoltsEccSupportDoubleAngle = new System.Windows.Forms.CheckBox();
			this.tabPageWelded = new System.Windows.Forms.TabPage();
			this.checkBoxNeglectWeldEccSupportDoubleAngle = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBoxNeglectWeldEccBeamTee = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.checkBoxNeglectWeldEccBeamSingleAngle = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectWeldEccBeamSinglePlate = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectWeldEccBeamDoubleAngle = new System.Windows.Forms.CheckBox();
			this.checkBoxNeglectWeldEccSupportSingleAngle = new System.Windows.Forms.CheckBox();
            this.tabPage_Codes = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_CSA_19 = new System.Windows.Forms.RadioButton();
            this.radioButton_AISC360_16 = new System.Windows.Forms.RadioButton();
            this.radioButton_AISC360_10 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_CSA_19_Comb = new System.Windows.Forms.RadioButton();
            this.radioButton_UserDefined = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCE7_16 = new System.Windows.Forms.RadioButton();
            this.radioButton_ASCE7_05 = new System.Windows.Forms.RadioButton();
            this.tabPageBolted.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageWelded.SuspendLayout();
            this.tabPage_Codes.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // OKbutton
            this.OKbutton.Location = new System.Drawing.Point(0, 0);
            this.OKbutton.Name = "OKbutton";
            this.OKbutton.Size = new System.Drawing.Size(75, 23);
            this.OKbutton.TabIndex = 6;
            // Cancelbutton
            this.Cancelbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancelbutton.Location = new System.Drawing.Point(0, 0);
            this.Cancelbutton.Name = "Cancelbutton";
            this.Cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.Cancelbutton.TabIndex = 5;
            // checkBoxSaveDefault
            this.checkBoxSaveDefault.AutoSize = true;
            this.checkBoxSaveDefault.Location = new System.Drawing.Point(46, 314);
            this.checkBoxSaveDefault.Name = "checkBoxSaveDefault";
            this.checkBoxSaveDefault.Size = new System.Drawing.Size(102, 17);
            this.checkBoxSaveDefault.TabIndex = 4;
            this.checkBoxSaveDefault.Text = "Save as Default";
            this.checkBoxSaveDefault.UseVisualStyleBackColor = true;
            this.checkBoxSaveDefault.CheckedChanged += new System.EventHandler(this.checkBoxSaveDefault_CheckedChanged);
            // helpProvider1
            this.helpProvider1.HelpNamespace = "ALNORIO Retain.chm";
            // button1
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.Location = new System.Drawing.Point(172, 310);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button_OK_Click);
            // button2
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(277, 310);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button_Cancel_Click);
            // tabPageBolted
            this.tabPageBolted.AutoScroll = true;
            this.tabPageBolted.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageBolted.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccSupportDoubleAngle);
            this.tabPageBolted.Controls.Add(this.label6);
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccBeamTee);
            this.tabPageBolted.Controls.Add(this.label5);
            this.tabPageBolted.Controls.Add(this.label4);
            this.tabPageBolted.Controls.Add(this.label3);
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccBeamSingleAngle);
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccBeamSinglePlate);
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccBeamDoubleAngle);
            this.tabPageBolted.Controls.Add(this.checkBoxNeglectBoltsEccSupportSingleAngle);
            this.tabPageBolted.Location = new System.Drawing.Point(4, 25);
            this.tabPageBolted.Name = "tabPageBolted";
            this.tabPageBolted.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBolted.Size = new System.Drawing.Size(414, 262);
            this.tabPageBolted.TabIndex = 1;
            this.tabPageBolted.Text = "Bolted";
            // label6
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(40, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 13);
            this.label6.TabIndex = 35;
            this.label6.Text = "Tee connections";
            // checkBoxNeglectBoltsEccBeamTee
            this.checkBoxNeglectBoltsEccBeamTee.AutoSize = true;
            this.checkBoxNeglectBoltsEccBeamTee.Location = new System.Drawing.Point(61, 231);
            this.checkBoxNeglectBoltsEccBeamTee.Name = "checkBoxNeglectBoltsEccBeamTee";
            this.checkBoxNeglectBoltsEccBeamTee.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectBoltsEccBeamTee.TabIndex = 34;
            this.checkBoxNeglectBoltsEccBeamTee.Text = "Neglect eccentricity of bolts at beam";
            this.checkBoxNeglectBoltsEccBeamTee.UseVisualStyleBackColor = true;
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(40, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(148, 13);
            this.label5.TabIndex = 33;
            this.label5.Text = "Single-Plate connections";
            // label4
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(40, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(156, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Double-Angle connections";
            // label3
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(40, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "Single-Angle connections";
            // checkBoxNeglectBoltsEccBeamSingleAngle
            this.checkBoxNeglectBoltsEccBeamSingleAngle.AutoSize = true;
            this.checkBoxNeglectBoltsEccBeamSingleAngle.Location = new System.Drawing.Point(61, 56);
            this.checkBoxNeglectBoltsEccBeamSingleAngle.Name = "checkBoxNeglectBoltsEccBeamSingleAngle";
            this.checkBoxNeglectBoltsEccBeamSingleAngle.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectBoltsEccBeamSingleAngle.TabIndex = 30;
            this.checkBoxNeglectBoltsEccBeamSingleAngle.Text = "Neglect eccentricity of bolts at beam";
            this.checkBoxNeglectBoltsEccBeamSingleAngle.UseVisualStyleBackColor = true;
            // checkBoxNeglectBoltsEccBeamSinglePlate
            this.checkBoxNeglectBoltsEccBeamSinglePlate.AutoSize = true;
            this.checkBoxNeglectBoltsEccBeamSinglePlate.Location = new System.Drawing.Point(61, 179);
            this.checkBoxNeglectBoltsEccBeamSinglePlate.Name = "checkBoxNeglectBoltsEccBeamSinglePlate";
            this.checkBoxNeglectBoltsEccBeamSinglePlate.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectBoltsEccBeamSinglePlate.TabIndex = 28;
            this.checkBoxNeglectBoltsEccBeamSinglePlate.Text = "Neglect eccentricity of bolts at beam";
            this.checkBoxNeglectBoltsEccBeamSinglePlate.UseVisualStyleBackColor = true;
            // checkBoxNeglectBoltsEccBeamDoubleAngle
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.AutoSize = true;
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.Location = new System.Drawing.Point(61, 127);
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.Name = "checkBoxNeglectBoltsEccBeamDoubleAngle";
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.TabIndex = 27;
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.Text = "Neglect eccentricity of bolts at beam";
            this.checkBoxNeglectBoltsEccBeamDoubleAngle.UseVisualStyleBackColor = true;
            // checkBoxNeglectBoltsEccSupportSingleAngle
            this.checkBoxNeglectBoltsEccSupportSingleAngle.AutoSize = true;
            this.checkBoxNeglectBoltsEccSupportSingleAngle.Location = new System.Drawing.Point(61, 35);
            this.checkBoxNeglectBoltsEccSupportSingleAngle.Name = "checkBoxNeglectBoltsEccSupportSingleAngle";
            this.checkBoxNeglectBoltsEccSupportSingleAngle.Size = new System.Drawing.Size(207, 17);
            this.checkBoxNeglectBoltsEccSupportSingleAngle.TabIndex = 26;
            this.checkBoxNeglectBoltsEccSupportSingleAngle.Text = "Neglect eccentricity of bolts at support";
            this.checkBoxNeglectBoltsEccSupportSingleAngle.UseVisualStyleBackColor = true;
            // tabControl1
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabControl1.Controls.Add(this.tabPageBolted);
            this.tabControl1.Controls.Add(this.tabPageWelded);
            this.tabControl1.Controls.Add(this.tabPage_Codes);
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(422, 291);
            this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl1.TabIndex = 3;
            // checkBoxNeglectBoltsEccSupportDoubleAngle
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.AutoSize = true;
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.Location = new System.Drawing.Point(61, 106);
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.Name = "checkBoxNeglectBoltsEccSupportDoubleAngle";
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.Size = new System.Drawing.Size(207, 17);
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.TabIndex = 36;
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.Text = "Neglect eccentricity of bolts at support";
            this.checkBoxNeglectBoltsEccSupportDoubleAngle.UseVisualStyleBackColor = true;
            // tabPageWelded
            this.tabPageWelded.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPageWelded.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccSupportDoubleAngle);
            this.tabPageWelded.Controls.Add(this.label1);
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccBeamTee);
            this.tabPageWelded.Controls.Add(this.label2);
            this.tabPageWelded.Controls.Add(this.label7);
            this.tabPageWelded.Controls.Add(this.label8);
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccBeamSingleAngle);
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccBeamSinglePlate);
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccBeamDoubleAngle);
            this.tabPageWelded.Controls.Add(this.checkBoxNeglectWeldEccSupportSingleAngle);
            this.tabPageWelded.Location = new System.Drawing.Point(4, 25);
            this.tabPageWelded.Name = "tabPageWelded";
            this.tabPageWelded.Size = new System.Drawing.Size(414, 262);
            this.tabPageWelded.TabIndex = 2;
            this.tabPageWelded.Text = "Welded";
            // checkBoxNeglectWeldEccSupportDoubleAngle
            this.checkBoxNeglectWeldEccSupportDoubleAngle.AutoSize = true;
            this.checkBoxNeglectWeldEccSupportDoubleAngle.Location = new System.Drawing.Point(61, 106);
            this.checkBoxNeglectWeldEccSupportDoubleAngle.Name = "checkBoxNeglectWeldEccSupportDoubleAngle";
            this.checkBoxNeglectWeldEccSupportDoubleAngle.Size = new System.Drawing.Size(207, 17);
            this.checkBoxNeglectWeldEccSupportDoubleAngle.TabIndex = 46;
            this.checkBoxNeglectWeldEccSupportDoubleAngle.Text = "Neglect eccentricity of weld at support";
            this.checkBoxNeglectWeldEccSupportDoubleAngle.UseVisualStyleBackColor = true;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(40, 211);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(102, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "Tee connections";
            // checkBoxNeglectWeldEccBeamTee
            this.checkBoxNeglectWeldEccBeamTee.AutoSize = true;
            this.checkBoxNeglectWeldEccBeamTee.Location = new System.Drawing.Point(61, 231);
            this.checkBoxNeglectWeldEccBeamTee.Name = "checkBoxNeglectWeldEccBeamTee";
            this.checkBoxNeglectWeldEccBeamTee.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectWeldEccBeamTee.TabIndex = 44;
            this.checkBoxNeglectWeldEccBeamTee.Text = "Neglect eccentricity of weld at beam";
            this.checkBoxNeglectWeldEccBeamTee.UseVisualStyleBackColor = true;
            // label2
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(40, 159);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(148, 13);
            this.label2.TabIndex = 43;
            this.label2.Text = "Single-Plate connections";
            // label7
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(40, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(156, 13);
            this.label7.TabIndex = 42;
            this.label7.Text = "Double-Angle connections";
            // label8
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(40, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(151, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Single-Angle connections";
            // checkBoxNeglectWeldEccBeamSingleAngle
            this.checkBoxNeglectWeldEccBeamSingleAngle.AutoSize = true;
            this.checkBoxNeglectWeldEccBeamSingleAngle.Location = new System.Drawing.Point(61, 56);
            this.checkBoxNeglectWeldEccBeamSingleAngle.Name = "checkBoxNeglectWeldEccBeamSingleAngle";
            this.checkBoxNeglectWeldEccBeamSingleAngle.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectWeldEccBeamSingleAngle.TabIndex = 40;
            this.checkBoxNeglectWeldEccBeamSingleAngle.Text = "Neglect eccentricity of weld at beam";
            this.checkBoxNeglectWeldEccBeamSingleAngle.UseVisualStyleBackColor = true;
            // checkBoxNeglectWeldEccBeamSinglePlate
            this.checkBoxNeglectWeldEccBeamSinglePlate.AutoSize = true;
            this.checkBoxNeglectWeldEccBeamSinglePlate.Location = new System.Drawing.Point(61, 179);
            this.checkBoxNeglectWeldEccBeamSinglePlate.Name = "checkBoxNeglectWeldEccBeamSinglePlate";
            this.checkBoxNeglectWeldEccBeamSinglePlate.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectWeldEccBeamSinglePlate.TabIndex = 39;
            this.checkBoxNeglectWeldEccBeamSinglePlate.Text = "Neglect eccentricity of weld at beam";
            this.checkBoxNeglectWeldEccBeamSinglePlate.UseVisualStyleBackColor = true;
            // checkBoxNeglectWeldEccBeamDoubleAngle
            this.checkBoxNeglectWeldEccBeamDoubleAngle.AutoSize = true;
            this.checkBoxNeglectWeldEccBeamDoubleAngle.Location = new System.Drawing.Point(61, 127);
            this.checkBoxNeglectWeldEccBeamDoubleAngle.Name = "checkBoxNeglectWeldEccBeamDoubleAngle";
            this.checkBoxNeglectWeldEccBeamDoubleAngle.Size = new System.Drawing.Size(198, 17);
            this.checkBoxNeglectWeldEccBeamDoubleAngle.TabIndex = 38;
            this.checkBoxNeglectWeldEccBeamDoubleAngle.Text = "Neglect eccentricity of weld at beam";
            this.checkBoxNeglectWeldEccBeamDoubleAngle.UseVisualStyleBackColor = true;
            // checkBoxNeglectWeldEccSupportSingleAngle
            this.checkBoxNeglectWeldEccSupportSingleAngle.AutoSize = true;
            this.checkBoxNeglectWeldEccSupportSingleAngle.Location = new System.Drawing.Point(61, 35);
            this.checkBoxNeglectWeldEccSupportSingleAngle.Name = "checkBoxNeglectWeldEccSupportSingleAngle";
            this.checkBoxNeglectWeldEccSupportSingleAngle.Size = new System.Drawing.Size(207, 17);
            this.checkBoxNeglectWeldEccSupportSingleAngle.TabIndex = 37;
            this.checkBoxNeglectWeldEccSupportSingleAngle.Text = "Neglect eccentricity of weld at support";
            this.checkBoxNeglectWeldEccSupportSingleAngle.UseVisualStyleBackColor = true;
            // tabPage_Codes
            this.tabPage_Codes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_Codes.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_Codes.Controls.Add(this.groupBox3);
            this.tabPage_Codes.Controls.Add(this.groupBox2);
            this.tabPage_Codes.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Codes.Name = "tabPage_Codes";
            this.tabPage_Codes.Size = new System.Drawing.Size(414, 262);
            this.tabPage_Codes.TabIndex = 3;
            this.tabPage_Codes.Text = "Design Codes";
            // groupBox3
            this.groupBox3.Controls.Add(this.radioButton_CSA_19);
            this.groupBox3.Controls.Add(this.radioButton_AISC360_16);
            this.groupBox3.Controls.Add(this.radioButton_AISC360_10);
            this.groupBox3.Location = new System.Drawing.Point(25, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(165, 105);
            this.groupBox3.TabIndex = 8;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Steel Design";
            // radioButton_CSA_19
            this.radioButton_CSA_19.AutoSize = true;
            this.radioButton_CSA_19.Location = new System.Drawing.Point(37, 24);
            this.radioButton_CSA_19.Name = "radioButton_CSA_19";
            this.radioButton_CSA_19.Size = new System.Drawing.Size(83, 17);
            this.radioButton_CSA_19.TabIndex = 10;
            this.radioButton_CSA_19.Text = "CSA S16-19";
            this.radioButton_CSA_19.UseVisualStyleBackColor = true;
            this.radioButton_CSA_19.CheckedChanged += new System.EventHandler(this.radioButton_CSA_19_CheckedChanged);
            // radioButton_AISC360_16
            this.radioButton_AISC360_16.AutoSize = true;
            this.radioButton_AISC360_16.Checked = true;
            this.radioButton_AISC360_16.Location = new System.Drawing.Point(37, 47);
            this.radioButton_AISC360_16.Name = "radioButton_AISC360_16";
            this.radioButton_AISC360_16.Size = new System.Drawing.Size(85, 17);
            this.radioButton_AISC360_16.TabIndex = 1;
            this.radioButton_AISC360_16.TabStop = true;
            this.radioButton_AISC360_16.Text = "AISC 360-16";
            this.radioButton_AISC360_16.UseVisualStyleBackColor = true;
            this.radioButton_AISC360_16.CheckedChanged += new System.EventHandler(this.radioButton_AISC360_16_CheckedChanged);
            // radioButton_AISC360_10
            this.radioButton_AISC360_10.AutoSize = true;
            this.radioButton_AISC360_10.Location = new System.Drawing.Point(37, 70);
            this.radioButton_AISC360_10.Name = "radioButton_AISC360_10";
            this.radioButton_AISC360_10.Size = new System.Drawing.Size(85, 17);
            this.radioButton_AISC360_10.TabIndex = 2;
            this.radioButton_AISC360_10.Text = "AISC 360-10";
            this.radioButton_AISC360_10.UseVisualStyleBackColor = true;
            this.radioButton_AISC360_10.CheckedChanged += new System.EventHandler(this.radioButton_AISC360_10_CheckedChanged);
            // groupBox2
            this.groupBox2.Controls.Add(this.radioButton_CSA_19_Comb);
            this.groupBox2.Controls.Add(this.radioButton_UserDefined);
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_16);
            this.groupBox2.Controls.Add(this.radioButton_ASCE7_05);
            this.groupBox2.Location = new System.Drawing.Point(221, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(165, 130);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Load Combinations";
            // radioButton_CSA_19_Comb
            this.radioButton_CSA_19_Comb.AutoSize = true;
            this.radioButton_CSA_19_Comb.Location = new System.Drawing.Point(36, 24);
            this.radioButton_CSA_19_Comb.Name = "radioButton_CSA_19_Comb";
            this.radioButton_CSA_19_Comb.Size = new System.Drawing.Size(83, 17);
            this.radioButton_CSA_19_Comb.TabIndex = 10;
            this.radioButton_CSA_19_Comb.Text = "CSA S16-19";
            this.radioButton_CSA_19_Comb.UseVisualStyleBackColor = true;
            this.radioButton_CSA_19_Comb.CheckedChanged += new System.EventHandler(this.radioButton_CSA_19_Comb_CheckedChanged);
            // radioButton_UserDefined
            this.radioButton_UserDefined.AutoSize = true;
            this.radioButton_UserDefined.Location = new System.Drawing.Point(36, 93);
            this.radioButton_UserDefined.Name = "radioButton_UserDefined";
            this.radioButton_UserDefined.Size = new System.Drawing.Size(85, 17);
            this.radioButton_UserDefined.TabIndex = 8;
            this.radioButton_UserDefined.Text = "User-defined";
            this.radioButton_UserDefined.UseVisualStyleBackColor = true;
            this.radioButton_UserDefined.CheckedChanged += new System.EventHandler(this.radioButton_UserDefined_CheckedChanged);
            // radioButton_ASCE7_16
            this.radioButton_ASCE7_16.AutoSize = true;
            this.radioButton_ASCE7_16.Checked = true;
            this.radioButton_ASCE7_16.Location = new System.Drawing.Point(36, 47);
            this.radioButton_ASCE7_16.Name = "radioButton_ASCE7_16";
            this.radioButton_ASCE7_16.Size = new System.Drawing.Size(94, 17);
            this.radioButton_ASCE7_16.TabIndex = 4;
            this.radioButton_ASCE7_16.TabStop = true;
            this.radioButton_ASCE7_16.Text = "ASCE 7-10/16";
            this.radioButton_ASCE7_16.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_16.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_16_CheckedChanged);
            // radioButton_ASCE7_05
            this.radioButton_ASCE7_05.AutoSize = true;
            this.radioButton_ASCE7_05.Location = new System.Drawing.Point(36, 70);
            this.radioButton_ASCE7_05.Name = "radioButton_ASCE7_05";
            this.radioButton_ASCE7_05.Size = new System.Drawing.Size(77, 17);
            this.radioButton_ASCE7_05.TabIndex = 5;
            this.radioButton_ASCE7_05.Text = "ASCE 7-05";
            this.radioButton_ASCE7_05.UseVisualStyleBackColor = true;
            this.radioButton_ASCE7_05.CheckedChanged += new System.EventHandler(this.radioButton_ASCE7_05_CheckedChanged);
            // Criteria
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.Cancelbutton;
            this.ClientSize = new System.Drawing.Size(422, 354);
            this.ControlBox = false;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.checkBoxSaveDefault);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Cancelbutton);
            this.Controls.Add(this.OKbutton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.helpProvider1.SetHelpKeyword(this, "html\\hs1198.htm");
            this.helpProvider1.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.Topic);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Criteria";
            this.helpProvider1.SetShowHelp(this, true);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Design Criteria";
            this.Load += new System.EventHandler(this.Criteria_Load);
            this.tabPageBolted.ResumeLayout(false);
            this.tabPageBolted.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageWelded.ResumeLayout(false);
            this.tabPageWelded.PerformLayout();
            this.tabPage_Codes.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
    }

}
