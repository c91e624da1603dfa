/*
 * The directive brings in the Production shared domain project. The script registers that module
 * and its dependencies, resolves the Production resource's localizer, and looks up each
 * command-line argument as a key.
 */
#:project ../src/Zalvotia.Ics.Production.Domain.Shared/Zalvotia.Ics.Production.Domain.Shared.csproj
// Prints the Production text of each key given, such as Enum:ProductionOrderState.CLOSED.
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Zalvotia.Ics.Production;
using Zalvotia.Ics.Production.Localization;

using var provider = new ServiceCollection().AddApplication<ProductionDomainSharedModule>().BuildServiceProvider();
var localizer = provider.GetRequiredService<IStringLocalizer<ProductionResource>>();

foreach (var key in args)
{
    var text = localizer[key];
    Console.WriteLine(text.ResourceNotFound ? $"{key}: no text" : $"{key}: {text.Value}");
}
