namespace ReDrawBaseControl.model
{
    /// <summary>
    /// 文本框输入检查类型
    /// </summary>
    public enum enumTBType
    {
        /// <summary>一般字符(不限制)</summary>
        Normal = 0,
        /// <summary>一般字符(同 Normal)</summary>
        一般字符 = Normal,
        /// <summary>整数</summary>
        Int,
        /// <summary>正整数</summary>
        PositiveInt,
        /// <summary>小数</summary>
        Double,
        /// <summary>标识(字母、数字、下划线)</summary>
        标识,
    }
}
