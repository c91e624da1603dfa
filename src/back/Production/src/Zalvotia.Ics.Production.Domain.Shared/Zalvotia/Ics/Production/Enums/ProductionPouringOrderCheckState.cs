namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 开仓条件、旁站检查状态
    /// </summary>
    public enum ProductionPouringOrderCheckState : byte
    {
        /// <summary>
        /// 未检
        /// </summary>
        WAITING = 0,
        /// <summary>
        /// 已检
        /// </summary>
        CHECKED = 1,
        /// <summary>
        /// 复检
        /// </summary>
        UNCHECKED = 2,
    }
}
