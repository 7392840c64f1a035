/*
 * Main window of a power meter tool that drives an I-8120W module through the I8120PM library, in
 * the slot chosen in the combo box. Activation or a firmware reset reads the meter IDs into
 * Globals, rebuilds the list view from them and starts two 500 ms timers. The status timer shows
 * the CAN lamp and sets each row's image from that meter's status, relying on row i matching
 * Main_PMIDArray[i]. The value timer reads 36 floats for the meter picked in the list and prints
 * them as four channels of nine values. Every other button refuses to act until activation has
 * succeeded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using I8120PM_DotNET;
using System.Threading;
using System.Globalization;

namespace Power_Meter
{
    public partial class Form_Main : Form
    {
        /// <summary>
        /// Return code of the last ID read in button_Active_Click; zero means success.
        /// </summary>
        uint Ret;
        /// <summary>
        /// Scratch text shared by the list building and the value formatting.
        /// </summary>
        string Str;
        /// <summary>
        /// Becomes 1 after a successful activation and is not reset anywhere here; every button
        /// except Active checks it.
        /// </summary>
        int IsActive;
        /// <summary>
        /// Meter ID picked in the list. The start value 0xFFFF lies above any byte, so the value
        /// timer does nothing until a row is chosen.
        /// </summary>
        uint Selected_PMID = 0xFFFF;
        CForm_Parameter Form_Parameter;
        CForm_AdvancedParameter Form_AdvancedParameter;

        public Form_Main()
        {
            InitializeComponent();

            // Picks the first combo entry at start; the slot handler maps index 0 to slot 1.
            ComboBox_Slot.SelectedIndex = 0;
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // Chooses the text language once, from either the UI culture name or the culture's
            // LCID. zh-TW or 1028 gives 0, zh-CN or 2052 gives 1, and anything else gives English
            // (2).
            String CurrentUICulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
            int LocalID = System.Globalization.CultureInfo.CurrentCulture.LCID;

            if ((CurrentUICulture == "zh-TW") || (LocalID == 1028))//zh-TW
            {
                Globals.MainLanguage = 0;
            }
            else if ((CurrentUICulture == "zh-CN") || (LocalID == 2052))//zh-CN
            {
                Globals.MainLanguage = 1;
            }
            else//en-US
            {
                Globals.MainLanguage = 2;
            }
        }

        private void button_Active_Click(object sender, EventArgs e)
        {
            // Activates the module, then pauses one second before asking it for its meter IDs.
            I8120PM.I8120PM_ActiveModule(Globals.Main_Slot);

            Thread.Sleep(1000);

            // Fills Main_PMIDCount and Main_PMIDArray in Globals. On a nonzero return the error is
            // shown, and IsActive and both timers stay as they were.
            Ret = I8120PM.I8120PM_GetPMIDs(Globals.Main_Slot, ref Globals.Main_PMIDCount, Globals.Main_PMIDArray);

            if (Ret != 0)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("取得電錶管理列表發生錯誤!(" + Convert.ToString(Ret) + ")!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("取得电表管理列表发生错误!(" + Convert.ToString(Ret) + ")!");
                else
                    MessageBox.Show("When getting PMIDs,an error happened!(" + Convert.ToString(Ret) + ")!");
                return;
            }

            ListView_AllMeter.Items.Clear();

            for (uint i = 0; i < Globals.Main_PMIDCount; i++)
            {
                // Example: ID 10 is listed as "ID = 0x0A". Every row starts with image 0 until the
                // status timer updates it.
                Str = string.Format("ID = 0x{0:X2}", Globals.Main_PMIDArray[i]);

                ListViewItem vli = new ListViewItem(Str);
                vli.ImageIndex = 0;
                ListView_AllMeter.Items.Add(vli);
            }

            // Reached only after a good ID read, so the other buttons and both polls are unlocked
            // only on success.
            IsActive = 1;
            timer_Status.Enabled = true;
            timer_PowerValue.Enabled = true;
        }

        private void Btn_ResetFirmware_Click(object sender, EventArgs e)
        {
            if (IsActive != 1)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("I-8120W 尚未啟用!!\n請先啟用 I-8120W!!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("I-8120W 尚未启用!!\n请先启用 I-8120W!!");
                else
                    MessageBox.Show("I-8120W does not activate!!\nPlease activate I-8120W first!!");
                return;
            }

            // Status polling stops during the reset and the ID reread. It is enabled again on both
            // the error path and the success path.
            timer_Status.Enabled = false;

            I8120PM.I8120PM_ResetFirmware(Globals.Main_Slot);

            Thread.Sleep(1000);

            // Rereads the IDs into the same Globals fields; on failure the list view is left as it
            // was.
            uint ret = I8120PM.I8120PM_GetPMIDs(Globals.Main_Slot, ref Globals.Main_PMIDCount, Globals.Main_PMIDArray);

            if (ret != 0)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("取得電錶管理列表發生錯誤!(" + Convert.ToString(ret) + ")!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("取得电表管理列表发生错误!(" + Convert.ToString(ret) + ")!");
                else
                    MessageBox.Show("When getting PMIDs,an error happened!(" + Convert.ToString(ret) + ")!");
                timer_Status.Enabled = true;
                return;
            }

            ListView_AllMeter.Items.Clear();

            for (uint i = 0; i < Globals.Main_PMIDCount; i++)
            {
                Str = string.Format("ID = 0x{0:X2}", Globals.Main_PMIDArray[i]);

                ListViewItem vli = new ListViewItem(Str);
                vli.ImageIndex = 0;
                ListView_AllMeter.Items.Add(vli);
            }

            timer_Status.Enabled = true;
            // Both timers end up enabled after a successful reset, whatever their state before it.
            timer_PowerValue.Enabled = true;
        }

        private void Btn_Start_Click(object sender, EventArgs e)
        {
            if (IsActive != 1)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("I-8120W 尚未啟用!!\n請先啟用 I-8120W!!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("I-8120W 尚未启用!!\n请先启用 I-8120W!!");
                else
                    MessageBox.Show("I-8120W does not activate!!\nPlease activate I-8120W first!!");
                return;
            }

            // Starts automatic responses on the module; the only guard is the check against use
            // before activation.
            I8120PM.I8120PM_StartAutoResp(Globals.Main_Slot);
        }

        private void Btn_Stop_Click(object sender, EventArgs e)
        {
            if (IsActive != 1)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("I-8120W 尚未啟用!!\n請先啟用 I-8120W!!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("I-8120W 尚未启用!!\n请先启用 I-8120W!!");
                else
                    MessageBox.Show("I-8120W does not activate!!\nPlease activate I-8120W first!!");
                return;
            }

            // Stops automatic responses on the module, behind the same activation guard.
            I8120PM.I8120PM_StopAutoResp(Globals.Main_Slot);
        }

        private void Btn_Parameter_Click(object sender, EventArgs e)
        {
            if (IsActive != 1)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("I-8120W 尚未啟用!!\n請先啟用 I-8120W!!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("I-8120W 尚未启用!!\n请先启用 I-8120W!!");
                else
                    MessageBox.Show("I-8120W does not activate!!\nPlease activate I-8120W first!!");
                return;
            }

            // A new dialog is built on each click, shown modally so the main form waits, and
            // disposed once it closes.
            Form_Parameter = new CForm_Parameter();
            int Xpos, Ypos;

            // Centres the dialog on the main form. For example, a 640 wide form and a 400 wide
            // dialog put the dialog 120 right of the form's left edge. A dialog larger than the
            // form gives a negative offset.
            Xpos = this.Location.X + (this.Size.Width - Form_Parameter.Size.Width) / 2;
            Ypos = this.Location.Y + (this.Size.Height - Form_Parameter.Size.Height) / 2;
            Form_Parameter.Location = new Point(Xpos, Ypos);
            Form_Parameter.ShowDialog();
            Form_Parameter.Dispose();
        }

        private void Form_Main_Closed(object sender, EventArgs e)
        {
            // The module is closed only if the slot no longer holds its start value 100.
            if (Globals.Main_Slot != 100)
                I8120PM.I8120PM_CloseModule(Globals.Main_Slot);
        }

        private void ComboBox_Slot_SelectedValueChanged(object sender, EventArgs e)
        {
            // Entries 0 to 7 map to slots 1 to 8; for example, the third entry gives slot 3.
            Globals.Main_Slot = Convert.ToByte(ComboBox_Slot.SelectedIndex + 1);
        }

        /// <summary>
        /// Runs every 500 ms after activation: it updates the CAN lamp first, then one image per
        /// listed meter.
        /// </summary>
        private void timer_Status_Tick(object sender, EventArgs e)
        {
            // Rdata is also used as the output of each per-meter call below. If a meter call
            // fails, that lamp shows image 0, whatever value Rdata holds.
            byte Rdata = 1;

            {
                uint ret = I8120PM.I8120PM_GetCANStatus(Globals.Main_Slot, ref Rdata);
                // A failed call and a nonzero CAN status both show the OFF picture; only a
                // successful call returning 0 shows ON.
                if (ret != 0)
                {
                    PBox_OFF.Visible = true;
                    PBox_ON.Visible = false;
                }
                else
                {
                    if (Rdata != 0)
                    {
                        PBox_OFF.Visible = true;
                        PBox_ON.Visible = false;
                    }
                    else
                    {
                        PBox_OFF.Visible = false;
                        PBox_ON.Visible = true;
                    }
                }
            }

            // With no meters listed, only the lamp is updated.
            if (Globals.Main_PMIDCount == 0)
            {
                return;
            }

            for (byte i = 0; i < Globals.Main_PMIDCount; i++)
            {
                uint ret = I8120PM.I8120PM_GetPowerMeterStatus(Globals.Main_Slot, Globals.Main_PMIDArray[i], ref Rdata);

                // Row i is taken to belong to Main_PMIDArray[i]; the activation and reset handlers
                // build both from the same count.
                ListViewItem vli = ListView_AllMeter.Items[i];
                if (ret != 0 || Rdata != 0)
                {
                    // A failed call or a nonzero meter status shows image 0, and zero shows image 1.
                    vli.ImageIndex = 0;
                }
                else
                {
                    vli.ImageIndex = 1;
                }
            }
        }

        /// <summary>
        /// Reads all values of the selected meter on each 500 ms tick and prints them into the four
        /// channel boxes.
        /// </summary>
        private void timer_PowerValue_Tick(object sender, EventArgs e)
        {
            float[] fData = new float[36];
            ushort FaultStatus = 0;

            // 0xFFFF, meaning nothing chosen yet, fails this check; a chosen ID is a byte and
            // passes.
            if (Selected_PMID > 0xFF)
            {
                return;
            }

            // The timer is off while the read and the text building run and is turned back on at
            // the end, so the next interval starts after this update.
            timer_PowerValue.Enabled = false;

            // fData receives four channels of nine values in order, 36 floats in all.
            I8120PM.I8120PM_ReadAllData_FLOAT(Globals.Main_Slot, (byte)Selected_PMID, ref FaultStatus, fData);

            // Each channel's text box is cleared first, then gets nine lines appended.
            for (uint k = 0; k < 4; k++)
            {
                if (k == 0) TBox_CH1.Text = "";
                if (k == 1) TBox_CH2.Text = "";
                if (k == 2) TBox_CH3.Text = "";
                if (k == 3) TBox_CH4.Text = "";

                // The value index is k * 9 + i; for example, channel 3 (k = 2) and real power (i =
                // 2) read fData[20].
                for (uint i = 0; i < 9; i++)
                {
                    // The language picks the label set. In each set the nine positions are
                    // voltage, current, real, reactive and apparent power, power factor, then kWh,
                    // kvarh and kVAh.
                    if (Globals.MainLanguage == 0)
                    switch (i)
                    {
                        case 0:
                            Str = string.Format("電壓: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 1:
                            Str = string.Format("電流: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 2:
                            Str = string.Format("實功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 3:
                            Str = string.Format("乏功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 4:
                            Str = string.Format("視在功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 5:
                            Str = string.Format("功率因數: {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 6:
                            Str = string.Format("kWh : {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 7:
                            Str = string.Format("kvarh : {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                        case 8:
                            Str = string.Format("kVAh : {0:0.00000}\r\n", fData[k * 9 + i]);
                            break;
                    }
                    else if (Globals.MainLanguage == 1)
                        switch (i)
                        {
                            case 0:
                                Str = string.Format("电压: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 1:
                                Str = string.Format("电流: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 2:
                                Str = string.Format("实功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 3:
                                Str = string.Format("乏功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 4:
                                Str = string.Format("视在功率: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 5:
                                Str = string.Format("功率因子: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 6:
                                Str = string.Format("kWh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 7:
                                Str = string.Format("kvarh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 8:
                                Str = string.Format("kVAh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                        }
                    else
                        switch (i)
                        {
                            case 0:
                                // Each value is printed with five decimals; for example, 220.5
                                // shows as "V: 220.50000".
                                Str = string.Format("V: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 1:
                                Str = string.Format("I: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 2:
                                Str = string.Format("kW: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 3:
                                Str = string.Format("kvar: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 4:
                                Str = string.Format("kVA: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 5:
                                Str = string.Format("PF: {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 6:
                                Str = string.Format("kWh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 7:
                                Str = string.Format("kvarh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                            case 8:
                                Str = string.Format("kVAh : {0:0.00000}\r\n", fData[k * 9 + i]);
                                break;
                        }
                    
                    // Appends the line to the box of the current channel.
                    if (k == 0) TBox_CH1.Text += Str;
                    if (k == 1) TBox_CH2.Text += Str;
                    if (k == 2) TBox_CH3.Text += Str;
                    if (k == 3) TBox_CH4.Text += Str;
                }
            }

            timer_PowerValue.Enabled = true;
        }

        private void ListView_AllMeter_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index;

            try
            {
                // SelectedIndices[0] throws when no row is selected, as when a selection is
                // cleared. The catch then returns and keeps the last chosen ID.
                index = ListView_AllMeter.SelectedIndices[0];
            }
            catch (Exception)
            {
                return;
            }
            
            // Ignores rows beyond the ID count, so Selected_PMID only takes a listed ID.
            if (index < Globals.Main_PMIDCount && index >= 0)
            {
                Selected_PMID = Globals.Main_PMIDArray[index];
            }
        }

        private void Button_AdvancedParameter_Click(object sender, EventArgs e)
        {
            if (IsActive != 1)
            {
                if (Globals.MainLanguage == 0)
                    MessageBox.Show("I-8120W 尚未啟用!!\n請先啟用 I-8120W!!");
                else if (Globals.MainLanguage == 1)
                    MessageBox.Show("I-8120W 尚未启用!!\n请先启用 I-8120W!!");
                else
                    MessageBox.Show("I-8120W does not activate!!\nPlease activate I-8120W first!!");
                return;
            }

            // Uses the same pattern as the parameter dialog: built new, centred, shown modally,
            // then disposed.
            Form_AdvancedParameter = new CForm_AdvancedParameter();
            int Xpos, Ypos;

            Xpos = this.Location.X + (this.Size.Width - Form_AdvancedParameter.Size.Width) / 2;
            Ypos = this.Location.Y + (this.Size.Height - Form_AdvancedParameter.Size.Height) / 2;
            Form_AdvancedParameter.Location = new Point(Xpos, Ypos);
            Form_AdvancedParameter.ShowDialog();
            Form_AdvancedParameter.Dispose();
        }
    }
}
