/*
 * A settings dialog for a power-meter module on Globals.Main_Slot, using the I8120PM interop calls
 * to read and write it. On activation it reads the firmware and library versions, the
 * auto-response time, the baud code and the list of meter IDs. A 256-row checkbox list maps each
 * row index to a meter ID, and ItemCheck keeps New_PMIDCount in step with the checks. Each set
 * button sends one value back, shows the device result code on failure, and asks for a firmware
 * reset on success.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Power_Meter
{
    public class CForm_Parameter : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TBox_FirmwareVer;
        private System.Windows.Forms.TextBox TBox_DLLVer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TBox_AutoRespTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button Btn_SetBaudRate;
        private System.Windows.Forms.ComboBox ComboBox_BaudRate;
        private System.Windows.Forms.Button Btn_SetAutoRespTime;
        private System.Windows.Forms.ListView ListView_PowerMeter;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Btn_SetPMIDs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Label_SelectedCount;
        private System.Windows.Forms.Label label6;

        /// <summary>
        /// Running count of checked rows, moved only by ListView_PowerMeter_ItemCheck. Checks made
        /// by the activation read also pass through that handler, so they are included.
        /// </summary>
        byte New_PMIDCount;
        String Str;
        /// <summary>
        /// Set to 1 until the first activation starts reading, then 0, so later activations, such
        /// as refocusing the dialog, neither re-read nor re-check rows.
        /// </summary>
        byte UpdateFlag = 1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds 256 list rows whose texts come from resources. A row's index is the meter ID that
        /// the read and set handlers use for it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CForm_Parameter));
            this.label1 = new System.Windows.Forms.Label();
            this.TBox_FirmwareVer = new System.Windows.Forms.TextBox();
            this.TBox_DLLVer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TBox_AutoRespTime = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Btn_SetBaudRate = new System.Windows.Forms.Button();
            this.ComboBox_BaudRate = new System.Windows.Forms.ComboBox();
            this.Btn_SetAutoRespTime = new System.Windows.Forms.Button();
            this.ListView_PowerMeter = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_SetPMIDs = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.Label_SelectedCount = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.ParentChanged += new System.EventHandler(this.label1_ParentChanged);
            // 
            // TBox_FirmwareVer
            // 
            resources.ApplyResources(this.TBox_FirmwareVer, "TBox_FirmwareVer");
            this.TBox_FirmwareVer.Name = "TBox_FirmwareVer";
            // 
            // TBox_DLLVer
            // 
            resources.ApplyResources(this.TBox_DLLVer, "TBox_DLLVer");
            this.TBox_DLLVer.Name = "TBox_DLLVer";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // TBox_AutoRespTime
            // 
            resources.ApplyResources(this.TBox_AutoRespTime, "TBox_AutoRespTime");
            this.TBox_AutoRespTime.Name = "TBox_AutoRespTime";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // Btn_SetBaudRate
            // 
            resources.ApplyResources(this.Btn_SetBaudRate, "Btn_SetBaudRate");
            this.Btn_SetBaudRate.Name = "Btn_SetBaudRate";
            this.Btn_SetBaudRate.Click += new System.EventHandler(this.Btn_SetBaudRate_Click);
            // 
            // ComboBox_BaudRate
            // 
            resources.ApplyResources(this.ComboBox_BaudRate, "ComboBox_BaudRate");
            this.ComboBox_BaudRate.Items.Add(resources.GetString("ComboBox_BaudRate.Items"));
            this.ComboBox_BaudRate.Items.Add(resources.GetString("ComboBox_BaudRate.Items1"));
            this.ComboBox_BaudRate.Items.Add(resources.GetString("ComboBox_BaudRate.Items2"));
            this.ComboBox_BaudRate.Name = "ComboBox_BaudRate";
            // 
            // Btn_SetAutoRespTime
            // 
            resources.ApplyResources(this.Btn_SetAutoRespTime, "Btn_SetAutoRespTime");
            this.Btn_SetAutoRespTime.Name = "Btn_SetAutoRespTime";
            this.Btn_SetAutoRespTime.Click += new System.EventHandler(this.Btn_SetAutoRespTime_Click);
            // 
            // ListView_PowerMeter
            // 
            resources.ApplyResources(this.ListView_PowerMeter, "ListView_PowerMeter");
            this.ListView_PowerMeter.CheckBoxes = true;
            this.ListView_PowerMeter.Columns.Add(this.columnHeader1);
            // One item per power meter ID (0..255)
            for (int ItemIndex = 0; ItemIndex < 256; ItemIndex++)
            {
                System.Windows.Forms.ListViewItem listViewItem = new System.Windows.Forms.ListViewItem();
                resources.ApplyResources(listViewItem, "listViewItem" + (ItemIndex + 1).ToString());
                if (ItemIndex == 0)
                    listViewItem.Text = resources.GetString("ListView_PowerMeter.Items");
                else
                    listViewItem.Text = resources.GetString("ListView_PowerMeter.Items" + ItemIndex.ToString());
                this.ListView_PowerMeter.Items.Add(listViewItem);
            }
            this.ListView_PowerMeter.Name = "ListView_PowerMeter";
            this.ListView_PowerMeter.View = System.Windows.Forms.View.Details;
            this.ListView_PowerMeter.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.ListView_PowerMeter_ItemCheck);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // Btn_SetPMIDs
            // 
            resources.ApplyResources(this.Btn_SetPMIDs, "Btn_SetPMIDs");
            this.Btn_SetPMIDs.Name = "Btn_SetPMIDs";
            this.Btn_SetPMIDs.Click += new System.EventHandler(this.Btn_SetPMIDs_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // Label_SelectedCount
            // 
            resources.ApplyResources(this.Label_SelectedCount, "Label_SelectedCount");
            this.Label_SelectedCount.Name = "Label_SelectedCount";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // CForm_Parameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label6);
            this.Controls.Add(this.Label_SelectedCount);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.Btn_SetPMIDs);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ListView_PowerMeter);
            this.Controls.Add(this.Btn_SetAutoRespTime);
            this.Controls.Add(this.ComboBox_BaudRate);
            this.Controls.Add(this.Btn_SetBaudRate);
            this.Controls.Add(this.TBox_AutoRespTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBox_DLLVer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBox_FirmwareVer);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CForm_Parameter";
            this.Activated += new System.EventHandler(this.CForm_Parameter_Activated);
            this.ResumeLayout(false);
        }

        #endregion

        public CForm_Parameter()
        {
            InitializeComponent();
            // Re-arms the one-time read in CForm_Parameter_Activated, with the same value as the
            // field initializer.
            UpdateFlag = 1;
        }

        #region  Window Message Event Handlers

        void CForm_Parameter_Activated(object sender, EventArgs e)
        {
            uint VerNum;
            uint Ret;
            uint I;
            uint AutoRespTime = 0;
            String Str;
            byte BaudRate = 0;
            // Its own copy: Globals keeps the list that the main window's rows were built from.
            byte PMIDCount = 0;
            // Sized for the 45-meter limit that Btn_SetPMIDs_Click also enforces.
            byte[] PMIDArray = new byte[45];

            if (UpdateFlag == 0)
                return;
            // Cleared before any device call, so a read that fails is not retried on a later
            // activation.
            UpdateFlag = 0;

            //Read Firmwarw Version
            VerNum = I8120PM_DotNET.I8120PM.I8120PM_GetFirmwareVersion(Globals.Main_Slot);
            // The version is decoded as three 4-bit fields. For example, 0x123 gives 1, 2 and 3,
            // shown as "1.23"; bits above the low twelve are ignored.
            Str = string.Format("{0}.{1}{2}", (VerNum >> 8) & 0xf, (VerNum >> 4) & 0xf, VerNum & 0xf);
            TBox_FirmwareVer.Text = Str;

            //Read DLL Version
            VerNum = I8120PM_DotNET.I8120PM.I8120PM_GetDLLVersion();
            Str = string.Format("{0}.{1}{2}", (VerNum >> 8) & 0xf, (VerNum >> 4) & 0xf, VerNum & 0xf);
            TBox_DLLVer.Text = Str;

            //Read Auto Response Time
            Ret = I8120PM_DotNET.I8120PM.I8120PM_GetAutoRespTime(Globals.Main_Slot, ref AutoRespTime);
            Str = AutoRespTime.ToString();
            // On a failed read the text box keeps whatever it already showed.
            if (Ret == 0)
                TBox_AutoRespTime.Text = Str;


            //Read the baudRate
            Ret = I8120PM_DotNET.I8120PM.I8120PM_GetBaudRate(Globals.Main_Slot, ref BaudRate);
            if (Ret != 0)
            {
                string szOut = string.Format("Read Baud Rate Error {0}", Ret);
                MessageBox.Show(szOut);
                return;
            }
            // The device baud code is used directly as the combo index, so it has to fall within
            // the three items loaded from resources.
            ComboBox_BaudRate.SelectedIndex = BaudRate;

            //Read Power Meter IDs
            Ret = I8120PM_DotNET.I8120PM.I8120PM_GetPMIDs(Globals.Main_Slot, ref PMIDCount, PMIDArray);
            if (Ret != 0)
            {
                MessageBox.Show("Error : " + Ret);
                return;
            }

            //Mark check for existing power meters
            for (I = 0; I < PMIDCount; I++)
            {
                // Setting Checked raises ItemCheck, which adds to New_PMIDCount. The next lines
                // then replace the label text with the count the device reported.
                ListView_PowerMeter.Items[(int)PMIDArray[I]].Checked = true;
            }
            Str = string.Format("( {0} Meters Selected )", PMIDCount);
            Label_SelectedCount.Text = Str;
        }

        void ListView_PowerMeter_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before the state changes, so CurrentValue is the old state. Only a
            // real transition moves the count; re-checking an already checked row leaves it as is.
            if (e.NewValue == CheckState.Checked && e.CurrentValue == CheckState.Unchecked)
            {
                New_PMIDCount += 1;
            }
            else if (e.NewValue == CheckState.Unchecked && e.CurrentValue == CheckState.Checked)
            {
                New_PMIDCount -= 1;
            }
            Str = string.Format("( {0} Meters Selected )", New_PMIDCount);
            Label_SelectedCount.Text = Str;
        }

        void Btn_SetBaudRate_Click(object sender, EventArgs e)
        {
            uint Ret;
            uint Index;
            uint BaudRate;
            // The combo index is sent as the device baud code, which mirrors the mapping used when
            // reading. With none chosen, as after a failed read, nothing is sent.
            if (ComboBox_BaudRate.SelectedIndex < 0)
                return;
            Index = (uint)ComboBox_BaudRate.SelectedIndex;
            BaudRate = Convert.ToByte(Index);
            Ret = I8120PM_DotNET.I8120PM.I8120PM_SetBaudRate(Globals.Main_Slot, Convert.ToByte(BaudRate));
            {
                if (Ret != 0)
                {
                    MessageBox.Show("Set BaudRate Error(" + Convert.ToString(Ret) + ")!");
                    return;
                }
            }
            MessageBox.Show("Set BaudRate OK! \n Please reset firmware to make the changes enable!!");
        }

        void Btn_SetAutoRespTime_Click(object sender, EventArgs e)
        {
            uint Ret;
            uint AutoRspXmitDly = 0;

            // An empty box is rejected before conversion. Convert.ToUInt32 throws on signs,
            // non-digits or values above uint's range, and that exception is caught below with the
            // same message.
            if (TBox_AutoRespTime.Text.Length < 1)
            {
                MessageBox.Show("This is not a Decimal value.");
                return;
            }
            try
            {
                AutoRspXmitDly = Convert.ToUInt32(TBox_AutoRespTime.Text);
            }
            catch (Exception )
            {
                MessageBox.Show("This is not a Decimal value.");
                return;
            }

            // Values below 100 are raised to 100 both in the box and in what is sent. For example,
            // "50" sends 100.
            if (AutoRspXmitDly < 100)
            {
                AutoRspXmitDly = 100;
                TBox_AutoRespTime.Text = "100";
                MessageBox.Show("The minimal response time is 100ms. The response time have been changed to 100ms!!");
            }

            Ret = I8120PM_DotNET.I8120PM.I8120PM_SetAutoRespTime(Globals.Main_Slot, AutoRspXmitDly);
            {
                // Writes the shared Str field, which is only used for the message here.
                Str = string.Format("Set Auto Response Error({0})", Ret);
                if (Ret != 0)
                {
                    MessageBox.Show(Str);
                    return;
                }
            }
            MessageBox.Show("Set Auto Response Time OK! \n You need to reset the firmware to make the change enable!!");
        }

        void Btn_SetPMIDs_Click(object sender, EventArgs e)
        {
            int I;
            uint Ret;
            byte Index;
            byte[] Tmp_PMIDArray = new byte[45];
            // Keeps the collection loop below within the 45-byte buffer. This relies on
            // New_PMIDCount matching the number of checked rows.
            if (New_PMIDCount > 45)
            {
                MessageBox.Show("You have selected more than 45 power meters. Please check again!!");
                return;
            }
            Index = 0;
            // IDs are gathered in ascending row order. Index ends as the number of checked rows;
            // for rows 3 and 17 it sends {3, 17} with a count of 2.
            for (I = 0; I <= 255; I++)
            {
                if (ListView_PowerMeter.Items[I].Checked == true)
                {
                    Tmp_PMIDArray[Index] = System.Convert.ToByte(I);
                    Index += 1;
                }
            }
            Ret = I8120PM_DotNET.I8120PM.I8120PM_SetPMIDs(Globals.Main_Slot, Index, Tmp_PMIDArray);
            if (Ret != 0)
            {
                MessageBox.Show(string.Format("Set Power Meter IDs Error ({0}", Ret));
                return;
            }
            MessageBox.Show("Set New Power Meter OK! \n You need to reset the firmware to make the change enable!!");
        }
        #endregion

        void label1_ParentChanged(object sender, EventArgs e)
        {

        }

    }
}
