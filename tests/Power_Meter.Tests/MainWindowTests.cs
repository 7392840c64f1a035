/*
 * Checks the main window against the simulated I-8120W card: slot choice and language at start,
 * activation and its meter list, status lamps, the power values shown while auto response runs,
 * firmware reset, and the refusals before activation. Ui.WithMain opens the window on a given bus
 * file, while Ui.WithActivated opens it with the card already active. Some tests also set or read
 * the stub's state directly through I8120PM calls.
 */
using System.Linq;
using System.Windows.Forms;
using I8120PM_DotNET;
using Xunit;

namespace Power_Meter.Tests
{
    public class MainWindowTests
    {
        const string NotActive = "I-8120W does not activate!!\nPlease activate I-8120W first!!";

        [Theory]
        [InlineData("zh-TW", 0)]
        [InlineData("zh-CN", 1)]
        [InlineData("en-US", 2)]
        public void Start_ShowsSlotsOneToEightWithSlotOneChosen_InTheCulturesLanguage(string culture, int language)
        {
            Ui.WithMain("Slot1Bus.txt", main =>
            {
                ComboBox slots = Ui.Get<ComboBox>(main, "ComboBox_Slot");
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, slots.Items.Cast<string>());
                Assert.Equal(0, slots.SelectedIndex);
                // Globals.Main_Slot holds the slot number, which is one more than the combo index.
                Assert.Equal(1, Globals.Main_Slot);
                Assert.Equal(language, Globals.MainLanguage);
            }, culture);
        }

        [Fact]
        public void Activate_ListsTheMeterIDsOfTheCardInTheChosenSlot_ElseShowsTheErrorAndKeepsTheList()
        {
            Ui.WithMain("Slot3Bus.txt", main =>
            {
                ComboBox slots = Ui.Get<ComboBox>(main, "ComboBox_Slot");
                // Index 2 is slot 3, the slot that Slot3Bus.txt names, so activation succeeds and
                // the rows follow the bus file's order, 0x07 before 0x03.
                slots.SelectedIndex = 2;
                Ui.Click(main, "Btn_Active");
                Assert.Equal(new[] { "ID = 0x07", "ID = 0x03" }, Ui.Rows(main));

                slots.SelectedIndex = 0;
                // The bus file names slot 3, so the stub refuses to activate slot 1 and leaves
                // slot 3 active. Asking slot 1 for its IDs then fails with NotActive, code 1, and
                // the rows stay.
                Assert.Equal(new[] { "When getting PMIDs,an error happened!(1)!" }, Ui.Answering(() => Ui.Click(main, "Btn_Active")));
                Assert.Equal(new[] { "ID = 0x07", "ID = 0x03" }, Ui.Rows(main));
            });
        }

        [Fact]
        public void StatusLamps_ShowCanOnAndEachMetersStatus()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                ListView list = Ui.Get<ListView>(main, "ListView_AllMeter");
                // The lamps are filled in after the window opens, so the test waits. It expects
                // the CAN lamp on, which fits the stub's fixed CAN status 0, and image 0 for the
                // second meter.
                Ui.WaitFor(() => list.Items[0].ImageIndex == 1);
                Assert.True(Ui.Get<PictureBox>(main, "PBox_ON").Visible);
                Assert.False(Ui.Get<PictureBox>(main, "PBox_OFF").Visible);
                Assert.Equal(0, list.Items[1].ImageIndex);
            });
        }

        [Fact]
        public void StatusLamps_ShowImage0ForAConfiguredIDThatNoMeterAnswers()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                // ID 0x03 is not on the bus, so the stub answers its status call with NoSuchMeter
                // and the lamp shows image 0.
                Assert.Equal(0u, I8120PM.I8120PM_SetPMIDs(1, 2, new byte[] { 0x01, 0x03 }));
                Ui.Click(main, "Btn_ResetFirmware");
                ListView list = Ui.Get<ListView>(main, "ListView_AllMeter");
                Ui.WaitFor(() => list.Items[0].ImageIndex == 1);
                Assert.Equal(0, list.Items[1].ImageIndex);
            });
        }

        [Fact]
        public void PowerValues_OfThePickedMeter_ShowWhileAutoResponseRuns_InTheChosenLanguage()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                TextBox ch1 = Ui.Get<TextBox>(main, "TBox_CH1");
                TextBox ch4 = Ui.Get<TextBox>(main, "TBox_CH4");
                Ui.Get<ListView>(main, "ListView_AllMeter").Items[0].Selected = true;
                // Before Start, the stub refuses I8120PM_ReadAllData_FLOAT with AutoRespStopped,
                // so values appear only after this click.
                Ui.Click(main, "Btn_Start");
                Ui.WaitFor(() => ch1.Text.StartsWith("V: 230.00000"));
                // Each channel shows nine readings, one per line with five decimals and labelled V
                // to kVAh; channel 4 shows its own values, starting 233 and 8.
                Assert.Equal("V: 230.00000\r\nI: 5.00000\r\nkW: 1.10000\r\nkvar: 0.20000\r\nkVA: 1.20000\r\n" +
                    "PF: 0.95000\r\nkWh : 1500.00000\r\nkvarh : 40.00000\r\nkVAh : 1600.00000\r\n", ch1.Text);
                Assert.StartsWith("V: 233.00000\r\nI: 8.00000\r\n", ch4.Text);

                // The language change takes effect on a later refresh without a restart, so the
                // test waits for the Chinese labels.
                Globals.MainLanguage = 0;
                Ui.WaitFor(() => ch1.Text.StartsWith("電壓: 230.00000\r\n電流: 5.00000\r\n實功率: 1.10000\r\n"));

                // After Stop the stub refuses reads again, and the test expects the channel to
                // drop to zeros.
                Ui.Click(main, "Btn_Stop");
                Ui.WaitFor(() => ch1.Text.StartsWith("電壓: 0.00000\r\n"));
            });
        }

        [Fact]
        public void ResetFirmware_ReloadsTheCardsMeterList()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Assert.Equal(0u, I8120PM.I8120PM_SetPMIDs(1, 1, new byte[] { 0x02 }));
                Ui.Click(main, "Btn_ResetFirmware");
                Assert.Equal(new[] { "ID = 0x02" }, Ui.Rows(main));
            });
        }

        [Fact]
        public void BeforeActivate_CardButtonsAreRefused()
        {
            Ui.WithMain("Slot1Bus.txt", main =>
            {
                foreach (string button in new[] { "Btn_ResetFirmware", "Btn_Start", "Btn_Stop", "Btn_Parameter", "Button_AdvancedParameter" })
                    Assert.Equal(new[] { NotActive }, Ui.Answering(() => Ui.Click(main, button)));
                Assert.Equal(new Form[] { main }, Application.OpenForms.Cast<Form>());
                // Nothing is polled before activation: the status timer stays off and no rows are
                // listed.
                Assert.False(Ui.Get<Timer>(main, "timer_Status").Enabled);
                Assert.Empty(Ui.Rows(main));
            });
        }

        [Fact]
        public void Closing_ClosesTheCardInTheChosenSlot()
        {
            // The stub refuses slot 1 once I8120PM_CloseModule(1) has cleared its active slot,
            // which is what the test expects closing the window to do.
            Ui.WithActivated("Slot1Bus.txt", main => { });
            byte status = 0;
            Assert.NotEqual(0u, I8120PM.I8120PM_GetCANStatus(1, ref status));
        }
    }
}
