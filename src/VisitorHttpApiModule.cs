/*
 * Registers the visitor HTTP API with ABP. Before services are configured, it adds this assembly
 * as an MVC application part so its controllers are discovered. It then makes VisitorResource fall
 * back to the AbpUiResource texts.
 */
using Localization.Resources.AbpUi;
using Zalvotia.Ics.Visitor.Localization;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Visitor;

[DependsOn(
    typeof(VisitorApplicationContractsModule),
    typeof(AbpAspNetCoreMvcModule))]
public class VisitorHttpApiModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {
        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // The IfNotExists form keeps the assembly from being added twice when another module
            // has already registered it.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(VisitorHttpApiModule).Assembly);
        });
    }

    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options =>
        {
            // Keys missing from VisitorResource are then looked up in AbpUiResource.
            options.Resources
                .Get<VisitorResource>()
                .AddBaseTypes(
                    typeof(AbpUiResource)
                );
        });
    }
}
