/*
 * Provides a Windows Forms dialog that reads and writes settings of power meters through the
 * I8120PM driver, always on the slot held in Globals.Main_Slot. The first tab lists the meter IDs
 * from Globals.Main_PMIDArray. Its buttons read a meter's firmware version into a label, read its
 * Meter, PT and CT ratios into three integer editors, or write the editors' values back to the
 * meter. The second tab renames a meter, using the positions chosen in two 256-entry lists as the
 * old and new ID bytes. Every driver exchange follows the same steps: a command call, a 500 ms
 * sleep, then a response call that is retried once after another 500 ms, and any nonzero code ends
 * the action with an error box. The sleeps run on the UI thread, so the window stops responding
 * for up to about a second per action.
 */
namespace Power_Meter
{
    using Iocomp.Classes;
    using Iocomp.Instrumentation.Professional;
    using Iocomp.Instrumentation.Standard;
    using I8120PM_DotNET;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using System.Media;

    /// <summary>
    /// Keeps no meter data of its own: the slot, the known IDs and the language choice come from
    /// Globals, and the values live on the meters and in the controls.
    /// </summary>
    public class CForm_AdvancedParameter : Form
    {
        private IContainer components;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Label label1;
        private ComboBox ComboBox_PowerMeterID;
        /// <summary>
        /// Groups the three ratio editors with the Get and Set buttons. Its title is set in the
        /// constructor rather than from resources.
        /// </summary>
        private Iocomp.Instrumentation.Professional.Panel Panel_Ratio;
        /// <summary>
        /// Written by the Get handler after a successful read and read back by the Set handler
        /// through Value.AsInteger. The PT and meter editors below follow the same flow.
        /// </summary>
        private EditInteger EditInteger_CTRatio;
        private EditInteger EditInteger_PTRatio;
        private EditInteger EditInteger_MeterRatio;
        private Label label6;
        private Label label7;
        private Label label8;
        private Button Button_GetMeterRatio;
        private Label label4;
        private Label label3;
        private Label label2;
        private Iocomp.Instrumentation.Professional.Panel Panel_PowerMeterFirmwareVer;
        private Button Button_SetMeterRatio;
        private Button Button_ReadPowerMeterFirmware;
        /// <summary>
        /// Shows the firmware text built by the read handler. It is only overwritten on success, so
        /// a failed read leaves the previous text in place.
        /// </summary>
        private Label Label_PMFirmwareVersion;
        private PictureBox pictureBox1;
        private ComboBox ComboBox_NewPowerMeterID;
        private Label label10;
        private ComboBox ComboBox_OldPowerMeterID;
        private Label label9;
        private Button Button_ChangePowerMeterID;

        /// <summary>
        /// InitializeComponent must run first, because every statement after it writes to controls
        /// that it creates.
        /// </summary>
        public CForm_AdvancedParameter()
        {
            this.InitializeComponent();

            // Globals.MainLanguage chooses one of three texts: 0 and 1 select the two Chinese
            // texts, and any other value falls through to English. Every message in this form uses
            // the same three-way branch.
            if (Globals.MainLanguage == 0)
            {
                this.Panel_PowerMeterFirmwareVer.Title.Text = "電錶韌體版本資訊";
            }
            else if (Globals.MainLanguage == 1)
            {
                this.Panel_PowerMeterFirmwareVer.Title.Text = "电表韧体版本信息";
            }
            else
            {
                this.Panel_PowerMeterFirmwareVer.Title.Text = "Firmware Version of the Power Meter";
            }
            // Uses the same ratio panel title for every language.
            this.Panel_Ratio.Title.Text = "Meter / PT / CT Ratio";
            
            // The list is rebuilt in the order of Globals.Main_PMIDArray. The three meter handlers
            // rely on item n standing for Main_PMIDArray[n], so adding, sorting or filtering items
            // here would send commands to the wrong meter.
            this.ComboBox_PowerMeterID.Items.Clear();
            // With no known meters the list stays empty and nothing is selected. The read and
            // write handlers index Main_PMIDArray by SelectedIndex, so without a selected entry they
            // do nothing.
            if (Globals.Main_PMIDCount != 0)
            {
                for (int i = 0; i < Globals.Main_PMIDCount; i++)
                {
                    string buff;
                    // X2 pads to two uppercase hex digits, so an ID of 5 shows as "ID = 0x05" and
                    // 200 shows as "ID = 0xC8".
                    buff = "ID = 0x" + Globals.Main_PMIDArray[i].ToString("X2");
                    this.ComboBox_PowerMeterID.Items.Add(buff);
                }
                // Selects the first meter so the buttons work without the user picking one.
                this.ComboBox_PowerMeterID.SelectedIndex = 0;
            }

            // Both rename lists are filled in InitializeComponent with 256 entries, so position 0
            // always exists here. Their positions, not their texts, are what the rename handler
            // sends.
            this.ComboBox_OldPowerMeterID.SelectedIndex = 0;
            this.ComboBox_NewPowerMeterID.SelectedIndex = 0;
        }

        /// <summary>
        /// Renames a meter in four steps: confirm with the user, send the command carrying both
        /// IDs, wait, then poll the response using the new ID. Nothing else in the form or in
        /// Globals is updated afterward, so the first tab's list keeps showing the ID the meter had
        /// before.
        /// </summary>
        private void Button_ChangePowerMeterID_Click(object sender, EventArgs e)
        {
            UInt32 error_code;
            UInt64 response = 0;
            string buff;
            string buff1;

            if (Globals.MainLanguage == 0)
            {
                buff = "這個動作將會改變電錶的軟體站號，把原本的電錶站號修改到新的站號體.  \n您確定要執行這個動作嗎?";
            }
            else if (Globals.MainLanguage == 1)
            {
                buff = "这个动作将会改变电表的软件站号，把原本的电表站号修改到新的站号体.  \n您确定要执行这个动作吗?";
            }
            else
            {
                buff = "This will change the software ID of the Power Meter to new ID value.  \nDo you really do it?";
            }

            // The second button (No) is the default, so pressing Enter on the prompt cancels. Only
            // the No result returns early.
            if (MessageBox.Show(buff, "Power Meter Master Utility",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            byte OPowerMeterID;
            byte NPowerMeterID;

            // The positions are cast straight to bytes. With 256 entries they run from 0 to 255,
            // so, for example, position 17 is sent as 0x11. Neither list is checked against the
            // known meters, and choosing the same ID twice is not rejected.
            OPowerMeterID = (byte)ComboBox_OldPowerMeterID.SelectedIndex;
            NPowerMeterID = (byte)ComboBox_NewPowerMeterID.SelectedIndex;
            error_code = I8120PM_DotNET.I8120PM.I8120PM_SetNewPMIDCMD(Globals.Main_Slot, OPowerMeterID, NPowerMeterID);
            if (error_code != 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    buff = String.Format("修改電錶站號的命令發送時，發生錯誤！ 原本站號(0x{0})  新的站號(0x{1}) Error : {2}"
                        , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                }
                else if (Globals.MainLanguage == 1)
                {
                    buff = String.Format("修改电表站号的命令发送时，发生错误！ 原本站号(0x{0})  新的站号(0x{1}) Error : {2}"
                        , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                }
                else
                {
                    buff = String.Format("Changing the Power Meter Command from old ID(0x{0}) to new ID(0x{1}) Error : {2}"
                        , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                }

                MessageBox.Show(buff, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Gives the meter 500 ms to act on the command before asking for the reply. The sleep
            // blocks the UI thread.
            Thread.Sleep(500);
            // The response is requested under the new ID, not the old one. Only error_code decides
            // success here; the value written into response is not inspected.
            error_code = I8120PM_DotNET.I8120PM.I8120PM_SetNewPMIDResp(Globals.Main_Slot, NPowerMeterID, ref response);
            if (error_code != 0)
            {
                // Makes one retry after a further 500 ms. An error is shown only if both attempts
                // fail, and the message carries the code from the second attempt.
                Thread.Sleep(500);
                error_code = I8120PM_DotNET.I8120PM.I8120PM_SetNewPMIDResp(Globals.Main_Slot, NPowerMeterID, ref response);
                if (error_code != 0)
                {
                    if (Globals.MainLanguage == 0)
                    {
                        buff = String.Format("等待修改電錶的回應時，發生錯誤! 原本的電錶站號(0x{0})  新的電錶站號(0x{1}) Error : {2}"
                            , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                    }
                    else if (Globals.MainLanguage == 1)
                    {
                        buff = String.Format("等待修改电表的回应时，发生错误! 原本的电表站号(0x{0})  新的电表站号(0x{1}) Error : {2}"
                            , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                    }
                    else
                    {
                        buff = String.Format("Changing the Power Meter Response from old ID(0x{0}) to new ID(0x{1}) Error : {2}"
                            , OPowerMeterID.ToString("X2"), NPowerMeterID.ToString("X2"), error_code);
                    }

                    MessageBox.Show(buff, "Power Meter Master Utility",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            // String.Format with no arguments simply returns its text; no placeholders are
            // involved.
            if (Globals.MainLanguage == 0) { buff1 = String.Format("電錶的軟體站號已經修改成功!"); }
            else if (Globals.MainLanguage == 1) { buff1 = String.Format("电表的软件站号已经修改成功!"); }
            else { buff1 = String.Format("The ID have been changed successfully!"); }

            MessageBox.Show(buff1, "Power Meter Master Utility",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        /// <summary>
        /// Reads the three ratios of the meter selected on the first tab. A command call asks the
        /// meter for them, and a value call fetches all three at once by ref.
        /// </summary>
        private void Button_GetMeterRatio_Click(object sender, EventArgs e)
        {
            uint error_code; 	/* Error code returned by the I8120PM_DotNET.I8120PM driver */
            byte SlaveID;
            UInt16 RatioMeter = 0;
            UInt16 RatioPT = 0;
            UInt16 RatioCT = 0;
            string show_text;

            // A SelectedIndex of -1 means the list is empty or nothing is chosen. Returning here
            // keeps the array from being indexed with -1.
            if (ComboBox_PowerMeterID.SelectedIndex < 0)
                return;
            SlaveID = Globals.Main_PMIDArray[ComboBox_PowerMeterID.SelectedIndex];

            /* Send Command to read Ratio */
            error_code = I8120PM.I8120PM_GetRatioCMD(Globals.Main_Slot, SlaveID);
            // A failed command send returns before any wait, so no value call is made.
            if (error_code != 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("發送查詢Ratio命令時，發生錯誤！ (電錶ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code.ToString());
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("发送查询Ratio命令时，发生错误！ (电表ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code.ToString());
                }
                else
                {
                    show_text = String.Format("Getting Meter Ratio Command from Power Meter(ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code.ToString());
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            Thread.Sleep(500);
            // The three locals start at 0 and are only trusted when the call returns 0. On failure
            // the handler returns before touching the editors.
            error_code = I8120PM.I8120PM_GetRatioValue(Globals.Main_Slot, SlaveID, ref RatioMeter, ref RatioPT, ref RatioCT);
            if (error_code != 0)
            {
                Thread.Sleep(500);
                // Makes a single retry with the same 500 ms spacing as the other handlers.
                error_code = I8120PM.I8120PM_GetRatioValue(Globals.Main_Slot, SlaveID, ref RatioMeter, ref RatioPT, ref RatioCT);
                if (error_code != 0)
                {
                    if (Globals.MainLanguage == 0)
                    {
                        show_text = String.Format("取得電錶 Ratio 設定值時，發生錯誤！(電錶ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code);
                    }
                    else if (Globals.MainLanguage == 1)
                    {
                        show_text = String.Format("取得电表 Ratio 设定值时，发生错误！(电表ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code);
                    }
                    else
                    {
                        show_text = String.Format("Getting Meter Ratio Value from Power Meter(ID = 0x{0}) Error : {1}", SlaveID.ToString("X2"), error_code);
                    }

                    MessageBox.Show(show_text, "Power Meter Master Utility",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            /* 設定數值 */
            EditInteger_MeterRatio.Value = RatioMeter;
            // The editors are only assigned after a successful read, so all three always come from
            // the same reply.
            EditInteger_PTRatio.Value = RatioPT;
            EditInteger_CTRatio.Value = RatioCT;
        }

        /// <summary>
        /// Writes the editor values to the selected meter. The order is: check the selection,
        /// confirm, parse each field, range-check each field, send the command, then poll the
        /// response with one retry. Any failed step shows a message and stops, so nothing is sent
        /// unless all three values pass.
        /// </summary>
        private void Button_SetMeterRatio_Click(object sender, EventArgs e)
        {
            int Meter;
            int PT;
            int CT;
            UInt32 error_code; 	/* Error code returned by the I8120PM_DotNET.I8120PM driver */
            UInt64 response = 0;
            string show_text;
            // The selection is checked before the prompt, so with no meter selected no dialog
            // appears at all.
            if (ComboBox_PowerMeterID.SelectedIndex < 0)
                return;
            byte SlaveID = Globals.Main_PMIDArray[ComboBox_PowerMeterID.SelectedIndex];

            if (Globals.MainLanguage == 0)
            {
                show_text = "這個將會把目前新的 Meter , PT 以及 CT ratio 寫到指定的電錶內． \n您確定要做這個動作嗎?";
            }
            else if (Globals.MainLanguage == 1)
            {
                show_text = "这个将会把目前新的 Meter , PT 以及 CT ratio 写到指定的电表内． \n您确定要做这个动作吗?";
            }
            else
            {
                show_text = "This will change the Meter , PT and CT ratio of the Power Meter to the new values.  \nDo you really do it?";
            }

            if (MessageBox.Show(show_text, "Power Meter Master Utility",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }

            /* Parameter Checking */
            try
            {
                // AsInteger can throw, and a value past the meter's 16 bits is refused the same way.
                // Each field has its own try so the message names the field that failed.
                Meter = EditInteger_MeterRatio.Value.AsInteger;
                // For example, 70000 is greater than 65535 (UInt16.MaxValue), so it is rejected
                // here with the same message as unparsable input.
                if (Meter > UInt16.MaxValue)
                    throw new OverflowException();
            }
            catch (Exception err1)
            {
                if (Globals.MainLanguage == 0)
                {
                    // The message shows the editor's raw Value, not the parsed number, so it still
                    // has something to display when AsInteger threw.
                    show_text = String.Format("您輸入的 Meter Ratio ( {0} ) 不是正確的十進位數字. \r\n 請重新確認!!", EditInteger_MeterRatio.Value);
                }
                else if (Globals.MainLanguage == 1)

                {
                    show_text = String.Format("您输入的 Meter Ratio ( {0} ) 不是正确的十进制数. \r\n 请重新确认!!", EditInteger_MeterRatio.Value);
                }
                else
                {
                    show_text = String.Format("The Meter Ratio ( {0} ) is not a correct number. \r\n Please check again!!", EditInteger_MeterRatio.Value);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                return;
            }
            // Uses the same parse-and-upper-bound check as the meter ratio, with its own message
            // naming PT.
            try
            {
                PT = EditInteger_PTRatio.Value.AsInteger;
                if (PT > UInt16.MaxValue)
                    throw new OverflowException();
            }
            catch (Exception err2)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("您輸入的 PT Ratio ( {0} ) 不是正確的十進位數字. \r\n 請重新確認!!", EditInteger_PTRatio.Value);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("您输入的 PT Ratio ( {0} ) 不是正确的十进制数. \r\n 请重新确认!!", EditInteger_PTRatio.Value);
                }
                else
                {
                    show_text = String.Format("The PT Ratio ( {0} ) is not a correct number. \r\n Please check again!!", EditInteger_PTRatio.Value);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            // Uses the same check again for the CT ratio. Once this block passes, all three locals
            // hold values no greater than 65535.
            try
            {
                CT = EditInteger_CTRatio.Value.AsInteger;
                if (CT > UInt16.MaxValue)
                    throw new OverflowException();
            }
            catch (Exception err3)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("您輸入的 CT Ratio ( {0} ) 不是正確的十進位數字. \r\n 請重新確認!!", EditInteger_CTRatio.Value);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("您输入的 CT Ratio ( {0} ) 不是正确的十进制数. \r\n 请重新确认!!", EditInteger_CTRatio.Value);
                }
                else
                {
                    show_text = String.Format("The CT Ratio ( {0} ) is not a correct number. \r\n Please check again!!", EditInteger_CTRatio.Value);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            /* Check Values */
            if (Meter < 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("您輸入的 Meter Ratio ( {0} ) 不是一個正數. \r\n 新重新確認!!", Meter);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("您输入的 Meter Ratio ( {0} ) 不是一个正数. \r\n 新重新确认!!", Meter);
                }
                else
                {
                    show_text = String.Format("The Meter Ratio ( {0} ) is not a postive number. \r\n Please check again!!", Meter);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Applies the same lower bound check to PT.
            if (PT < 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("您輸入的 PT Ratio ( {0} ) 不是一個正數. \r\n 新重新確認!!", PT);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("您输入的 PT Ratio ( {0} ) 不是一个正数. \r\n 新重新确认!!", PT);
                }
                else
                {
                    show_text = String.Format("The PT Ratio ( {0} ) is not a postive number. \r\n Please check again!!", PT);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Applies the same lower bound check to CT.
            if (CT < 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("您輸入的 CT Ratio ( {0} ) 不是一個正數. \r\n 新重新確認!!", CT);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("您输入的 CT Ratio ( {0} ) 不是一个正数. \r\n 新重新确认!!", CT);
                }
                else
                {
                    show_text = String.Format("The CT Ratio ( {0} ) is not a postive number. \r\n Please check again!!", CT);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility", 
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            /* Send Command to Set Ratio */
            error_code = I8120PM.I8120PM_SetRatioCMD(Globals.Main_Slot, SlaveID, (UInt16)Meter, (UInt16)PT, (UInt16)CT);
            // A nonzero code means the command never left the driver, so the handler returns
            // without the wait and without polling the response.
            if (error_code != 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("設定電錶 Meter , PT 以及 CT ratio的命令發送時，發生錯誤! 電錶ID(0x{0}) Command Error : {1}", SlaveID.ToString("X2"), error_code);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("设定电表 Meter , PT 以及 CT ratio的命令发送时，发生错误! 电表ID(0x{0}) Command Error : {1}", SlaveID.ToString("X2"), error_code);
                }
                else
                {
                    show_text = String.Format("Setting the  Meter , PT and CT ratio of the Power Meter ID(0x{0}) Command Error : {1}", SlaveID.ToString("X2"), error_code);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Waits 500 ms on the UI thread before asking for the meter's reply.
            Thread.Sleep(500);
            error_code = I8120PM.I8120PM_SetRatioResp(Globals.Main_Slot, SlaveID, ref response);
            if (error_code != 0)
            {
                Thread.Sleep(500);
                // Makes one retry after another 500 ms. The error message reports the second code,
                // and response is not examined on either attempt.
                error_code = I8120PM.I8120PM_SetRatioResp(Globals.Main_Slot, SlaveID, ref response);
                if (error_code != 0)
                {
                    if (Globals.MainLanguage == 0)
                    {
                        show_text = String.Format("等待設定電錶 Meter , PT 以及 CT ratio 的回應值時，發生錯誤! 電錶ID(0x{0}) Response Error : {1}",
                        SlaveID.ToString("X2"), error_code);
                    }
                    else if (Globals.MainLanguage == 1)
                    {
                        show_text = String.Format("等待设定电表 Meter , PT 以及 CT ratio 的回应值时，发生错误! 电表ID(0x{0}) Response Error : {1}",
                        SlaveID.ToString("X2"), error_code);
                    }
                    else
                    {
                        show_text = String.Format("Setting the  Meter , PT and CT ratio of the Power Meter ID(0x{0}) Response Error : {1}",
                        SlaveID.ToString("X2"), error_code);
                    }
                    
                    MessageBox.Show(show_text, "Power Meter Master Utility",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (Globals.MainLanguage == 0)
            {
                show_text = String.Format("電錶的 Meter, PT 以及 CT ratio 已經修改成功!");
            }
            else if (Globals.MainLanguage == 1)
            {
                show_text = String.Format("电表的 Meter, PT 以及 CT ratio 已经修改成功!");
            }
            else
            {
                show_text = String.Format("The Meter, PT and CT ratio have been changed successfully!");
            }

            // Shows success only after a zero response code, so this confirms the exchange rather
            // than any read-back of the values.
            MessageBox.Show(show_text, "Power Meter Master Utility", 
                MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Reads the selected meter's firmware version with the same command, wait and retry
        /// pattern, and writes the result into Label_PMFirmwareVersion.
        /// </summary>
        private void Button_ReadPowerMeterFirmware_Click(object sender, EventArgs e)
        {
            uint error_code; 	/* Error code returned by the I8120PM_DotNET.I8120PM driver */
            byte SlaveID;
            string show_text;
            UInt16 FirmVer = 0;

            // Uses the same empty-selection guard as the ratio handlers.
            if (ComboBox_PowerMeterID.SelectedIndex < 0)
                return;
            SlaveID = Globals.Main_PMIDArray[ComboBox_PowerMeterID.SelectedIndex];

            error_code = I8120PM.I8120PM_GetPMFirmVerCMD(Globals.Main_Slot, SlaveID);
            if (error_code != 0)
            {
                if (Globals.MainLanguage == 0)
                {
                    show_text = String.Format("查詢電錶韌體的命令發送時，發生錯誤! (電錶ID = 0x{0}) Error : {1}",
                          SlaveID.ToString("X2"), error_code);
                }
                else if (Globals.MainLanguage == 1)
                {
                    show_text = String.Format("查询电表韧体的命令发送时，发生错误! (电表ID = 0x{0}) Error : {1}",
                          SlaveID.ToString("X2"), error_code);
                }
                else
                {
                    show_text = String.Format("Getting Firmware Version Command from Power Meter(ID = 0x{0}) Error : {1}",
                       SlaveID.ToString("X2"), error_code);
                }

                MessageBox.Show(show_text, "Power Meter Master Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            Thread.Sleep(500);
            // FirmVer is a 16-bit value filled by ref. It keeps its initial 0 unless a call
            // succeeds, and the label is only changed after success.
            error_code = I8120PM.I8120PM_GetPMFirmVerValue(Globals.Main_Slot, SlaveID, ref FirmVer);
            if (error_code != 0)
            {
                Thread.Sleep(500);
                error_code = I8120PM.I8120PM_GetPMFirmVerValue(Globals.Main_Slot, SlaveID, ref FirmVer);
                if (error_code != 0)
                {
                    if (Globals.MainLanguage == 0)
                    {
                        show_text = String.Format("等待電錶韌體版本回應時，發生錯誤!(電錶ID = 0x{0}) Error : {1}",
                                SlaveID.ToString("X2"), error_code);
                    }
                    else if (Globals.MainLanguage == 1)
                    {
                        show_text = String.Format("等待电表韧体版本响应时，发生错误!(电表ID = 0x{0}) Error : {1}",
                                SlaveID.ToString("X2"), error_code);
                    }
                    else
                    {
                        show_text = String.Format("Getting Firmware Version Value from Power Meter(ID = 0x{0}) Error : {1}",
                                SlaveID.ToString("X2"), error_code);
                    }

                    MessageBox.Show(show_text, "Power Meter Master Utility",
                        MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    return;
                }
            }

            if (Globals.MainLanguage == 0)
            {
                // Formats the version as four uppercase hex digits followed by ".0". For example,
                // 0x0102 becomes "0102.0", and 258 gives the same text because it is the same
                // value.
                show_text = String.Format("韌體版本 : {0}.0", FirmVer.ToString("X4"));
            }
            else if (Globals.MainLanguage == 1)
            {
                show_text = String.Format("韧体版本 : {0}.0", FirmVer.ToString("X4"));
            }
            else
            {
                show_text = String.Format("Firmware Ver : {0}.0", FirmVer.ToString("X4"));
            }

            this.Label_PMFirmwareVersion.Text = show_text;
        }

        /// <summary>
        /// Disposes the components container when it exists and disposal is explicit, then lets the
        /// Form base class release the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two tabs, applies sizes, positions and texts from the form's resources, and
        /// is the only place the four click handlers are connected. SuspendLayout and ResumeLayout
        /// wrap the whole build so layout runs once at the end. Each Iocomp panel and editor has
        /// its properties set between LoadingBegin and LoadingEnd. Both rename lists are filled
        /// from 256 resource strings in order, and that order must stay in step with the handler,
        /// which uses an item's position as the ID byte. Scaling follows screen DPI, and the form
        /// has no minimize or maximize box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CForm_AdvancedParameter));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ComboBox_PowerMeterID = new System.Windows.Forms.ComboBox();
            this.Panel_PowerMeterFirmwareVer = new Iocomp.Instrumentation.Professional.Panel();
            this.Button_ReadPowerMeterFirmware = new System.Windows.Forms.Button();
            this.Label_PMFirmwareVersion = new System.Windows.Forms.Label();
            this.Panel_Ratio = new Iocomp.Instrumentation.Professional.Panel();
            this.Button_SetMeterRatio = new System.Windows.Forms.Button();
            this.Button_GetMeterRatio = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.EditInteger_CTRatio = new Iocomp.Instrumentation.Standard.EditInteger();
            this.EditInteger_PTRatio = new Iocomp.Instrumentation.Standard.EditInteger();
            this.EditInteger_MeterRatio = new Iocomp.Instrumentation.Standard.EditInteger();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Button_ChangePowerMeterID = new System.Windows.Forms.Button();
            this.ComboBox_NewPowerMeterID = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ComboBox_OldPowerMeterID = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.Panel_PowerMeterFirmwareVer.SuspendLayout();
            this.Panel_Ratio.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ComboBox_PowerMeterID);
            this.tabPage1.Controls.Add(this.Panel_PowerMeterFirmwareVer);
            this.tabPage1.Controls.Add(this.Panel_Ratio); 
            this.tabPage1.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // ComboBox_PowerMeterID
            // 
            this.ComboBox_PowerMeterID.BackColor = System.Drawing.Color.FromArgb(192,192,255);
            resources.ApplyResources(this.ComboBox_PowerMeterID, "ComboBox_PowerMeterID");
            this.ComboBox_PowerMeterID.Name = "ComboBox_PowerMeterID";
            // 
            // Panel_PowerMeterFirmwareVer
            // 
            this.Panel_PowerMeterFirmwareVer.LoadingBegin();
            this.Panel_PowerMeterFirmwareVer.Controls.Add(this.Button_ReadPowerMeterFirmware); 
            this.Panel_PowerMeterFirmwareVer.Controls.Add(this.Label_PMFirmwareVersion);
            resources.ApplyResources(this.Panel_PowerMeterFirmwareVer, "Panel_PowerMeterFirmwareVer");
            this.Panel_PowerMeterFirmwareVer.Name = "Panel_PowerMeterFirmwareVer";
            this.Panel_PowerMeterFirmwareVer.Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Panel_PowerMeterFirmwareVer.Title.ForeColor = System.Drawing.Color.Blue;
            this.Panel_PowerMeterFirmwareVer.LoadingEnd();
            // 
            // Button_ReadPowerMeterFirmware
            // 
            resources.ApplyResources(this.Button_ReadPowerMeterFirmware, "Button_ReadPowerMeterFirmware");
            this.Button_ReadPowerMeterFirmware.Name = "Button_ReadPowerMeterFirmware";
            this.Button_ReadPowerMeterFirmware.Click += new System.EventHandler(this.Button_ReadPowerMeterFirmware_Click);
            // 
            // Label_PMFirmwareVersion
            // 
            resources.ApplyResources(this.Label_PMFirmwareVersion, "Label_PMFirmwareVersion");
            this.Label_PMFirmwareVersion.ForeColor = System.Drawing.Color.Green;
            this.Label_PMFirmwareVersion.Name = "Label_PMFirmwareVersion";
            // 
            // Panel_Ratio
            // 
            this.Panel_Ratio.LoadingBegin(); 
            this.Panel_Ratio.Controls.Add(this.Button_SetMeterRatio);
            this.Panel_Ratio.Controls.Add(this.Button_GetMeterRatio);
            this.Panel_Ratio.Controls.Add(this.label4);
            this.Panel_Ratio.Controls.Add(this.label3);
            this.Panel_Ratio.Controls.Add(this.label2);
            this.Panel_Ratio.Controls.Add(this.EditInteger_CTRatio);
            this.Panel_Ratio.Controls.Add(this.EditInteger_PTRatio);
            this.Panel_Ratio.Controls.Add(this.EditInteger_MeterRatio);
            this.Panel_Ratio.Controls.Add(this.label6);
            this.Panel_Ratio.Controls.Add(this.label7);
            this.Panel_Ratio.Controls.Add(this.label8);
            resources.ApplyResources(this.Panel_Ratio, "Panel_Ratio");
            this.Panel_Ratio.Name = "Panel_Ratio";
            this.Panel_Ratio.Title.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Panel_Ratio.Title.ForeColor = System.Drawing.Color.Blue;
            this.Panel_Ratio.LoadingEnd();
            // 
            // Button_SetMeterRatio
            // 
            resources.ApplyResources(this.Button_SetMeterRatio, "Button_SetMeterRatio");
            this.Button_SetMeterRatio.Name = "Button_SetMeterRatio";
            this.Button_SetMeterRatio.Click += new System.EventHandler(this.Button_SetMeterRatio_Click);
            // 
            // Button_GetMeterRatio
            // 
            resources.ApplyResources(this.Button_GetMeterRatio, "Button_GetMeterRatio");
            this.Button_GetMeterRatio.Name = "Button_GetMeterRatio";
            this.Button_GetMeterRatio.Click += new System.EventHandler(this.Button_GetMeterRatio_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // EditInteger_CTRatio
            // 
            this.EditInteger_CTRatio.LoadingBegin();
            resources.ApplyResources(this.EditInteger_CTRatio, "EditInteger_CTRatio");
            this.EditInteger_CTRatio.Name = "EditInteger_CTRatio";
            this.EditInteger_CTRatio.LoadingEnd();
            // 
            // EditInteger_PTRatio
            // 
            this.EditInteger_PTRatio.LoadingBegin();
            resources.ApplyResources(this.EditInteger_PTRatio, "EditInteger_PTRatio");
            this.EditInteger_PTRatio.Name = "EditInteger_PTRatio";
            this.EditInteger_PTRatio.LoadingEnd();
            // 
            // EditInteger_MeterRatio
            // 
            this.EditInteger_MeterRatio.LoadingBegin();
            resources.ApplyResources(this.EditInteger_MeterRatio, "EditInteger_MeterRatio");
            this.EditInteger_MeterRatio.Name = "EditInteger_MeterRatio";
            this.EditInteger_MeterRatio.LoadingEnd();
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Button_ChangePowerMeterID);
            this.tabPage2.Controls.Add(this.ComboBox_NewPowerMeterID);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.ComboBox_OldPowerMeterID);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            // 
            // Button_ChangePowerMeterID
            // 
            resources.ApplyResources(this.Button_ChangePowerMeterID, "Button_ChangePowerMeterID");
            this.Button_ChangePowerMeterID.Name = "Button_ChangePowerMeterID";
            this.Button_ChangePowerMeterID.Click += new System.EventHandler(this.Button_ChangePowerMeterID_Click);
            // 
            // ComboBox_NewPowerMeterID
            // 
            this.ComboBox_NewPowerMeterID.BackColor = System.Drawing.Color.FromArgb(128,255,128);
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items1"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items2"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items3"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items4"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items5"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items6"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items7"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items8"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items9"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items10"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items11"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items12"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items13"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items14"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items15"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items16"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items17"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items18"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items19"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items20"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items21"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items22"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items23"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items24"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items25"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items26"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items27"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items28"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items29"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items30"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items31"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items32"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items33"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items34"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items35"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items36"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items37"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items38"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items39"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items40"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items41"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items42"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items43"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items44"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items45"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items46"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items47"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items48"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items49"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items50"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items51"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items52"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items53"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items54"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items55"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items56"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items57"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items58"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items59"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items60"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items61"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items62"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items63"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items64"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items65"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items66"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items67"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items68"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items69"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items70"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items71"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items72"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items73"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items74"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items75"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items76"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items77"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items78"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items79"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items80"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items81"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items82"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items83"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items84"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items85"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items86"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items87"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items88"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items89"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items90"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items91"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items92"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items93"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items94"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items95"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items96"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items97"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items98"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items99"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items100"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items101"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items102"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items103"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items104"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items105"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items106"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items107"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items108"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items109"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items110"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items111"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items112"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items113"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items114"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items115"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items116"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items117"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items118"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items119"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items120"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items121"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items122"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items123"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items124"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items125"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items126"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items127"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items128"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items129"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items130"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items131"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items132"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items133"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items134"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items135"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items136"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items137"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items138"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items139"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items140"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items141"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items142"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items143"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items144"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items145"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items146"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items147"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items148"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items149"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items150"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items151"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items152"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items153"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items154"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items155"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items156"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items157"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items158"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items159"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items160"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items161"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items162"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items163"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items164"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items165"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items166"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items167"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items168"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items169"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items170"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items171"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items172"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items173"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items174"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items175"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items176"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items177"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items178"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items179"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items180"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items181"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items182"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items183"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items184"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items185"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items186"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items187"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items188"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items189"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items190"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items191"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items192"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items193"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items194"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items195"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items196"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items197"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items198"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items199"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items200"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items201"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items202"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items203"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items204"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items205"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items206"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items207"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items208"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items209"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items210"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items211"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items212"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items213"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items214"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items215"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items216"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items217"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items218"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items219"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items220"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items221"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items222"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items223"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items224"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items225"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items226"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items227"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items228"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items229"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items230"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items231"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items232"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items233"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items234"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items235"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items236"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items237"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items238"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items239"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items240"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items241"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items242"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items243"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items244"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items245"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items246"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items247"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items248"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items249"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items250"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items251"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items252"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items253"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items254"));
            this.ComboBox_NewPowerMeterID.Items.Add(resources.GetString("ComboBox_NewPowerMeterID.Items255"));
            resources.ApplyResources(this.ComboBox_NewPowerMeterID, "ComboBox_NewPowerMeterID");
            this.ComboBox_NewPowerMeterID.Name = "ComboBox_NewPowerMeterID";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ComboBox_OldPowerMeterID
            // 
            this.ComboBox_OldPowerMeterID.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items1"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items2"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items3"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items4"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items5"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items6"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items7"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items8"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items9"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items10"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items11"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items12"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items13"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items14"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items15"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items16"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items17"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items18"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items19"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items20"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items21"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items22"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items23"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items24"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items25"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items26"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items27"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items28"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items29"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items30"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items31"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items32"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items33"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items34"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items35"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items36"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items37"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items38"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items39"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items40"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items41"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items42"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items43"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items44"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items45"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items46"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items47"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items48"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items49"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items50"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items51"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items52"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items53"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items54"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items55"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items56"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items57"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items58"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items59"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items60"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items61"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items62"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items63"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items64"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items65"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items66"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items67"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items68"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items69"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items70"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items71"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items72"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items73"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items74"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items75"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items76"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items77"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items78"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items79"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items80"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items81"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items82"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items83"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items84"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items85"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items86"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items87"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items88"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items89"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items90"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items91"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items92"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items93"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items94"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items95"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items96"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items97"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items98"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items99"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items100"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items101"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items102"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items103"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items104"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items105"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items106"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items107"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items108"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items109"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items110"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items111"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items112"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items113"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items114"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items115"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items116"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items117"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items118"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items119"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items120"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items121"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items122"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items123"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items124"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items125"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items126"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items127"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items128"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items129"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items130"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items131"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items132"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items133"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items134"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items135"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items136"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items137"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items138"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items139"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items140"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items141"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items142"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items143"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items144"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items145"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items146"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items147"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items148"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items149"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items150"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items151"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items152"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items153"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items154"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items155"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items156"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items157"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items158"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items159"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items160"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items161"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items162"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items163"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items164"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items165"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items166"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items167"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items168"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items169"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items170"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items171"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items172"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items173"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items174"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items175"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items176"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items177"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items178"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items179"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items180"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items181"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items182"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items183"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items184"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items185"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items186"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items187"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items188"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items189"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items190"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items191"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items192"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items193"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items194"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items195"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items196"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items197"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items198"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items199"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items200"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items201"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items202"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items203"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items204"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items205"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items206"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items207"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items208"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items209"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items210"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items211"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items212"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items213"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items214"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items215"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items216"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items217"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items218"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items219"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items220"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items221"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items222"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items223"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items224"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items225"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items226"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items227"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items228"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items229"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items230"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items231"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items232"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items233"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items234"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items235"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items236"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items237"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items238"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items239"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items240"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items241"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items242"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items243"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items244"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items245"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items246"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items247"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items248"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items249"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items250"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items251"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items252"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items253"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items254"));
            this.ComboBox_OldPowerMeterID.Items.Add(resources.GetString("ComboBox_OldPowerMeterID.Items255"));
            resources.ApplyResources(this.ComboBox_OldPowerMeterID, "ComboBox_OldPowerMeterID");
            this.ComboBox_OldPowerMeterID.Name = "ComboBox_OldPowerMeterID";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // CForm_AdvancedParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CForm_AdvancedParameter";
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.Panel_PowerMeterFirmwareVer.ResumeLayout(false);
            this.Panel_Ratio.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
