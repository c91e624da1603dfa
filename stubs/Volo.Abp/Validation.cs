// Stand-in for ABP Framework's validation module (Volo.Abp.Validation), which is not served here.
// The framework's own validation texts are not reproduced.
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Volo.Abp.Validation
{
    [DependsOn(typeof(AbpLocalizationModule))]
    public class AbpValidationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Validation.Localization
{
    public class AbpValidationResource
    {
    }
}
