namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 显示模式
    /// </summary>
    public enum ProductionShowMode : byte
    {
        /// <summary>
        /// 默认
        /// </summary>
        Default = 0,
        /// <summary>
        /// Stored as the byte value 1, so renumbering changes saved modes.
        /// </summary>
        Garsaro = 1,
    }
}
