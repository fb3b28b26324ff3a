using System.Collections;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using TorbeVel.Component.FunctionBlock.Item;
using TorbeVel.Language;
using Xunit;

namespace TorbeVel.Tests
{
    public class LanguageTests
    {
        static ResourceManager File(string name)
        {
            return new ResourceManager("TorbeVel.Language.Lang_" + name, typeof(MainForm).Assembly);
        }

        [Theory]
        [InlineData("de-DE", "German", false)]
        [InlineData("pt-BR", "Brazil", false)]
        [InlineData("pt-PT", "Portugal", false)]
        [InlineData("zh-TW", "ChineseTW", false)]
        [InlineData("zh-HK", "ChineseHK", false)]
        [InlineData("zh-Hant-TW", "ChineseCN", false)]
        [InlineData("vi-VN", "English", false)]
        [InlineData("ar-SA", "Arabic", true)]
        [InlineData("he-IL", "Hebrew", true)]
        public void The_culture_picks_its_language_file(string culture, string file, bool rightToLeft)
        {
            MultiLang lang = new MultiLang(culture);
            Assert.Equal(File(file).GetString("Help_Swipe_3F"), lang.GetLang("Help_Swipe_3F"));
            Assert.Equal(rightToLeft, lang.IsRightToLeft);
        }

        [Fact]
        public void Every_language_file_holds_every_key()
        {
            string[] keys = File("English").GetResourceSet(CultureInfo.InvariantCulture, true, true)
                .Cast<DictionaryEntry>().Select(e => (string)e.Key).ToArray();
            string[] files = { "Arabic", "Brazil", "ChineseCN", "ChineseHK", "ChineseTW", "Croatian", "Czech", "Danish", "Dutch",
                "English", "Finnish", "French", "German", "Greek", "Hebrew", "Hungarian", "Italian", "Japan", "Korean", "Norwegian",
                "Polish", "Portugal", "Romanian", "Russian", "Slovak", "Slovenian", "Spanish", "Swedish", "Thai", "Turkish", "Ukrainian" };
            Assert.Equal(65, keys.Length);
            foreach (string file in files)
            {
                Assert.All(keys, key => Assert.False(string.IsNullOrEmpty(File(file).GetString(key)), file + ": " + key));
            }
        }

        [Fact]
        public void A_right_to_left_language_mirrors_the_window()
        {
            MultiLang before = MainForm.lang;
            MainForm.lang = new MultiLang("he-IL");
            try
            {
                Ui.Fresh();
                using (MainForm form = Ui.Open())
                {
                    Assert.Equal(RightToLeft.Yes, form.RightToLeft);
                    Assert.True(form.RightToLeftLayout);
                    Control row = Ui.Find(form, "functionItem_Zoom");
                    Assert.True(Ui.Find(row, "picCheckBox").Left > row.Width / 2);
                    Assert.Equal(File("Hebrew").GetString("FunctionItem_Zoom"), Ui.Find(row, "lblCheckBox").Text);
                }
                using (FunctionItem_Button item = new FunctionItem_Button())
                {
                    Assert.Equal(8, Ui.Find(item, "button_label").Left);
                }
            }
            finally
            {
                MainForm.lang = before;
            }
        }
    }
}
