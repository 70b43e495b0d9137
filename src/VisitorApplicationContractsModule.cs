/*
 * Module that registers VisitorResource, keyed by its type, as a localization resource while
 * services are configured.
 */
using Zalvotia.Ics.Visitor.Localization;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.Visitor;

public class VisitorApplicationContractsModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpLocalizationOptions>(options => options.Resources.Add<VisitorResource>());
    }
}
