namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 检查类型
    /// </summary>
    public enum ProductionInspectionType : byte
    {
        /// <summary>
        /// 绑扎
        /// </summary>
        Binding = 0x01,
        /// <summary>
        /// 合模检查-半标准段
        /// </summary>
        FrameworkRM = 0x10,
        /// <summary>
        /// 合模检查-前集合模段
        /// </summary>
        FrameworkQM = 0x20,
        /// <summary>
        /// 合模检查-桩制作段 
        /// </summary>
        FrameworkZZ = 0x40,
    }
}
