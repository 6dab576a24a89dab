/*
 * Builds the water-consumption group in the main navigation menu, with one link for each
 * permission the current user holds. ConfigureMenuAsync passes only the main menu on to
 * ConfigureMainMenuAsync. That method checks four permissions in turn and adds a localized link
 * for each one that is granted. The group is attached only when it holds at least one link, so a
 * user with none of these permissions sees no empty heading.
 */
using Zalvotia.Ics.WaterConsumption.Localization;
using Zalvotia.Ics.WaterConsumption.Permissions;
using Microsoft.Extensions.Localization;
using System.Threading.Tasks;
using Volo.Abp.UI.Navigation;

namespace Zalvotia.Ics.WaterConsumption.Web.Menus;

public class WaterConsumptionMenuContributor : IMenuContributor
{
    public async Task ConfigureMenuAsync(MenuConfigurationContext context)
    {
        // Contributors are called for each menu being built, so any other menu is left unchanged.
        if (context.Menu.Name == StandardMenus.Main)
        {
            await ConfigureMainMenuAsync(context);
        }
    }

    private async Task ConfigureMainMenuAsync(MenuConfigurationContext context)
    {
        var l = context.GetLocalizer<WaterConsumptionResource>();
        // The group has no url of its own and only holds the links. Links are added in the order
        // of the checks below, which also sets their order on screen.
        var group = new ApplicationMenuItem(name: "WaterConsumption", displayName: l["Menu:WaterConsumption"]);

        //记录管理
        if (await context.IsGrantedAsync("WaterConsumption.WaterConsumptionRecord"))
        {
            group.AddItem(new ApplicationMenuItem(
                "WaterConsumption.WaterConsumptionRecord",
                l["Menu:WaterConsumptionRecord"],
                url: "/WaterConsumption/Records/WaterConsumptionRecord"));
        }
        //记录管理
        if (await context.IsGrantedAsync("WaterConsumption.WaterConsumptionAlarmRecord"))
        {
            group.AddItem(new ApplicationMenuItem(
                "WaterConsumption.WaterConsumptionAlarmRecord",
                l["Menu:WaterConsumptionAlarmRecord"],
                url: "/WaterConsumption/Records/WaterConsumptionAlarmRecord"));
        }
        //计划管理
        if (await context.IsGrantedAsync("WaterConsumption.WaterConsumptionPlan"))
        {
            group.AddItem(new ApplicationMenuItem(
                "WaterConsumption.WaterConsumptionPlan",
                l["Menu:WaterConsumptionPlan"],
                url: "/WaterConsumption/Records/WaterConsumptionPlan"));
        }

        //客户设备管理
        if (await context.IsGrantedAsync("WaterConsumption.WaterConsumptionClient"))
        {
            group.AddItem(new ApplicationMenuItem(
                "WaterConsumption.WaterConsumptionClient",
                l["Menu:WaterConsumptionClient"],
                url: "/WaterConsumption/Infos/WaterConsumptionClient"));
        }




        // For example, if only the plan permission is granted, Count is 1 and the group shows that
        // single link. With no grants, Count is 0 and the group is skipped.
        if (group.Items.Count>0)
        {
            context.Menu.AddItem(group);
        }
    }
}
