// Stand-in for the ABP package Volo.Abp.AspNetCore.Mvc, which is not served here.
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationModels;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.Modularity;

namespace Volo.Abp.AspNetCore.Mvc;

[ApiController]
public abstract class AbpControllerBase : ControllerBase
{
    public Type LocalizationResource { get; set; }
}

public class AbpAspNetCoreMvcModule : AbpModule
{
    /// <summary>
    /// Only controllers and one convention are added here; ABP's module also registers its
    /// exception, validation and unit-of-work filters and conventional API controllers.
    /// </summary>
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        var mvcBuilder = context.Services.AddControllers(options => options.Conventions.Add(new AbpGetQueryConvention()));
        context.Services.ExecutePreConfiguredActions(mvcBuilder);
    }
}

// A GET action binds its complex input from the query string, not from a body.
public class AbpGetQueryConvention : IActionModelConvention
{
    public void Apply(ActionModel action)
    {
        foreach (var parameter in action.Parameters.Where(p => action.Attributes.Any(a => a is HttpGetAttribute) && p.BindingInfo?.BindingSource == BindingSource.Body))
            parameter.BindingInfo.BindingSource = BindingSource.Query;
    }
}

public static class AbpMvcBuilderExtensions
{
    public static void AddApplicationPartIfNotExists(this IMvcBuilder mvcBuilder, Assembly assembly)
    {
        if (!mvcBuilder.PartManager.ApplicationParts.OfType<AssemblyPart>().Any(p => p.Assembly == assembly))
            mvcBuilder.AddApplicationPart(assembly);
    }
}
