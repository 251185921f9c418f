/*
 * Steps the settings dialog's language combo box through a range of LANGTYPE values. For each one
 * it checks that the thread's UI culture follows the choice and that both CSetWindow and
 * IRControl1 show that culture's texts. Expected texts are read with ComponentResourceManager for
 * the same culture, so the test tracks the resource files rather than fixed strings. The finally
 * block puts the global language and UI culture back to English for later tests.
 */
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using LibControls;
using VelleRia;
using Xunit;

public class LanguageTests
{
    /// <summary>Picking each language in the settings dialog re-applies the designer texts from that language's culture resources.</summary>
    [Fact]
    public void LanguageSwitchShowsCultureTexts()
    {
        var irc = new IRControl1();
        var set = new CSetWindow();
        var ir = new ComponentResourceManager(typeof(IRControl1));
        var sw = new ComponentResourceManager(typeof(CSetWindow));
        try
        {
            // This relies on LANG_RU through LANG_IT being consecutive values whose numbers match
            // the combo box indices.
            for (var lang = LANGTYPE.LANG_RU; lang <= LANGTYPE.LANG_IT; lang++)
            {
                F<ComboBox>(set, "cColorComboBox_lang").SelectedIndex = (int)lang;
                var culture = new CultureInfo(LangSub.langFlag());
                Assert.Equal(culture.Name, Thread.CurrentThread.CurrentUICulture.Name);
                Assert.NotEqual("Language", F<Label>(set, "label_lang").Text);
                Assert.Equal(sw.GetString("label_lang.Text", culture), F<Label>(set, "label_lang").Text);
                // initLang is called explicitly so that IRControl1 reapplies its texts for the
                // now-current culture.
                irc.initLang();
                Assert.NotEqual("Analysis Tools", F<Control>(irc, "buttonUser6").Text);
                Assert.Equal(ir.GetString("buttonUser6.Text", culture), F<Control>(irc, "buttonUser6").Text);
            }
        }
        finally
        {
            LangSub.THIS_LANG = LANGTYPE.LANG_EN;
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            set.Dispose();
            irc.Dispose();
        }
    }

    /// <summary>
    /// Searches only non-public instance fields declared on the runtime type, not on its base
    /// types.
    /// </summary>
    static T F<T>(object o, string name) =>
        (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
}
