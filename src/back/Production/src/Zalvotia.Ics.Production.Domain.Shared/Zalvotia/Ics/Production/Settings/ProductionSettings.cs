/*
 * Constant setting names for the Production group; every key shown is the group name, a dot, then
 * its own name, e.g. "Production.DefRecipe".
 */
namespace Zalvotia.Ics.Production.Settings
{
    public static class ProductionSettings
    {
        /// <summary>
        /// The keys below are literal strings, not built from GroupName, so changing this value
        /// alone leaves them unchanged.
        /// </summary>
        public const string GroupName = "Production";

        public const string DefConsPos = "Production.DefConsPos";

        public const string DefBetLev = "Production.DefBetLev";

        public const string DefRecipe = "Production.DefRecipe";

        public const string InspectionPositionFrom = "Production.InspectionPositionFrom";

        public const string DefAutoSecurityUserName = "Production.DefAutoSecurityUserName";

        public const string ComponentFields = "Production.ComponentFields";

        public const string DefaultComponentTableOrder = "Production.DefaultComponentTableOrder";

        public const string ComponentExtraProperties = "Production.ComponentExtraProperties";

        public const string ComponentExtraPropertiesTableFields = "Production.ComponentExtraPropertiesTableFields";
    }
}
