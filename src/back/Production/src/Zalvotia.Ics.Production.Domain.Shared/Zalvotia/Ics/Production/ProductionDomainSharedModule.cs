/*
 * Configures the module: embeds its files in ABP's virtual file system, registers the Production
 * localization resource on top of validation texts, and maps Production error codes to it.
 */
using Zalvotia.Ics.Production.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.Production;

[DependsOn(
    typeof(AbpValidationModule)
)]
public class ProductionDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            options.FileSets.AddEmbedded<ProductionDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            // Default culture is zh-Hans; the JSON path is read through the virtual file system,
            // so it relies on the embedded registration above.
            options.Resources
                .Add<ProductionResource>("zh-Hans")
                .AddBaseTypes(typeof(AbpValidationResource))
                .AddVirtualJson("/Localization/Production");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Exception codes in the "Production" namespace take their messages from
            // ProductionResource.
            options.MapCodeNamespace("Production", typeof(ProductionResource));
        });
    }
}
