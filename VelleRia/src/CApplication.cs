namespace VelleRia
{
    /// <summary>
    /// Application-wide names for the page modes.
    /// </summary>
    public static class CApplication
    {
        public static class PageMode
        {
            /// <summary>Viewing an infrared file: the editor page.</summary>
            public const PageStype viewIrFile = PageStype.EditorPage;
        }
    }
}
