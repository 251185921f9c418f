/// <summary>
/// 温度单位. The order is the order of the settings dialog's temperature list; the other names
/// are the spellings the callers use for the same three units.
/// </summary>
public enum TemperatureEnum
{
    Celsius,
    Fahrenheit,
    Kelvin,
    C = Celsius, _C = Celsius, TC_celsius = Celsius, Centigrade = Celsius, temperature_C = Celsius,
    F = Fahrenheit, _F = Fahrenheit, temperature_F = Fahrenheit,
    K = Kelvin, _K = Kelvin, temperature_K = Kelvin
}

/// <summary>
/// 长度单位, in the order of the settings dialog's length list.
/// </summary>
public enum LengthEnum
{
    m,
    ft,
    Meter = m, Meters = m, M = m, LC_m = m,
    Feet = ft, Ft = ft, FT = ft, F = ft, FootLength = ft
}

namespace LibControls
{
    /// <summary>
    /// 颜色风格. Five styles by position; the settings dialog's style list and VelleRia.StyleColors
    /// follow the same order.
    /// </summary>
    public enum ColorStyle
    {
        WhiteBlackGreen,
        WhiteBlackBlue,
        WhiteBlueOrange,
        WhiteBlackDarkBlue,
        WhiteLightGreenOrange,
        GreenBlack = WhiteBlackGreen, Black = WhiteBlackGreen, Default = WhiteBlackGreen, Yellow = WhiteBlackGreen,
        BlueBlack = WhiteBlackBlue, Gray = WhiteBlackBlue, Lake = WhiteBlackBlue,
        BlueOrange = WhiteBlueOrange, Blue = WhiteBlueOrange, Origin = WhiteBlueOrange,
        BlueBlue = WhiteBlackDarkBlue, LinkRed = WhiteBlackDarkBlue,
        OrangeWhite = WhiteLightGreenOrange, Green = WhiteLightGreenOrange
    }

    /// <summary>
    /// 标签页颜色. Black marks a page in the background and Gray the focused page; the values from
    /// Red on are the colours of tab groups, and a group id is the value of its colour
    /// (CTabControl.GetCountOfFreeGroups hands them out).
    /// </summary>
    public enum TabPagesGroupColorStyle
    {
        Black,
        Gray,
        Red,
        Orange,
        Yellow,
        Cyan,
        Purple,
        Pink
    }
}
