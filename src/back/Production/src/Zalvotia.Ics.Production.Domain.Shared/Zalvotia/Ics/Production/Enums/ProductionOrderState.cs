namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 灌注令单状态
    /// </summary>
    public enum ProductionOrderState : byte
    {
        /// <summary>
        /// 进行中
        /// </summary>
        DOING = 0,
        /// <summary>
        /// 已关闭
        /// </summary>
        CLOSED = 1,
        /// <summary>
        /// 已完成
        /// </summary>
        END = 2,
    }
}
