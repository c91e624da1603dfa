namespace Zalvotia.Ics.Production.Enums
{
    /// <summary>
    /// 构件状态查询
    /// </summary>
    public enum ProductionComponentRequestStatus
    {
        /// <summary>
        /// All
        /// </summary>
        All = 0,
        /// <summary>
        /// 未生产
        /// </summary>
        NoMonthlyPlan = 10,
        /// <summary>
        /// 已编制月度计划
        /// </summary>
        MonthlyPlan = 11,
        /// <summary>
        /// 未编制周计划
        /// </summary>
        NoWeeklyPlan = 12,
        /// <summary>
        /// 已编制周计划
        /// </summary>
        WeeklyPlan = 13,
        /// <summary>
        /// 未编制生产计划
        /// </summary>
        NoPlan = 14,
        /// <summary>
        /// 已编制生产计划
        /// </summary>
        Plan = 15,
        /// <summary>
        /// 未绑扎
        /// </summary>
        NoBinding = 20,
        /// <summary>
        /// 绑扎中
        /// </summary>
        Binding = 21,
        /// <summary>
        /// 绑扎完成
        /// </summary>
        BindingEnd = 22,
        /// <summary>
        /// 绑扎未完成
        /// </summary>
        NoBindingEnd = 23,
        /// <summary>
        /// 未检查
        /// </summary>
        NoFramework = 30,
        /// <summary>
        /// 检查中
        /// </summary>
        Framework = 31,
        /// <summary>
        /// 检查完成
        /// </summary>
        FrameworkEnd = 32,
        /// <summary>
        /// 检查未完成
        /// </summary>
        NoFrameworkEnd = 33,
        /// <summary>
        /// 半标准未检查
        /// </summary>
        NoFrameworkRM = 34,
        /// <summary>
        /// 检查未完成半标准
        /// </summary>
        NoFrameworkQM = 35,
        /// <summary>
        /// 检查未完成终验
        /// </summary>
        NoFrameworkZZ = 36,
        /// <summary>
        /// 计划已下灌注令
        /// </summary>
        NoPouringOrder = 40,
        /// <summary>
        /// 已下灌注令
        /// </summary>
        PouringOrder = 41,
        /// <summary>
        /// 计划未浇筑
        /// </summary>
        NoPouring = 50,
        /// <summary>
        /// 已浇筑
        /// </summary>
        Pouring = 51,
        /// <summary>
        /// 浇筑完成
        /// </summary>
        PouringEnd = 52,
        /// <summary>
        /// 浇筑未完成
        /// </summary>
        NoPouringEnd = 53,
        /// <summary>
        /// 未养护
        /// </summary>
        NoSprayCuring = 60,
        /// <summary>
        /// 养护中
        /// </summary>
        SprayCuring = 61,
        /// <summary>
        /// 养护完成
        /// </summary>
        SprayCuringEnd = 62,
        /// <summary>
        /// 养护未完成
        /// </summary>
        NoSprayCuringEnd = 63,
        /// <summary>
        /// 已养护未入库
        /// </summary>
        NoInStorage = 70,
        /// <summary>
        /// 已入库
        /// </summary>
        InStorage = 71,
        /// <summary>
        /// 养护超限
        /// </summary>
        InStorageTimeout = 72,
        /// <summary>
        /// 已编制发运计划未入库
        /// </summary>
        PlanAndNoInStorage = 73,
        /// <summary>
        /// 未出库
        /// </summary>
        NoOutStorage = 80,
        /// <summary>
        /// 已出库
        /// </summary>
        OutStorage = 81,
        /// <summary>
        /// 已编制发运计划未出库
        /// </summary>
        NoOutStoragePlan = 82,
        /// <summary>
        /// 已编制发运计划已出库
        /// </summary>
        OutStoragePlan = 83,
        /// <summary>
        /// 当前库存
        /// </summary>
        CurrentStorage = 85,
    }
}
