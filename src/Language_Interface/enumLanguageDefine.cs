namespace Language_Interface
{
    /// <summary>
    /// 窗体名称(语言文件中的分组名)
    /// </summary>
    public enum enumFormName
    {
        Form_StyleSet,
    }

    /// <summary>
    /// 窗体元素种类(语言文件中的分组名)
    /// </summary>
    public enum enumFormElements
    {
        Button,
    }

    /// <summary>
    /// 界面文字键值
    /// </summary>
    public enum enumUILanguage
    {
        /// <summary>请选择</summary>
        SelectHFFont,
        /// <summary>年/月/日</summary>
        YearMonthDay,
        /// <summary>年/月/日 时:分</summary>
        HourMinutes,
        /// <summary>第n页</summary>
        PageNumber,
    }
}
