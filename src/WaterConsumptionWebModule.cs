/*
 * Plugs the water consumption web layer into the ABP module system by declaring the modules it
 * depends on. It also makes this assembly's localization resource, Razor pages and embedded files
 * known, adds the menu contributor and registers the AutoMapper profiles. The MVC builder and
 * localization options are set up before normal service configuration, so those two steps must
 * stay in PreConfigureServices.
 */
using Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web;
using Zalvotia.Ics.AlarmClose.Web;
using Zalvotia.Ics.MessageCenter.Web;
using Zalvotia.Ics.WaterConsumption.Localization;
using Zalvotia.Ics.WaterConsumption.Web.Menus;
using Zalvotia.Ics.WaterConsumption.Web.Shared;
using Bangle.Abp.TagHelperPlus;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared;
using Volo.Abp.AutoMapper;
using Volo.Abp.Modularity;
using Volo.Abp.UI.Navigation;
using Volo.Abp.VirtualFileSystem;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.WaterConsumption.Web;

[DependsOn(
    typeof(WaterConsumptionWebSharedModule),
    typeof(AbpAspNetCoreMvcUiThemeSharedModule),
    typeof(AbpAutoMapperModule)
)]
[DependsOn(typeof(AlarmCloseWebModule))]
[DependsOn(typeof(BangleAbpTagHelperPlusModule))]
[DependsOn(typeof(ZalvotiaAbpAspNetCoreMvcUiThemeWebModule))]
[DependsOn(typeof(MessageCenterWebModule))]
public class WaterConsumptionWebModule : AbpModule
{
    public override void PreConfigureServices(ServiceConfigurationContext context)
    {

        // Data annotation messages on view models in this assembly are looked up in the
        // WaterConsumptionResource texts.
        context.Services.PreConfigure<AbpMvcDataAnnotationsLocalizationOptions>(options =>
        {
            options.AddAssemblyResource(
                typeof(WaterConsumptionResource),
                typeof(WaterConsumptionWebModule).Assembly
            );
        });

        PreConfigure<IMvcBuilder>(mvcBuilder =>
        {
            // Adds this assembly as an MVC application part only if it is not already present, so
            // its pages are discovered without being registered twice.
            mvcBuilder.AddApplicationPartIfNotExists(typeof(WaterConsumptionWebModule).Assembly);
        });
    }
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpNavigationOptions>(options =>
        {
            options.MenuContributors.Add(new WaterConsumptionMenuContributor());
        });

        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // Makes resources embedded in this assembly available through the virtual file system.
            options.FileSets.AddEmbedded<WaterConsumptionWebModule>();
        });

        context.Services.AddAutoMapperObjectMapper<WaterConsumptionWebModule>();
        Configure<AbpAutoMapperOptions>(options =>
        {
            // With validate set to true, every map in this assembly's profiles is checked at
            // start-up, so any destination member that is left unmapped makes start-up fail.
            options.AddMaps<WaterConsumptionWebModule>(validate: true);
        });

        Configure<RazorPagesOptions>(options =>
        {
        });
    }
}
