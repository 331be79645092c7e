/*
 * ABP module for the gas HTTP API layer. Before services are configured, it registers this
 * assembly as an MVC application part so that MVC discovers its controllers. It then makes
 * GasResource inherit the localized texts of AbpUiResource.
 */
using Zalvotia.Ics.Gas.Localization;
using Localization.Resources.AbpUi;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Gas;

[DependsOn(
    typeof(GasApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class GasHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists form keeps a repeated registration from adding the same assembly
            // twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(GasHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            options.Resources
                .Get<GasResource>()
                .AddBaseTypes(typeof(AbpUiResource));
        });
    }
}
