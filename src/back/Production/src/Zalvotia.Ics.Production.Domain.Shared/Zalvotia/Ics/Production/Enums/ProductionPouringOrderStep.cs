namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 开仓步骤
    /// </summary>
    public enum ProductionPouringOrderStep : byte
    {
        /// <summary>
        /// 无
        /// </summary>
        None = 0,
        /// <summary>
        /// 开仓条件
        /// </summary>
        Start = 1,
        /// <summary>
        /// 隐蔽温差检查
        /// </summary>
        Quality = 2,
        /// <summary>
        /// 安全状态检查
        /// </summary>
        Security = 3,
    }
}
