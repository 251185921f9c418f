using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using VelleRia;
using Xunit;

public class LangSubTests
{
    /// <summary>
    /// Each language with the culture name langFlag must give for it.
    /// </summary>
    static readonly (LANGTYPE lang, string flag)[] Languages =
    {
        (LANGTYPE.LANG_EN, "en"), (LANGTYPE.LANG_RU, "ru"), (LANGTYPE.LANG_CN, "zh-CHS"),
        (LANGTYPE.LANG_PT, "pt"), (LANGTYPE.LANG_ESP, "es"), (LANGTYPE.LANG_FRA, "fr"),
        (LANGTYPE.LANG_GER, "de"), (LANGTYPE.LANG_NL, "nl"), (LANGTYPE.LANG_IT, "it"),
    };

    [Fact]
    public void EachLanguageAnswersWithItsOwnTextAndCulture()
    {
        // THIS_LANG is static and shared, so English is restored whatever fails.
        try
        {
            var texts = Languages.Select(l =>
            {
                LangSub.THIS_LANG = l.lang;
                Assert.Equal(l.flag, LangSub.langFlag());
                // An unknown key gives null in every language.
                Assert.Null(LangSub.thisLangString("no_such_key"));
                return LangSub.thisLangString("main_openIRFile");
            }).ToList();
            Assert.Equal("Open IR file", texts[0]);
            // No two languages answer with the same text.
            Assert.Equal(9, texts.Distinct().Count());
            LangSub.THIS_LANG = LANGTYPE.LANG_SC;
            // LANG_SC answers as LANG_CN does.
            Assert.Equal(texts[2], LangSub.thisLangString("main_openIRFile"));
        }
        finally { LangSub.THIS_LANG = LANGTYPE.LANG_EN; }
    }

    [Fact]
    public void EveryKeyTheProgramReadsAnswersInEveryLanguage()
    {
        var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "VelleRia.sln"))) root = root.Parent;
        // Only keys passed as string literals are found; test files are skipped.
        var keys = Directory.GetFiles(root.FullName, "*.cs", SearchOption.AllDirectories)
            .Where(f => !f.Contains(Path.DirectorySeparatorChar + "tests" + Path.DirectorySeparatorChar))
            .SelectMany(f => Regex.Matches(File.ReadAllText(f), "thisLangString\\(\\s*\"([^\"]+)\"").Cast<Match>())
            .Select(m => m.Groups[1].Value).Distinct().ToList();
        // Guards against the pattern silently matching nothing.
        Assert.True(keys.Count > 100);
        try
        {
            var missing = Languages.SelectMany(l =>
            {
                LangSub.THIS_LANG = l.lang;
                // An empty answer counts as missing, as a null does.
                return keys.Where(k => string.IsNullOrEmpty(LangSub.thisLangString(k))).Select(k => l.lang + ":" + k).ToList();
            }).ToList();
            Assert.Empty(missing);
        }
        finally { LangSub.THIS_LANG = LANGTYPE.LANG_EN; }
    }
}
