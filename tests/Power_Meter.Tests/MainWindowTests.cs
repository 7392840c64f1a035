using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Power_Meter.Tests
{
    public class MainWindowTests
    {
        [Theory]
        [InlineData("zh-TW", 0)]
        [InlineData("zh-CN", 1)]
        [InlineData("en-US", 2)]
        public void Start_ShowsSlotsOneToEightWithSlotOneChosen_InTheCulturesLanguage(string culture, int language)
        {
            Form_Main main = Ui.OpenMain("Slot1Bus.txt", culture);
            try
            {
                ComboBox slots = Ui.Get<ComboBox>(main, "ComboBox_Slot");
                Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, slots.Items.Cast<string>());
                Assert.Equal(0, slots.SelectedIndex);
                Assert.Equal(1, Globals.Main_Slot);
                Assert.Equal(language, Globals.MainLanguage);
            }
            finally
            {
                Ui.Close(main);
            }
        }
    }
}
