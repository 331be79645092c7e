/*
 * Base for the gas controllers, setting GasResource as their localization resource.
 */
using Zalvotia.Ics.Gas.Localization;
using Volo.Abp.AspNetCore.Mvc;

namespace Zalvotia.Ics.Gas;

public abstract class GasController : AbpController
{
    protected GasController()
    {
        LocalizationResource = typeof(GasResource);
    }
}
