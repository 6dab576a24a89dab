// Stand-in for ABP's MVC UI (Volo.Abp.AspNetCore.Mvc*) and virtual file system: Razor Pages with localized
// data annotations, the pre-configured IMvcBuilder actions, a page model base; the Razor SDK compiles the
// views, so a file set only records its assembly.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ApplicationParts;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp.AspNetCore.Mvc.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AbpMvcBuilderExtensions
    {
        public static void AddApplicationPartIfNotExists(this IMvcBuilder builder, Assembly assembly)
        {
            if (!builder.PartManager.ApplicationParts.Any(p => p is AssemblyPart part && part.Assembly == assembly))
            {
                builder.AddApplicationPart(assembly);
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.Localization
{
    public class AbpMvcDataAnnotationsLocalizationOptions
    {
        public Dictionary<Assembly, Type> AssemblyResources { get; } = new();

        public void AddAssemblyResource(Type resourceType, Assembly assembly) => AssemblyResources[assembly] = resourceType;
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Theme.Shared
{
    public class AbpAspNetCoreMvcUiThemeSharedModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            var localization = context.Services.ExecutePreConfiguredActions<AbpMvcDataAnnotationsLocalizationOptions>();
            context.Services.ExecutePreConfiguredActions(context.Services.AddRazorPages()
                .AddDataAnnotationsLocalization(options => options.DataAnnotationLocalizerProvider = (type, factory) =>
                    factory.Create(localization.AssemblyResources.GetValueOrDefault(type.Assembly, type))));
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages
{
    public abstract class AbpPageModel : PageModel
    {
        /// <summary>
        /// This stub always resolves the plain IObjectMapper; ABP's page model switches to a
        /// context-specific mapper when ObjectMapperContext is set.
        /// </summary>
        protected IObjectMapper ObjectMapper => HttpContext.RequestServices.GetRequiredService<IObjectMapper>();

        protected NoContentResult NoContent() => new();

        public override void OnPageHandlerExecuting(PageHandlerExecutingContext context)
        {
            if (!ModelState.IsValid)
            {
                context.Result = BadRequest(ModelState);
            }
        }
    }
}

namespace Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form
{
    public class TextAreaAttribute : Attribute
    {
        public int Rows { get; set; }
    }
}

namespace Volo.Abp.VirtualFileSystem
{
    public class VirtualFileSetList : List<Assembly>
    {
        public void AddEmbedded<T>() => Add(typeof(T).Assembly);
    }

    public class AbpVirtualFileSystemOptions
    {
        public VirtualFileSetList FileSets { get; } = new();
    }
}
