using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using csv;
using Xunit;

namespace BMS_TOOL.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// Init_Language_Pack reads the pack that stands beside the program; the test's pack is
        /// put there under the name the program asks for, and the usual pack is loaded again after.
        /// </summary>
        [Fact]
        public void Pack_QuotedCommasAndSpareFields_Load()
        {
            DataTable table = (DataTable)typeof(Language).GetField("Language_Data", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string path = Application.StartupPath + "\\Language_Pack.csv";
            lock (table)
            {
                try
                {
                    table.Rows.Clear();
                    table.Columns.Clear();
                    File.WriteAllText(path, "Key_Quoted,\"充电,放电\",\"Charge, \"\"discharge\"\"\"\nKey_Wide,宽,Wide,3,4,5,6,7,8,9,10,11\n", Encoding.UTF8);
                    Language.Init_Language_Pack();
                    Assert.Equal(new[] { "充电,放电", "宽" }, new[] { Language.GetLanguage("Key_Quoted"), Language.GetLanguage("Key_Wide") });
                    Language.SelectLanguage = LanguageEnum.ENGLISH;
                    Assert.Equal("Charge, \"discharge\"", Language.GetLanguage("Key_Quoted"));
                }
                finally
                {
                    Language.SelectLanguage = LanguageEnum.CHINESE;
                    File.Delete(path);
                    table.Rows.Clear();
                    table.Columns.Clear();
                }
            }
            LanguagePack.Load();
        }
    }
}
