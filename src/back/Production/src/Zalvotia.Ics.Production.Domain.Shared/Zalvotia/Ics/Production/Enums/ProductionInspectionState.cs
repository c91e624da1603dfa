namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 检查结果
    /// </summary>
    public enum ProductionInspectionState : byte
    {
        /// <summary>
        /// 不合格
        /// </summary>
        Unqualified = 0,
        /// <summary>
        /// 合格
        /// </summary>
        Qualified = 1,
    }
}
