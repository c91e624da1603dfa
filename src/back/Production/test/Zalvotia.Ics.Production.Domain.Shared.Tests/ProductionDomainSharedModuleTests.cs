/*
 * Checks what ProductionDomainSharedModule sets up for localization. Each test builds and disposes
 * its own provider from the module and its dependencies. The "Production" error code namespace
 * must map to ProductionResource. Enum keys must resolve through culture fallback, while an
 * unknown key reports ResourceNotFound. Every member of every enum in the resource's assembly,
 * except ProductionShowMode.Garsaro, must have a text.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.Localization.ExceptionHandling;
using Xunit;
using Zalvotia.Ics.Production.Enums;
using Zalvotia.Ics.Production.Localization;

namespace Zalvotia.Ics.Production;

public class ProductionDomainSharedModuleTests
{
    private static ServiceProvider LoadModule() =>
        new ServiceCollection().AddApplication<ProductionDomainSharedModule>().BuildServiceProvider();

    [Fact]
    public void Maps_production_error_codes_to_production_resource()
    {
        using var provider = LoadModule();

        var options = provider.GetRequiredService<IOptions<AbpExceptionLocalizationOptions>>().Value;

        Assert.Equal(typeof(ProductionResource), options.ErrorCodeNamespaceMappings["Production"]);
    }

    [Fact]
    public void Serves_enum_texts_in_default_culture_when_current_culture_has_none()
    {
        // The localizer reads CurrentUICulture at each lookup, so it is set first; since en-US
        // lacks these keys, the asserted values come from the default culture.
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        using var provider = LoadModule();

        var localizer = provider.GetRequiredService<IStringLocalizer<ProductionResource>>();

        Assert.Equal("已关闭", localizer["Enum:ProductionOrderState.CLOSED"].Value);
        Assert.Equal("养护中", localizer["Enum:ProductionComponentCurrentState.SprayCuring"].Value);
        // A key with no text comes back with ResourceNotFound set and the key itself as its value.
        var missing = localizer["Enum:ProductionShowMode.Garsaro"];
        Assert.True(missing.ResourceNotFound);
        Assert.Equal("Enum:ProductionShowMode.Garsaro", missing.Value);
    }

    [Fact]
    public void Has_a_text_for_every_enum_member_with_a_summary()
    {
        using var provider = LoadModule();
        var localizer = provider.GetRequiredService<IStringLocalizer<ProductionResource>>();

        // Each enum member becomes a key such as Enum:ProductionOrderState.CLOSED; the Garsaro key
        // is dropped because the previous test expects it to have no text.
        var keys = typeof(ProductionResource).Assembly.GetTypes()
            .Where(type => type.IsEnum)
            .SelectMany(type => Enum.GetNames(type).Select(name => $"Enum:{type.Name}.{name}"))
            .Where(key => key != $"Enum:{nameof(ProductionShowMode)}.{nameof(ProductionShowMode.Garsaro)}");

        Assert.All(keys, key => Assert.False(localizer[key].ResourceNotFound, key));
    }
}
