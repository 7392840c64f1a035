/*
 * Drives the Parameter and Advanced Parameter dialogs of the main window against the simulated
 * I-8120W card, and checks both what the dialogs show and what the card's stub ends up storing.
 * Each test starts from Ui.WithActivated with the Slot1Bus.txt bus and opens a dialog through the
 * main window's button via Parameter or Advanced, then runs its checks on that dialog. Several
 * tests then reopen a dialog or press Btn_ResetFirmware, to see whether a change reached the card
 * and the main window's list. Messages are checked through the texts Ui.Answering returns for an
 * action, with an optional reply such as Yes or No for confirmations.
 */
using System.Linq;
using System.Windows.Forms;
using I8120PM_DotNET;
using Iocomp.Instrumentation.Standard;
using Xunit;

namespace Power_Meter.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Hands Ui.InDialog the name of the main window's button for this dialog, together with
        /// the checks to run on it, so the dialog is reached the way a user reaches it.
        /// </summary>
        static void Parameter(Form_Main main, System.Action<CForm_Parameter> inside)
        {
            Ui.InDialog(main, "Btn_Parameter", inside);
        }

        static void Advanced(Form_Main main, System.Action<CForm_AdvancedParameter> inside)
        {
            Ui.InDialog(main, "Button_AdvancedParameter", inside);
        }

        /// <summary>
        /// Returns the indices of the ticked items, and the tests read an index as a meter ID:
        /// ticking item 0x10 later yields the row "ID = 0x10", and the card's IDs 1 and 2 come back
        /// as indices 1 and 2.
        /// </summary>
        static int[] Ticked(CForm_Parameter dialog)
        {
            return Ui.Get<ListView>(dialog, "ListView_PowerMeter").CheckedIndices.Cast<int>().ToArray();
        }

        /// <summary>
        /// Reads the three ratio fields as raw text, in the order Meter, PT, CT, so a test can
        /// compare them with what Button_GetMeterRatio wrote into them.
        /// </summary>
        static string[] Ratios(CForm_AdvancedParameter dialog)
        {
            return new[] { "EditInteger_MeterRatio", "EditInteger_PTRatio", "EditInteger_CTRatio" }
                .Select(n => Ui.Get<EditInteger>(dialog, n).Text).ToArray();
        }

        /// <summary>
        /// Types straight into each field's Text, which lets a test enter text that is not an
        /// integer, such as x or -5, to reach the dialog's own checks.
        /// </summary>
        static void SetRatios(CForm_AdvancedParameter dialog, string meter, string pt, string ct)
        {
            Ui.Get<EditInteger>(dialog, "EditInteger_MeterRatio").Text = meter;
            Ui.Get<EditInteger>(dialog, "EditInteger_PTRatio").Text = pt;
            Ui.Get<EditInteger>(dialog, "EditInteger_CTRatio").Text = ct;
        }

        [Fact]
        public void ParameterDialog_ShowsTheCardsSettingsAndTicksItsMeterIDs()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Parameter(main, p =>
                {
                    // The stub reports firmware 0x123 and DLL 0x101, which the dialog shows as
                    // 1.23 and 1.01; 1000 and baud code 0 are the values I8120PM_ActiveModule sets
                    // on every activation.
                    Assert.Equal("1.23", Ui.Get<TextBox>(p, "TBox_FirmwareVer").Text);
                    Assert.Equal("1.01", Ui.Get<TextBox>(p, "TBox_DLLVer").Text);
                    Assert.Equal("1000", Ui.Get<TextBox>(p, "TBox_AutoRespTime").Text);
                    Assert.Equal(0, Ui.Get<ComboBox>(p, "ComboBox_BaudRate").SelectedIndex);
                    // 0x01 and 0x02 are the IDs the card holds for this bus, so items 1 and 2 are
                    // the ticked ones and the label counts 2.
                    Assert.Equal(new[] { 1, 2 }, Ticked(p));
                    Assert.Equal("( 2 Meters Selected )", Ui.Get<Label>(p, "Label_SelectedCount").Text);
                });
            });
        }

        [Fact]
        public void SetBaudRate_StoresTheChosenCode()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Parameter(main, p =>
                {
                    // Index 2 becomes the stored code, and the reopened dialog selects it again
                    // from what I8120PM_GetBaudRate returns.
                    Ui.Get<ComboBox>(p, "ComboBox_BaudRate").SelectedIndex = 2;
                    Assert.Equal(new[] { "Set BaudRate OK! \n Please reset firmware to make the changes enable!!" },
                        Ui.Answering(() => Ui.Click(p, "Btn_SetBaudRate")));
                });
                Parameter(main, p => Assert.Equal(2, Ui.Get<ComboBox>(p, "ComboBox_BaudRate").SelectedIndex));

                // In another slot the baud rate cannot be read, so none is chosen: Set does nothing.
                Ui.Get<ComboBox>(main, "ComboBox_Slot").SelectedIndex = 1;
                // Index 1 is slot 2 while the card stays active in slot 1, so the stub's Check
                // gives NotActive and the dialog reports code 1 as it opens. The outer Answering
                // holds only that one message, which shows that the Set click inside raised none.
                Assert.Equal(new[] { "Read Baud Rate Error 1" }, Ui.Answering(() => Parameter(main, p =>
                {
                    Assert.Equal(-1, Ui.Get<ComboBox>(p, "ComboBox_BaudRate").SelectedIndex);
                    Ui.Click(p, "Btn_SetBaudRate");
                })));
            });
        }

        [Fact]
        public void SetAutoRespTime_StoresDecimalsRaisedToAtLeast100_AndRefusesOtherText()
        {
            const string Ok = "Set Auto Response Time OK! \n You need to reset the firmware to make the change enable!!";
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Parameter(main, p =>
                {
                    TextBox time = Ui.Get<TextBox>(p, "TBox_AutoRespTime");
                    // Read straight from the stub after each refused click; it must still hold the
                    // 1000 set at activation.
                    uint stored = 0;
                    foreach (string text in new[] { "", "abc" })
                    {
                        time.Text = text;
                        Assert.Equal(new[] { "This is not a Decimal value." }, Ui.Answering(() => Ui.Click(p, "Btn_SetAutoRespTime")));
                        I8120PM.I8120PM_GetAutoRespTime(1, ref stored);
                        Assert.Equal(1000u, stored);
                    }

                    // 50 is below the 100 ms floor, so two messages come in order: first the one
                    // about raising it, then the usual OK. The field is rewritten to 100, and 100
                    // is what gets stored.
                    time.Text = "50";
                    Assert.Equal(new[] { "The minimal response time is 100ms. The response time have been changed to 100ms!!", Ok },
                        Ui.Answering(() => Ui.Click(p, "Btn_SetAutoRespTime")));
                    Assert.Equal("100", time.Text);
                    I8120PM.I8120PM_GetAutoRespTime(1, ref stored);
                    Assert.Equal(100u, stored);

                    // 300 is above the floor, so only the OK message appears, and the reopened
                    // dialog reads 300 back from the card.
                    time.Text = "300";
                    Assert.Equal(new[] { Ok }, Ui.Answering(() => Ui.Click(p, "Btn_SetAutoRespTime")));
                });
                Parameter(main, p => Assert.Equal("300", Ui.Get<TextBox>(p, "TBox_AutoRespTime").Text));
            });
        }

        [Fact]
        public void SetPMIDs_StoresTheTickedIDs_AndRefusesMoreThan45()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Parameter(main, p =>
                {
                    // The card already holds 1 and 2, so this adds a third ID. Setting the IDs
                    // alone leaves the main window's rows as they were; only Btn_ResetFirmware
                    // reloads them, giving three rows.
                    Ui.Get<ListView>(p, "ListView_PowerMeter").Items[0x10].Checked = true;
                    Assert.Equal(new[] { "Set New Power Meter OK! \n You need to reset the firmware to make the change enable!!" },
                        Ui.Answering(() => Ui.Click(p, "Btn_SetPMIDs")));
                });
                Ui.Click(main, "Btn_ResetFirmware");
                Assert.Equal(new[] { "ID = 0x01", "ID = 0x02", "ID = 0x10" }, Ui.Rows(main));

                Parameter(main, p =>
                {
                    ListView ids = Ui.Get<ListView>(p, "ListView_PowerMeter");
                    // Adds the 43 IDs 0x20 to 0x4A to the three already stored, 46 in all, one
                    // above the limit of 45.
                    for (int id = 0x20; id < 0x20 + 43; id++)
                        ids.Items[id].Checked = true;
                    Assert.Equal("( 46 Meters Selected )", Ui.Get<Label>(p, "Label_SelectedCount").Text);
                    Assert.Equal(new[] { "You have selected more than 45 power meters. Please check again!!" },
                        Ui.Answering(() => Ui.Click(p, "Btn_SetPMIDs")));
                });
                // The refused set stored nothing, so the card still holds 1, 2 and 0x10.
                Parameter(main, p => Assert.Equal(new[] { 1, 2, 0x10 }, Ticked(p)));
            });
        }

        [Fact]
        public void ReopeningTheParameterDialogAfterSetPMIDs_KeepsTheMainWindowsRowsUntilResetFirmware()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                ListView rows = Ui.Get<ListView>(main, "ListView_AllMeter");
                Parameter(main, p =>
                {
                    // Ticks ID 0 on top of 1 and 2; the messages that Answering collects are not
                    // checked here.
                    Ui.Get<ListView>(p, "ListView_PowerMeter").Items[0x00].Checked = true;
                    Ui.Answering(() => Ui.Click(p, "Btn_SetPMIDs"));
                });
                Parameter(main, p =>
                {
                    // The reopened dialog ticks what the card now holds, three IDs, even though
                    // the main window has not reloaded its rows.
                    Assert.Equal(new[] { 0, 1, 2 }, Ticked(p));
                    Assert.Equal("( 3 Meters Selected )", Ui.Get<Label>(p, "Label_SelectedCount").Text);
                });
                // Clears the first lamp and waits for it to come back on, which shows the main
                // window keeps updating after the dialog has closed.
                rows.Items[0].ImageIndex = 0;
                Ui.WaitFor(() => rows.Items[0].ImageIndex == 1);
                Assert.True(main.Visible);
                // The rows and the selected ID still follow the old list: row 1 maps to 0x02,
                // where after the reload it would be 0x01.
                Assert.Equal(new[] { "ID = 0x01", "ID = 0x02" }, Ui.Rows(main));
                rows.Items[1].Selected = true;
                Assert.Equal(0x02u, Ui.Get<uint>(main, "Selected_PMID"));

                // Only after the reset does ID 0 appear, listed first.
                Ui.Click(main, "Btn_ResetFirmware");
                Assert.Equal(new[] { "ID = 0x00", "ID = 0x01", "ID = 0x02" }, Ui.Rows(main));
            });
        }

        [Fact]
        public void AdvancedDialog_ListsTheMetersAndReadsTheChosenMetersFirmware()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Advanced(main, a =>
                {
                    ComboBox meters = Ui.Get<ComboBox>(a, "ComboBox_PowerMeterID");
                    // The combo lists the card's IDs in the same text form as the main window's
                    // rows; index 1 is 0x02, whose firmware the label shows as 0103.0.
                    Assert.Equal(new[] { "ID = 0x01", "ID = 0x02" }, meters.Items.Cast<string>());
                    meters.SelectedIndex = 1;
                    Ui.Click(a, "Button_ReadPowerMeterFirmware");
                    Assert.Equal("Firmware Ver : 0103.0", Ui.Get<Label>(a, "Label_PMFirmwareVersion").Text);
                });

                // With no meter known, nothing is chosen, and the meter buttons do nothing.
                Assert.Equal(0u, I8120PM.I8120PM_SetPMIDs(1, 0, new byte[45]));
                // The empty list was stored straight through the stub with count 0, and the reset
                // reloads it from the card before the dialog opens.
                Ui.Click(main, "Btn_ResetFirmware");
                // Assert.Empty means that none of the three buttons showed a message, not even an
                // error.
                Advanced(main, a => Assert.Empty(Ui.Answering(() =>
                {
                    foreach (string button in new[] { "Button_ReadPowerMeterFirmware", "Button_GetMeterRatio", "Button_SetMeterRatio" })
                        Ui.Click(a, button);
                })));
            });
        }

        [Fact]
        public void GetRatio_FillsTheFieldsWithTheMetersRatios()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Advanced(main, a =>
                {
                    // The dialog opens with a meter already chosen, and Get fills the fields from
                    // that meter, for which the test expects ratios 1, 100 and 50.
                    Ui.Click(a, "Button_GetMeterRatio");
                    Assert.Equal(new[] { "1", "100", "50" }, Ratios(a));
                });
            });
        }

        [Fact]
        public void SetRatio_AfterYesStoresTheValues_AndRefusesBadFieldsOrNo()
        {
            const string Confirm = "This will change the Meter , PT and CT ratio of the Power Meter to the new values.  \nDo you really do it?";
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Advanced(main, a =>
                {
                    // The confirmation comes before any field is checked, so every refused case
                    // shows Confirm first even when answered Yes. The PT text x does not parse at
                    // all.
                    SetRatios(a, "2", "x", "75");
                    Assert.Equal(new[] { Confirm, "The PT Ratio ( x ) is not a correct number. \r\n Please check again!!" },
                        Ui.Answering(() => Ui.Click(a, "Button_SetMeterRatio"), "Yes"));
                    // 70000 parses as an integer yet is refused with the same message as
                    // unparsable text; the stub's ratios are ushort, whose largest value is 65535.
                    SetRatios(a, "70000", "200", "75");
                    Assert.Equal(new[] { Confirm, "The Meter Ratio ( 70000 ) is not a correct number. \r\n Please check again!!" },
                        Ui.Answering(() => Ui.Click(a, "Button_SetMeterRatio"), "Yes"));
                    // A negative number gets its own message, separate from unparsable text.
                    SetRatios(a, "2", "200", "-5");
                    Assert.Equal(new[] { Confirm, "The CT Ratio ( -5 ) is not a postive number. \r\n Please check again!!" },
                        Ui.Answering(() => Ui.Click(a, "Button_SetMeterRatio"), "Yes"));
                    SetRatios(a, "2", "200", "75");
                    // Answering No shows only the confirmation, and Get still returns the original
                    // 1, 100 and 50, so nothing reached the card.
                    Assert.Equal(new[] { Confirm }, Ui.Answering(() => Ui.Click(a, "Button_SetMeterRatio"), "No"));
                    Ui.Click(a, "Button_GetMeterRatio");
                    Assert.Equal(new[] { "1", "100", "50" }, Ratios(a));

                    // I8120PM_SetRatioCMD is the only stub call that changes a meter's ratios, so
                    // the new values read back below can only have come through it.
                    SetRatios(a, "2", "200", "75");
                    Assert.Equal(new[] { Confirm, "The Meter, PT and CT ratio have been changed successfully!" },
                        Ui.Answering(() => Ui.Click(a, "Button_SetMeterRatio"), "Yes"));
                    // Clearing the fields first proves that the 2, 200 and 75 read next come from
                    // the card and not from what was typed.
                    SetRatios(a, "", "", "");
                    Ui.Click(a, "Button_GetMeterRatio");
                    Assert.Equal(new[] { "2", "200", "75" }, Ratios(a));
                });
            });
        }

        [Fact]
        public void ChangeID_MovesTheMeterToTheNewID_AndReportsAnOldIDWithNoMeter()
        {
            Ui.WithActivated("Slot1Bus.txt", main =>
            {
                Advanced(main, a =>
                {
                    // Tab 1 holds the ID-change controls, and the ID combos are indexed by ID
                    // value, so index 0x30 appears in the message as old ID(0x30).
                    Ui.Get<TabControl>(a, "tabControl1").SelectedIndex = 1;
                    ComboBox oldId = Ui.Get<ComboBox>(a, "ComboBox_OldPowerMeterID");
                    Ui.Get<ComboBox>(a, "ComboBox_NewPowerMeterID").SelectedIndex = 0x10;
                    // No meter answers as 0x30, so the stub's Find gives NoSuchMeter, code 2,
                    // which the last message carries.
                    oldId.SelectedIndex = 0x30;
                    Assert.Equal("Changing the Power Meter Command from old ID(0x30) to new ID(0x10) Error : 2",
                        Ui.Answering(() => Ui.Click(a, "Button_ChangePowerMeterID"), "Yes").Last());
                    // Meter 0x01 now answers as 0x10 in the stub's bus, but the card's ID list
                    // still holds 1 and 2, so the new ID is ticked and set next.
                    oldId.SelectedIndex = 0x01;
                    Assert.Equal("The ID have been changed successfully!",
                        Ui.Answering(() => Ui.Click(a, "Button_ChangePowerMeterID"), "Yes").Last());
                });
                Parameter(main, p =>
                {
                    Ui.Get<ListView>(p, "ListView_PowerMeter").Items[0x10].Checked = true;
                    Ui.Answering(() => Ui.Click(p, "Btn_SetPMIDs"));
                });
                // After the reset the rows are 1, 2 and 0x10, and index 2 picks 0x10, the moved
                // meter, whose firmware 0x0102 shows as 0102.0.
                Ui.Click(main, "Btn_ResetFirmware");
                Advanced(main, a =>
                {
                    Ui.Get<ComboBox>(a, "ComboBox_PowerMeterID").SelectedIndex = 2;
                    Ui.Click(a, "Button_ReadPowerMeterFirmware");
                    Assert.Equal("Firmware Ver : 0102.0", Ui.Get<Label>(a, "Label_PMFirmwareVersion").Text);
                });
            });
        }
    }
}
