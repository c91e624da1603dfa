/*
 * Empty marker class that carries the "Production" localization resource name.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.Production.Localization;

[LocalizationResourceName("Production")]
public class ProductionResource
{
}
