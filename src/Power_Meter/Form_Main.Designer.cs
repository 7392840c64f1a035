namespace Power_Meter
{
    partial class Form_Main
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.ComboBox_Slot = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Active = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_ResetFirmware = new System.Windows.Forms.Button();
            this.Btn_Start = new System.Windows.Forms.Button();
            this.Btn_Stop = new System.Windows.Forms.Button();
            this.ListView_AllMeter = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.Btn_Parameter = new System.Windows.Forms.Button();
            this.TBox_CH1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TBox_CH3 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.TBox_CH4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TBox_CH2 = new System.Windows.Forms.TextBox();
            this.timer_Status = new System.Windows.Forms.Timer();
            this.timer_PowerValue = new System.Windows.Forms.Timer();
            this.label6 = new System.Windows.Forms.Label();
            this.PBox_OFF = new System.Windows.Forms.PictureBox();
            this.PBox_ON = new System.Windows.Forms.PictureBox();
            this.Button_AdvancedParameter = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ComboBox_Slot
            // 
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items1"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items2"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items3"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items4"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items5"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items6"));
            this.ComboBox_Slot.Items.Add(resources.GetString("ComboBox_Slot.Items7"));
            resources.ApplyResources(this.ComboBox_Slot, "ComboBox_Slot");
            this.ComboBox_Slot.Name = "ComboBox_Slot";
            this.ComboBox_Slot.SelectedValueChanged += new System.EventHandler(this.ComboBox_Slot_SelectedValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // Btn_Active
            // 
            resources.ApplyResources(this.Btn_Active, "Btn_Active");
            this.Btn_Active.Name = "Btn_Active";
            this.Btn_Active.Click += new System.EventHandler(this.button_Active_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            // 
            // Btn_ResetFirmware
            // 
            resources.ApplyResources(this.Btn_ResetFirmware, "Btn_ResetFirmware");
            this.Btn_ResetFirmware.Name = "Btn_ResetFirmware";
            this.Btn_ResetFirmware.Click += new System.EventHandler(this.Btn_ResetFirmware_Click);
            // 
            // Btn_Start
            // 
            resources.ApplyResources(this.Btn_Start, "Btn_Start");
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Click += new System.EventHandler(this.Btn_Start_Click);
            // 
            // Btn_Stop
            // 
            resources.ApplyResources(this.Btn_Stop, "Btn_Stop");
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // ListView_AllMeter
            // 
            this.ListView_AllMeter.BackColor = System.Drawing.Color.White;
            this.ListView_AllMeter.Columns.Add(this.columnHeader1);
            resources.ApplyResources(this.ListView_AllMeter, "ListView_AllMeter");
            this.ListView_AllMeter.ForeColor = System.Drawing.Color.Blue;
            this.ListView_AllMeter.Name = "ListView_AllMeter";
            this.ListView_AllMeter.SmallImageList = this.imageList1;
            this.ListView_AllMeter.View = System.Windows.Forms.View.Details;
            this.ListView_AllMeter.SelectedIndexChanged += new System.EventHandler(this.ListView_AllMeter_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // imageList1
            // 
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            // 
            // Btn_Parameter
            // 
            resources.ApplyResources(this.Btn_Parameter, "Btn_Parameter");
            this.Btn_Parameter.Name = "Btn_Parameter";
            this.Btn_Parameter.Click += new System.EventHandler(this.Btn_Parameter_Click);
            // 
            // TBox_CH1
            // 
            resources.ApplyResources(this.TBox_CH1, "TBox_CH1");
            this.TBox_CH1.Name = "TBox_CH1";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Chartreuse;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // TBox_CH3
            // 
            resources.ApplyResources(this.TBox_CH3, "TBox_CH3");
            this.TBox_CH3.Name = "TBox_CH3";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Chartreuse;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Chartreuse;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // TBox_CH4
            // 
            resources.ApplyResources(this.TBox_CH4, "TBox_CH4");
            this.TBox_CH4.Name = "TBox_CH4";
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Chartreuse;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // TBox_CH2
            // 
            resources.ApplyResources(this.TBox_CH2, "TBox_CH2");
            this.TBox_CH2.Name = "TBox_CH2";
            // 
            // timer_Status
            // 
            this.timer_Status.Interval = 500;
            this.timer_Status.Tick += new System.EventHandler(this.timer_Status_Tick);
            // 
            // timer_PowerValue
            // 
            this.timer_PowerValue.Interval = 500;
            this.timer_PowerValue.Tick += new System.EventHandler(this.timer_PowerValue_Tick);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // PBox_OFF
            // 
            resources.ApplyResources(this.PBox_OFF, "PBox_OFF");
            this.PBox_OFF.Name = "PBox_OFF";
            // 
            // PBox_ON
            // 
            resources.ApplyResources(this.PBox_ON, "PBox_ON");
            this.PBox_ON.Name = "PBox_ON";
            // 
            // Button_AdvancedParameter
            // 
            resources.ApplyResources(this.Button_AdvancedParameter, "Button_AdvancedParameter");
            this.Button_AdvancedParameter.Name = "Button_AdvancedParameter";
            this.Button_AdvancedParameter.Click += new System.EventHandler(this.Button_AdvancedParameter_Click);
            // 
            // Form_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.Controls.Add(this.Button_AdvancedParameter);
            this.Controls.Add(this.PBox_OFF);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.TBox_CH4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.TBox_CH2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.TBox_CH3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TBox_CH1);
            this.Controls.Add(this.Btn_Parameter);
            this.Controls.Add(this.ListView_AllMeter);
            this.Controls.Add(this.Btn_Stop);
            this.Controls.Add(this.Btn_Start);
            this.Controls.Add(this.Btn_ResetFirmware);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Btn_Active);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ComboBox_Slot);
            this.Controls.Add(this.PBox_ON);
            this.Name = "Form_Main";
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.Closed += new System.EventHandler(this.Form_Main_Closed);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.ComboBox ComboBox_Slot;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button Btn_Active;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button Btn_ResetFirmware;
        private System.Windows.Forms.Button Btn_Start;
        private System.Windows.Forms.Button Btn_Stop;
        private System.Windows.Forms.ListView ListView_AllMeter;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button Btn_Parameter;
        private System.Windows.Forms.TextBox TBox_CH1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TBox_CH3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TBox_CH4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TBox_CH2;
        private System.Windows.Forms.Timer timer_Status;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer_PowerValue;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox PBox_OFF;
        private System.Windows.Forms.PictureBox PBox_ON;
        private System.Windows.Forms.Button Button_AdvancedParameter;
    }
}
