// Stand-in for ABP's navigation (Volo.Abp.UI.Navigation) and, in IsGrantedAsync, its permission checker:
// a permission is granted when it is listed under the configuration key GrantedPermissions.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.UI.Navigation;

public interface IMenuContributor
{
    Task ConfigureMenuAsync(MenuConfigurationContext context);
}

public static class StandardMenus
{
    public const string Main = "Main";
}

public class ApplicationMenuItem(string name, string displayName = null, string url = null)
{
    public string Name => name;
    public string DisplayName => displayName;
    public string Url => url;
    public List<ApplicationMenuItem> Items { get; } = new();

    /// <summary>
    /// This stub's AddItem returns void; ABP's returns the menu item for chaining, and its items
    /// also carry an Order.
    /// </summary>
    public void AddItem(ApplicationMenuItem item) => Items.Add(item);
}

public class MenuConfigurationContext(ApplicationMenuItem menu, IServiceProvider services)
{
    public ApplicationMenuItem Menu => menu;

    public Task<bool> IsGrantedAsync(string name) => Task.FromResult(services.GetRequiredService<IConfiguration>()
        .GetSection("GrantedPermissions").GetChildren().Any(p => p.Value == name));

    public IStringLocalizer GetLocalizer<T>() => services.GetRequiredService<IStringLocalizer<T>>();
}

public class AbpNavigationOptions
{
    public List<IMenuContributor> MenuContributors { get; } = new();
}

public class MenuManager(IOptions<AbpNavigationOptions> options, IServiceProvider services) : ITransientDependency
{
    public async Task<ApplicationMenuItem> GetAsync(string name)
    {
        var menu = new ApplicationMenuItem(name);
        foreach (var contributor in options.Value.MenuContributors)
        {
            await contributor.ConfigureMenuAsync(new MenuConfigurationContext(menu, services));
        }
        return menu;
    }
}
