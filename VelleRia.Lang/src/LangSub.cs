/*
 * Maps the shared static language selection THIS_LANG to a culture code and to a resource base
 * name, and uses that base name to look up localized strings. thisLangString asks
 * thisLangBaseResxName for the base name of the selected language, then reads the key from that
 * resource set in the executing assembly. Callers set THIS_LANG before lookups; until then it
 * holds its default enum value.
 */
namespace VelleRia
{
    using System;
    using System.Reflection;
    using System.Resources;

    public class LangSub
    {
        /// <summary>
        /// 現在選択されている言語
        /// </summary>
        public static LANGTYPE THIS_LANG;
        /// <summary>
        /// Base names are read from each resource class's ResourceManager, so they match the
        /// embedded resources; thisLangBaseResxName chooses among them.
        /// </summary>
        public static string LANG_EN_RESX = Resource_EN.ResourceManager.BaseName;
        public static string LANG_CN_RESX = Resource_CN.ResourceManager.BaseName;
        public static string LANG_PT_RESX = Resource_PT.ResourceManager.BaseName;
        public static string LANG_IT_RESX = Resource_IT.ResourceManager.BaseName;
        public static string LANG_ESP_RESX = Resource_ESP.ResourceManager.BaseName;
        public static string LANG_GER_RESX = Resource_GER.ResourceManager.BaseName;
        public static string LANG_FRA_RESX = Resource_FRA.ResourceManager.BaseName;
        public static string LANG_NL_RESX = Resource_NL.ResourceManager.BaseName;
        public static string LANG_RU_RESX = Resource_RU.ResourceManager.BaseName;

        /// <summary>
        /// 現在選択されている言語から指定されたキーのテキストを取得する
        /// </summary>
        /// <param name="strKey"></param>
        public static string thisLangString(String strKey)
        {
            // Any exception while reading the resource, such as a base name with no embedded
            // resource set, is swallowed and yields an empty string.
            try
            {
                Assembly myAssembly     = Assembly.GetExecutingAssembly();
                string strResore        = thisLangBaseResxName();
                // A new manager is built on every call, so a change to THIS_LANG takes effect on
                // the next lookup with no cached state to reset.
                ResourceManager myManager = new ResourceManager(strResore, myAssembly);

                // GetString returns null, not an empty string, when the key is absent from an
                // existing resource set.
                return myManager.GetString(strKey);
            }
            catch (Exception)
            {
            }
            return "";
        }

        /// <summary>
        /// 現在選択されている言語からフラグを取得する
        /// </summary>
        public static string langFlag()
        {
            // Any value without a case below keeps the English code; for example, LANG_CN gives
            // zh-CHS and an unlisted value gives en.
            string flag = "en";
            switch (THIS_LANG)
            {
                case LANGTYPE.LANG_EN:
                    flag = "en";
                    break;
                case LANGTYPE.LANG_CN:
                    flag = "zh-CHS";
                    break;
                case LANGTYPE.LANG_PT:
                    flag = "pt";
                    break;
                case LANGTYPE.LANG_IT:
                    flag = "it";
                    break;
                case LANGTYPE.LANG_ESP:
                    flag = "es";
                    break;
                case LANGTYPE.LANG_GER:
                    flag = "de";
                    break;
                case LANGTYPE.LANG_FRA:
                    flag = "fr";
                    break;
                case LANGTYPE.LANG_NL:
                    flag = "nl";
                    break;
                case LANGTYPE.LANG_RU:
                    flag = "ru";
                    break;
            }
            return flag;
        }


        /// <summary>
        /// 現在選択されている言語からリソースファイル名を取得する
        /// </summary>
        private static String thisLangBaseResxName()
        {
            // English is the fallback base name for any value without a case, in the same way
            // langFlag falls back to en.
            String strResource = LANG_EN_RESX;
            switch (THIS_LANG)
            {
                case LANGTYPE.LANG_EN:
                    strResource = LANG_EN_RESX;
                    break;
                case LANGTYPE.LANG_CN:
                    strResource = LANG_CN_RESX;
                    break;
                case LANGTYPE.LANG_PT:
                    strResource = LANG_PT_RESX;
                    break;
                case LANGTYPE.LANG_IT:
                    strResource = LANG_IT_RESX;
                    break;
                case LANGTYPE.LANG_ESP:
                    strResource = LANG_ESP_RESX;
                    break;
                case LANGTYPE.LANG_GER:
                    strResource = LANG_GER_RESX;
                    break;
                case LANGTYPE.LANG_FRA:
                    strResource = LANG_FRA_RESX;
                    break;
                case LANGTYPE.LANG_NL:
                    strResource = LANG_NL_RESX;
                    break;
                case LANGTYPE.LANG_RU:
                    strResource = LANG_RU_RESX;
                    break;

            }

            return strResource;
        }

    }
}
