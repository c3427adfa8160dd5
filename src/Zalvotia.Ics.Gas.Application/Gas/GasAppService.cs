/*
 * Base class for the gas application services that sets their shared localization resource and
 * object-mapping context.
 */
using Zalvotia.Ics.Gas.Localization;
using Volo.Abp.Application.Services;

namespace Zalvotia.Ics.Gas;

public abstract class GasAppService : ApplicationService
{
    protected GasAppService()
    {
        LocalizationResource = typeof(GasResource);
        ObjectMapperContext = typeof(GasApplicationModule);
    }
}
