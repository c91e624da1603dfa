namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 开仓步骤查询分类
    /// </summary>
    public enum ProductionPouringOrderQueryType : byte
    {
        /// <summary>
        /// 开仓前条件检查表
        /// </summary>
        Record = 0,
        /// <summary>
        /// 隐蔽温差监理旁站检查记录表
        /// </summary>
        Quality = 1,
        /// <summary>
        /// 安全监理旁站检查记录表
        /// </summary>
        Security = 2,
    }
}
