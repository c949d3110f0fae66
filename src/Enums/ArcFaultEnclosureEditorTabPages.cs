namespace ZaltaNia
{
    /// <summary>
    /// As the tab index of ArcFaultEnclosureEditor.
    /// </summary>
    public enum ArcFaultEnclosureEditorTabPages
    {
        /// <summary>
        /// Configuration tab page.
        /// </summary>
        tab_Config = 0,
        /// <summary>
        /// Parameter tab page.
        /// </summary>
        tab_Parameter,
        /// <summary>
        /// Count.
        /// </summary>
        tab_Count
    }
}
