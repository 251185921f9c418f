namespace VelleRia
{
    using System;


    /// <summary>
    /// Type LANGTYPE
    /// </summary>
    public enum LANGTYPE { LANG_EN, LANG_RU, LANG_CN, LANG_PT, LANG_ESP, LANG_FRA, LANG_GER, LANG_NL, LANG_IT, LANG_SC = LANG_CN };


}
