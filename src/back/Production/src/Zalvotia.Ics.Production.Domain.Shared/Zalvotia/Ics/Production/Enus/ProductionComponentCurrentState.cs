namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 构件当前状态
    /// </summary>
    public enum ProductionComponentCurrentState
    {
        /// <summary>
        /// 未生产
        /// </summary>
        NoPlan = 0, 
        /// <summary>
        /// 已编制生产计划
        /// </summary>
        Plan = 1,
        /// <summary>
        /// 正常钢筋绑扎中
        /// </summary>
        Binding = 10,
        /// <summary>
        /// 钢筋绑扎完成
        /// </summary>
        BindingEnd = 11,
        /// <summary>
        /// 合模钢筋检查中
        /// </summary>
        Framework = 20,
        /// <summary>
        /// 合模钢筋检查完成
        /// </summary>
        FrameworkEnd = 21,
        /// <summary>
        /// 已下灌注令
        /// </summary>
        PouringOrder = 30,
        /// <summary>
        /// 开仓隐蔽检查中
        /// </summary>
        PouringOrderQuality = 31,
        /// <summary>
        /// 开仓安全检查中
        /// </summary>
        PouringOrderSecurity = 32,
        /// <summary>
        /// 混凝土浇筑完成
        /// </summary>
        PouringEnd = 41,
        /// <summary>
        /// 养护中
        /// </summary>
        SprayCuring = 50,
        /// <summary>
        /// 养护完成
        /// </summary>
        SprayCuringEnd = 51,
        /// <summary>
        /// 立堆放场
        /// </summary>
        InStorage = 60,
        /// <summary>
        /// 已编制出厂计划（运输计划）
        /// </summary>
        OutStoragePlan = 70,
        /// <summary>
        /// 已出库
        /// </summary>
        OutStorage = 71,
    }
}
