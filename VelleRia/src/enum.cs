/*
 * Enums for comparison kinds, pages, conversion timing, controls, colour styles, analysis tools
 * and context menu items. Several members are aliases that take another member's value and compare
 * equal to it.
 */
namespace VelleRia
{
    public enum DengWenSort
    {
        HigherThan,
        BeEqualTo,
        LowerThan,
        /// <summary>
        /// LowerThanEqual has value 0, the same as HigherThan, so comparisons and switches treat
        /// the two as one value.
        /// </summary>
        LowerThanEqual = HigherThan
    }

    public enum PageStype
    {
        EditorPage,
        CurvePage,
        ReportPage,
        DefaultPage,
        /// <summary>
        /// Hand, ImagePage, 处理模式 and CollectPage all equal EditorPage, value 0.
        /// </summary>
        Hand = EditorPage,
        ImagePage = EditorPage,
        处理模式 = EditorPage,
        CollectPage = EditorPage
    }

    public enum ConvertTime
    {
        Initial,
        Runtime,
        /// <summary>
        /// WithTime and VideoOpen both equal Initial, value 0.
        /// </summary>
        WithTime = Initial,
        VideoOpen = Initial
    }
    public enum ConvertControl
    {
        GlobalSettingPanel,
        LocalSettingPanel,
        AdjustView,
        DotView,
        LineView,
        BarView,
        IrImageBox,
        AdjustSettingTool,
        IrImage,
        ColorTool,
    }

    public enum StyleColors
    {
        StyleBlackGreen,
        StyleBlackBlue,
        StyleBlueOrange,
        StyleBlackDarkBlue,
        StyleLightGreenOrange
    }
    public enum analysisToolButtons
    {
        Point,
        Line,
        Rectangle,
        All,
        Other,
        None,
        Default,
        /// <summary>
        /// Null equals Point, value 0, not None, which is 5.
        /// </summary>
        Null = Point,
    }
    public enum AdjustContextMenuItem
    {
        ShowMaxTemp,
        ShowMinTemp,
        none,
    }
}
